// Stand-in for Volo.Abp.Authorization's module (the package is not served here).
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization;

public class AbpAuthorizationModule : AbpModule
{
}
