// Stand-in for Volo.Abp.Ddd.Application.Contracts' module (the package is not served here). It
// only carries the DTO base types in this assembly.
using Volo.Abp.Modularity;

namespace Volo.Abp.Application;

public class AbpDddApplicationContractsModule : AbpModule
{
}
