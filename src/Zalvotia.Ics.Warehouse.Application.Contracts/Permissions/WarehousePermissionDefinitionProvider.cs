/*
 * Registers the warehouse permissions with ABP's permission system, which calls Define on each
 * PermissionDefinitionProvider at startup. It adds one group, then five parent permissions, each
 * with Create, Update and Delete children. All names come from the constants in
 * WarehousePermissions, and every display name is a localizable key resolved through
 * WarehouseResource.
 */
using Volo.Abp.Localization;
using Volo.Abp.Authorization.Permissions;
using Zalvotia.Ics.Warehouse.Localization;

namespace Zalvotia.Ics.Warehouse.Permissions
{
    public class WarehousePermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            // WarehousePermissions.GroupName names this group and also prefixes every permission
            // name added below, so changing it renames all of them.
            var myGroup = context.AddGroup(WarehousePermissions.GroupName, L("Permission:Warehouse"));

            // Each parent uses its class's Default constant. Its children are named by appending
            // .Create, .Update or .Delete to that constant; for example,
            // Warehouse.WarehouseArea.Create.
            var warehouseArea = myGroup.AddPermission(WarehousePermissions.WarehouseArea.Default, L("Permission:WarehouseArea"));
            // All five blocks reuse the same Permission:Create, Permission:Update and
            // Permission:Delete keys, so the children show identical labels and are told apart
            // only by the parent they sit under.
            warehouseArea.AddChild(WarehousePermissions.WarehouseArea.Create, L("Permission:Create"));
            warehouseArea.AddChild(WarehousePermissions.WarehouseArea.Update, L("Permission:Update"));
            warehouseArea.AddChild(WarehousePermissions.WarehouseArea.Delete, L("Permission:Delete"));

            var warehouseResourceType = myGroup.AddPermission(WarehousePermissions.WarehouseResourceType.Default, L("Permission:WarehouseResourceType"));
            warehouseResourceType.AddChild(WarehousePermissions.WarehouseResourceType.Create, L("Permission:Create"));
            warehouseResourceType.AddChild(WarehousePermissions.WarehouseResourceType.Update, L("Permission:Update"));
            warehouseResourceType.AddChild(WarehousePermissions.WarehouseResourceType.Delete, L("Permission:Delete"));

            var warehouseResource = myGroup.AddPermission(WarehousePermissions.WarehouseResource.Default, L("Permission:WarehouseResource"));
            warehouseResource.AddChild(WarehousePermissions.WarehouseResource.Create, L("Permission:Create"));
            warehouseResource.AddChild(WarehousePermissions.WarehouseResource.Update, L("Permission:Update"));
            warehouseResource.AddChild(WarehousePermissions.WarehouseResource.Delete, L("Permission:Delete"));

            var warehouseAreaResourceType = myGroup.AddPermission(WarehousePermissions.WarehouseAreaResourceType.Default, L("Permission:WarehouseAreaResourceType"));
            warehouseAreaResourceType.AddChild(WarehousePermissions.WarehouseAreaResourceType.Create, L("Permission:Create"));
            warehouseAreaResourceType.AddChild(WarehousePermissions.WarehouseAreaResourceType.Update, L("Permission:Update"));
            warehouseAreaResourceType.AddChild(WarehousePermissions.WarehouseAreaResourceType.Delete, L("Permission:Delete"));


            // Record permissions follow the same pattern. A name passed here must exist as a
            // constant in WarehousePermissions, and a new nested class there gets no definition
            // until a block like this is added.
            var warehouseAreaResourceRecord = myGroup.AddPermission(WarehousePermissions.WarehouseAreaResourceRecord.Default, L("Permission:WarehouseAreaResourceRecord"));
            warehouseAreaResourceRecord.AddChild(WarehousePermissions.WarehouseAreaResourceRecord.Create, L("Permission:Create"));
            warehouseAreaResourceRecord.AddChild(WarehousePermissions.WarehouseAreaResourceRecord.Update, L("Permission:Update"));
            warehouseAreaResourceRecord.AddChild(WarehousePermissions.WarehouseAreaResourceRecord.Delete, L("Permission:Delete"));
        }

        /// <summary>
        /// Wraps a key in a LocalizableString bound to WarehouseResource, which holds the resource
        /// type and key so the text can be looked up later in the current culture.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<WarehouseResource>(name);
        }
    }
}
