/*
 * Checks the permission tree the contracts module defines once loaded into an ABP application: one
 * group, five permissions each with Create, Update and Delete children, names matching GetAll,
 * texts from the resource, and which definitions the state checkers disable. Each test loads its
 * own application through LoadAsync and disposes it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.SimpleStateChecking;
using Xunit;
using Zalvotia.Ics.ZalveRel.Localization;
using Zalvotia.Ics.ZalveRel.Permissions;

namespace Zalvotia.Ics.ZalveRel;

public class PermissionTests
{
    /// <summary>
    /// Builds and initializes a fresh application, asserts there is exactly one group and returns
    /// it with the application, which the caller must dispose.
    /// </summary>
    private static async Task<(IAbpApplicationWithInternalServiceProvider, PermissionGroupDefinition)> LoadAsync()
    {
        var application = await AbpApplicationFactory.CreateAsync<ZalveRelApplicationContractsModule>();
        await application.InitializeAsync();
        var groups = await application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>().GetGroupsAsync();
        return (application, Assert.Single(groups));
    }

    [Fact]
    public async Task The_module_defines_its_permission_tree_with_texts()
    {
        var (application, group) = await LoadAsync();
        using (application)
        {
            Assert.Equal(ZalveRelPermissions.GroupName, group.Name);
            // The nine-character "ZalveRel." prefix is cut off and names are compared in order,
            // which also fixes the indexes used further down.
            Assert.Equal(new[] { "PHCPile", "PHCOrder", "PHCSteamingData", "PHCStretchData", "PHCStretchClient" },
                group.Permissions.Select(p => p.Name.Substring("ZalveRel.".Length)));
            Assert.All(group.Permissions, p => Assert.Equal(new[] { p.Name + ".Create", p.Name + ".Update", p.Name + ".Delete" }, p.Children.Select(c => c.Name)));

            var names = group.Permissions.SelectMany(p => p.Children.Select(c => c.Name).Prepend(p.Name));
            // GetAll also yields the group name, which is no permission, so it is filtered out;
            // sorting both sides means only the multiset of names must agree.
            Assert.Equal(ZalveRelPermissions.GetAll().Where(n => n != ZalveRelPermissions.GroupName).Order(), names.Order());

            var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();
            // Index 2 is PHCSteamingData by the order asserted above; its child at index 2 is
            // Delete.
            Assert.Equal("Curing records", group.Permissions[2].DisplayName.Localize(localizer).Value);
            Assert.Equal("Delete", group.Permissions[2].Children[2].DisplayName.Localize(localizer).Value);
            // A key with no text in the resource comes back as the key itself.
            Assert.Equal("Permission:Missing", LocalizableString.Create<ZalveRelResource>("Permission:Missing").Localize(localizer).Value);
        }
    }

    [Fact]
    public async Task Curing_and_tensioning_records_are_read_only()
    {
        var (application, group) = await LoadAsync();
        using (application)
        {
            var stateCheckers = application.ServiceProvider.GetRequiredService<ISimpleStateCheckerManager<PermissionDefinition>>();
            var enabled = new Dictionary<string, bool>();
            // Prepend puts each parent before its children, so all 20 definitions get a state.
            foreach (var permission in group.Permissions.SelectMany(p => p.Children.Prepend(p)))
            {
                enabled[permission.Name] = await stateCheckers.IsEnabledAsync(permission);
            }

            var disabled = new[] { ZalveRelPermissions.PHCSteamingData.Create, ZalveRelPermissions.PHCSteamingData.Update, ZalveRelPermissions.PHCSteamingData.Delete,
                ZalveRelPermissions.PHCStretchData.Create, ZalveRelPermissions.PHCStretchData.Update, ZalveRelPermissions.PHCStretchData.Delete };
            Assert.Equal(disabled.Order(), enabled.Where(e => !e.Value).Select(e => e.Key).Order());
            // Of 5 parents and 15 children, the 6 listed children are disabled, leaving 5 parents
            // and 9 children enabled.
            Assert.Equal(5 + 9, enabled.Count(e => e.Value));
        }
    }
}
