// Stand-in for Volo.Abp.Authorization's module (the package is not served here). It hands every
// permission definition provider that the application's modules registered on to the definition
// manager; it checks no grants.
using System.Linq;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization;

public class AbpAuthorizationModule : AbpModule
{
    public override void PostConfigureServices(ServiceConfigurationContext context)
    {
        var providerTypes = context.Services
            .Select(service => service.ImplementationType)
            .Where(type => type != null && typeof(PermissionDefinitionProvider).IsAssignableFrom(type))
            .Distinct()
            .ToList();

        Configure<AbpPermissionOptions>(options => options.DefinitionProviders.AddRange(providerTypes));
    }
}
