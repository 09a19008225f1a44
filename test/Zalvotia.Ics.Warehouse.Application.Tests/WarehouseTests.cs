using System.Linq;
using Volo.Abp.Authorization.Permissions;
using Xunit;
using Zalvotia.Ics.Warehouse.Permissions;

namespace Zalvotia.Ics.Warehouse
{
    public class WarehouseTests
    {
        [Fact]
        public void Define_AddsTheWarehouseGroupWithEveryPermission()
        {
            var context = new PermissionDefinitionContext();
            new WarehousePermissionDefinitionProvider().Define(context);
            var group = Assert.Single(context.Groups);
            var names = group.Children.SelectMany(p => p.Children.Select(c => c.Name).Append(p.Name)).Append(group.Name);
            Assert.Equal(WarehousePermissions.GetAll().OrderBy(n => n), names.OrderBy(n => n));
            Assert.Equal(21, names.Count());
        }
    }
}
