// Stand-in for the permission definition API of Volo.Abp.Authorization.Abstractions (not served
// here): providers, the context they define into, groups and permissions, with the members this
// module calls and those needed to read the tree back.
using System;
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;
using Volo.Abp.SimpleStateChecking;

namespace Volo.Abp.Authorization.Permissions;

public abstract class PermissionDefinitionProvider : ITransientDependency
{
    public abstract void Define(IPermissionDefinitionContext context);
}

public interface IPermissionDefinitionContext
{
    PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);
}

public class AbpPermissionOptions
{
    public List<Type> DefinitionProviders { get; } = new();
}

public class PermissionGroupDefinition
{
    public string Name { get; }

    public LocalizableString DisplayName { get; }

    public List<PermissionDefinition> Permissions { get; } = new();

    public PermissionGroupDefinition(string name, LocalizableString displayName)
    {
        Name = name;
        DisplayName = displayName;
    }

    public PermissionDefinition AddPermission(string name, LocalizableString displayName, MultiTenancySides multiTenancySide)
    {
        var permission = new PermissionDefinition(name, displayName, multiTenancySide);
        Permissions.Add(permission);
        return permission;
    }
}

public class PermissionDefinition : IHasSimpleStateCheckers<PermissionDefinition>
{
    public string Name { get; }

    public LocalizableString DisplayName { get; }

    public MultiTenancySides MultiTenancySide { get; }

    public List<PermissionDefinition> Children { get; } = new();

    public List<ISimpleStateChecker<PermissionDefinition>> StateCheckers { get; } = new();

    public PermissionDefinition(string name, LocalizableString displayName, MultiTenancySides multiTenancySide)
    {
        Name = name;
        // A null display name stays null in this stub, whereas ABP falls back to a fixed string
        // made from the permission's name.
        DisplayName = displayName;
        MultiTenancySide = multiTenancySide;
    }

    public PermissionDefinition AddChild(string name, LocalizableString displayName, MultiTenancySides multiTenancySide)
    {
        // The child gets no link back to its parent here, unlike ABP, which sets the child's
        // Parent.
        var child = new PermissionDefinition(name, displayName, multiTenancySide);
        Children.Add(child);
        return child;
    }
}
