// Stand-in for Volo.Abp.Authorization's permission definition manager (not served here): runs
// each registered provider's Define once and hands out the groups it defined.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;

namespace Volo.Abp.Authorization.Permissions;

public class PermissionDefinitionManager : ISingletonDependency
{
    private readonly Lazy<List<PermissionGroupDefinition>> _groups;

    public PermissionDefinitionManager(IOptions<AbpPermissionOptions> options, IServiceProvider serviceProvider)
    {
        _groups = new Lazy<List<PermissionGroupDefinition>>(() =>
        {
            var context = new PermissionDefinitionContext();
            foreach (var providerType in options.Value.DefinitionProviders)
            {
                ((PermissionDefinitionProvider)serviceProvider.GetRequiredService(providerType)).Define(context);
            }
            return context.Groups;
        });
    }

    public Task<IReadOnlyList<PermissionGroupDefinition>> GetGroupsAsync()
    {
        return Task.FromResult<IReadOnlyList<PermissionGroupDefinition>>(_groups.Value);
    }

    private class PermissionDefinitionContext : IPermissionDefinitionContext
    {
        public List<PermissionGroupDefinition> Groups { get; } = new();

        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            // A group name added twice just gives a second group in this stub, whereas ABP's
            // context throws on a duplicate group name.
            var group = new PermissionGroupDefinition(name, displayName);
            Groups.Add(group);
            return group;
        }
    }
}
