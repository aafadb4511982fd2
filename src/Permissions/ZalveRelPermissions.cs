using Volo.Abp.Reflection;

namespace Zalvotia.Ics.ZalveRel.Permissions;

/// <summary>
/// Permission names are built as Group.Entity.Action, for example "ZalveRel.PHCPile.Update". The
/// provider must use these same constants.
/// </summary>
public class ZalveRelPermissions
{
    public const string GroupName = "ZalveRel";
    /// <summary>
    /// Collects every public constant in this class and its nested classes. GroupName is included,
    /// so the result also holds "ZalveRel", which is not a permission.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(ZalveRelPermissions));
    }
    public class PHCPile
    {
        /// <summary>
        /// Changing any of these strings orphans grants already stored under the old name.
        /// </summary>
        public const string Default = GroupName + ".PHCPile";
		public const string Update = Default + ".Update";
		public const string Create = Default + ".Create";
		public const string Delete = Default + ".Delete";
    }
    public class PHCOrder
    {
        public const string Default = GroupName + ".PHCOrder";
		public const string Update = Default + ".Update";
		public const string Create = Default + ".Create";
		public const string Delete = Default + ".Delete";
    }
    public class PHCSteamingData
    {
        public const string Default = GroupName + ".PHCSteamingData";
		public const string Update = Default + ".Update";
		public const string Create = Default + ".Create";
		public const string Delete = Default + ".Delete";
    }
    public class PHCStretchData
    {
        public const string Default = GroupName + ".PHCStretchData";
		public const string Update = Default + ".Update";
		public const string Create = Default + ".Create";
		public const string Delete = Default + ".Delete";
    }
    public class PHCStretchClient
    {
        public const string Default = GroupName + ".PHCStretchClient";
		public const string Update = Default + ".Update";
		public const string Create = Default + ".Create";
		public const string Delete = Default + ".Delete";
    }
    }
