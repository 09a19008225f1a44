/*
 * Holds permission names as string constants built by concatenation. GroupName prefixes each
 * nested class's Default, and each Default prefixes its Update, Create and Delete names. GetAll
 * collects the constants by reflection, and the definition provider registers the permission
 * constants.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.Warehouse.Permissions
{
    public class WarehousePermissions
    {
        public const string GroupName = "Warehouse";

        /// <summary>
        /// Returns every public constant in this class and its nested classes, GroupName included;
        /// a new nested class with constants is picked up without further code.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(WarehousePermissions));
        }

        public class WarehouseArea
        {
            /// <summary>
            /// For example, Default is Warehouse.WarehouseArea and Delete is
            /// Warehouse.WarehouseArea.Delete; the dotted prefix ties each child name to its
            /// parent's.
            /// </summary>
            public const string Default = GroupName + ".WarehouseArea";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class WarehouseResourceType
        {
            public const string Default = GroupName + ".WarehouseResourceType";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class WarehouseResource
        {
            public const string Default = GroupName + ".WarehouseResource";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
        public class WarehouseAreaResourceType
        {
            public const string Default = GroupName + ".WarehouseAreaResourceType";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class WarehouseAreaResourceRecord
        {
            public const string Default = GroupName + ".WarehouseAreaResourceRecord";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
    }
}
