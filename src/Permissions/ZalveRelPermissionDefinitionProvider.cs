/*
 * Registers the ZalveRel permission group with ABP. It holds five entries, and each is a Default
 * permission with Create, Update and Delete children, all usable on both host and tenant sides.
 * Names come from the constants in ZalveRelPermissions, and display texts come from L. One shared
 * ZalveRelEnableSimpleStateChecker is attached to the six children of PHCSteamingData and
 * PHCStretchData. Because that checker reports every permission as disabled, ABP never grants
 * those six, while their parents and the other entries are unaffected.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.ZalveRel.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;
using Volo.Abp.SimpleStateChecking;

namespace Zalvotia.Ics.ZalveRel.Permissions;

public class ZalveRelEnableSimpleStateChecker : ISimpleStateChecker<PermissionDefinition>
{
    /// <summary>
    /// Returns false without looking at the context, so the result is the same for every user,
    /// tenant and permission it is attached to.
    /// </summary>
    public async Task<bool> IsEnabledAsync(SimpleStateCheckerContext<PermissionDefinition> context)
    {
		return false;
    }
    private readonly string _featureName;
    public ZalveRelEnableSimpleStateChecker(string featureName)
    {
        _featureName = featureName;
    }
}

public class ZalveRelPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        var stateChecker = new ZalveRelEnableSimpleStateChecker("");
        var myGroup = context.AddGroup(ZalveRelPermissions.GroupName, L("Permission:ZalveRel"));
        // Each AddPermission call returns the parent definition that AddChild nests the Create,
        // Update and Delete permissions under. If a name is defined twice, ABP throws when the
        // definitions are loaded.
        var PHCPilePermission = myGroup.AddPermission(ZalveRelPermissions.PHCPile.Default, L("Permission:PHCPile"), MultiTenancySides.Both);
        PHCPilePermission.AddChild(ZalveRelPermissions.PHCPile.Create, L("Permission:Create"), MultiTenancySides.Both);
        PHCPilePermission.AddChild(ZalveRelPermissions.PHCPile.Update, L("Permission:Update"), MultiTenancySides.Both);
        PHCPilePermission.AddChild(ZalveRelPermissions.PHCPile.Delete, L("Permission:Delete"), MultiTenancySides.Both);
        var PHCOrderPermission = myGroup.AddPermission(ZalveRelPermissions.PHCOrder.Default, L("Permission:PHCOrder"), MultiTenancySides.Both);
        PHCOrderPermission.AddChild(ZalveRelPermissions.PHCOrder.Create, L("Permission:Create"), MultiTenancySides.Both);
        PHCOrderPermission.AddChild(ZalveRelPermissions.PHCOrder.Update, L("Permission:Update"), MultiTenancySides.Both);
        PHCOrderPermission.AddChild(ZalveRelPermissions.PHCOrder.Delete, L("Permission:Delete"), MultiTenancySides.Both);
        var PHCSteamingDataPermission = myGroup.AddPermission(ZalveRelPermissions.PHCSteamingData.Default, L("Permission:PHCSteamingData"), MultiTenancySides.Both);
        // StateCheckers.Add is called on the child that AddChild returns, so the checker sits on
        // Create, Update and Delete only; PHCSteamingData.Default itself carries none.
        PHCSteamingDataPermission.AddChild(ZalveRelPermissions.PHCSteamingData.Create, L("Permission:Create"), MultiTenancySides.Both).StateCheckers.Add(stateChecker);
        PHCSteamingDataPermission.AddChild(ZalveRelPermissions.PHCSteamingData.Update, L("Permission:Update"), MultiTenancySides.Both).StateCheckers.Add(stateChecker);
        PHCSteamingDataPermission.AddChild(ZalveRelPermissions.PHCSteamingData.Delete, L("Permission:Delete"), MultiTenancySides.Both).StateCheckers.Add(stateChecker);
        var PHCStretchDataPermission = myGroup.AddPermission(ZalveRelPermissions.PHCStretchData.Default, L("Permission:PHCStretchData"), MultiTenancySides.Both);
        PHCStretchDataPermission.AddChild(ZalveRelPermissions.PHCStretchData.Create, L("Permission:Create"), MultiTenancySides.Both).StateCheckers.Add(stateChecker);
        PHCStretchDataPermission.AddChild(ZalveRelPermissions.PHCStretchData.Update, L("Permission:Update"), MultiTenancySides.Both).StateCheckers.Add(stateChecker);
        PHCStretchDataPermission.AddChild(ZalveRelPermissions.PHCStretchData.Delete, L("Permission:Delete"), MultiTenancySides.Both).StateCheckers.Add(stateChecker);
        var PHCStretchClientPermission = myGroup.AddPermission(ZalveRelPermissions.PHCStretchClient.Default, L("Permission:PHCStretchClient"), MultiTenancySides.Both);
        // These children get no checker, so client Create, Update and Delete can be granted as
        // usual.
        PHCStretchClientPermission.AddChild(ZalveRelPermissions.PHCStretchClient.Create, L("Permission:Create"), MultiTenancySides.Both);
        PHCStretchClientPermission.AddChild(ZalveRelPermissions.PHCStretchClient.Update, L("Permission:Update"), MultiTenancySides.Both);
        PHCStretchClientPermission.AddChild(ZalveRelPermissions.PHCStretchClient.Delete, L("Permission:Delete"), MultiTenancySides.Both);
    }

    /// <summary>
    /// Wraps a key as a LocalizableString of ZalveRelResource. The text is looked up in that
    /// resource when it is shown, so each key used above needs an entry there.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<ZalveRelResource>(name);
    }
}
