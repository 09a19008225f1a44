using System;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Domain.Repositories;
using Xunit;
using Zalvotia.Ics.Warehouse.Permissions;
using Zalvotia.Ics.Warehouse.Resources;
using Zalvotia.Ics.Warehouse.Resources.Dtos;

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

        [Fact]
        public async Task ResourceTypes_AreCreatedUpdatedListedAndDeleted()
        {
            var service = new WarehouseResourceTypeAppService(new MemoryRepository<WarehouseResourceType, Guid>());
            var box = await service.CreateAsync(new CreateUpdateWarehouseResourceTypeDto { Name = "Box" });
            var crate = await service.CreateAsync(new CreateUpdateWarehouseResourceTypeDto { Name = "Crate" });
            await service.CreateAsync(new CreateUpdateWarehouseResourceTypeDto { Name = "Pallet" });
            await service.UpdateAsync(box.Id, new CreateUpdateWarehouseResourceTypeDto { Name = "Wooden crate" });
            Assert.Equal("Wooden crate", (await service.GetAsync(box.Id)).Name);
            var page = await service.GetListAsync(new WarehouseResourceTypePagedAndSortedResultRequestDto { Filter = "rate", Sorting = "Name desc", MaxResultCount = 1 });
            Assert.Equal(2, page.TotalCount);
            Assert.Equal(box.Id, Assert.Single(page.Items).Id);
            var all = await service.GetListAsync(new WarehouseResourceTypePagedAndSortedResultRequestDto());
            Assert.Equal(new[] { "Crate", "Pallet", "Wooden crate" }, all.Items.Select(t => t.Name));
            await service.DeleteAsync(crate.Id);
            Assert.Equal(new[] { "Wooden crate", "Pallet" }, (await service.GetAllListAsync()).Select(t => t.Name));
            await Assert.ThrowsAsync<InvalidOperationException>(() => service.GetAsync(crate.Id));
        }
    }
}
