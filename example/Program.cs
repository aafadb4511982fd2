/*
 * Boots an ABP application from the contracts module, then walks the definition manager's groups,
 * their permissions and each permission's children. It prints localized display names and
 * multi-tenancy sides, and for children whether the state checkers enable them. Last it prints the
 * flat name list from GetAll and shuts the application down.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.SimpleStateChecking;
using Zalvotia.Ics.ZalveRel;
using Zalvotia.Ics.ZalveRel.Permissions;

// Does the host's part: loads the module into an ABP application and prints its permission tree.
using var application = await AbpApplicationFactory.CreateAsync<ZalveRelApplicationContractsModule>();
await application.InitializeAsync();

var services = application.ServiceProvider;
var localizer = services.GetRequiredService<IStringLocalizerFactory>();
var stateCheckers = services.GetRequiredService<ISimpleStateCheckerManager<PermissionDefinition>>();

foreach (var group in await services.GetRequiredService<PermissionDefinitionManager>().GetGroupsAsync())
{
    Console.WriteLine($"{group.Name}: {group.DisplayName.Localize(localizer)}");
    foreach (var permission in group.Permissions)
    {
        Console.WriteLine($"  {permission.Name}: {permission.DisplayName.Localize(localizer)} ({permission.MultiTenancySide})");
        foreach (var child in permission.Children)
        {
            // Only children are run through the state checkers; top-level permissions are printed
            // without a state.
            var state = await stateCheckers.IsEnabledAsync(child) ? "enabled" : "disabled";
            Console.WriteLine($"    {child.Name}: {child.DisplayName.Localize(localizer)} ({child.MultiTenancySide}) {state}");
        }
    }
}

// GetAll is read straight from the static class, so its names can be compared by eye with the tree
// printed above.
Console.WriteLine("GetAll: " + string.Join(", ", ZalveRelPermissions.GetAll()));

await application.ShutdownAsync();
