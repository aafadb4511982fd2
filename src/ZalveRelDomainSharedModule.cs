using Volo.Abp.Modularity;

namespace Zalvotia.Ics.ZalveRel;

/// <summary>
/// Shared by every layer of the module. Volo.Abp.Core already registers Microsoft.Extensions.Localization,
/// whose resource-file localizer reads the texts of ZalveRelResource from ZalveRelResource.resx beside it,
/// so there is nothing more to register here.
/// </summary>
public class ZalveRelDomainSharedModule : AbpModule
{

}
