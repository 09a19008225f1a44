/*
 * Tests the permission provider, the resource type service and the area record service against a
 * plain definition context or in-memory repositories. The permission test checks that the names of
 * the single group, its permissions and their children match WarehousePermissions.GetAll. The type
 * test walks through create, rename, filtered paging, delete and lookup of a deleted id. The area
 * test drives reports and refreshes by moving a record's OutTime back an hour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Domain.Repositories;
using Xunit;
using Zalvotia.Ics.Warehouse.Areas;
using Zalvotia.Ics.Warehouse.Areas.Dtos;
using Zalvotia.Ics.Warehouse.Enums;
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
            // Flattens two levels under the group plus the group name itself; deeper children
            // would be left out.
            var names = group.Children.SelectMany(p => p.Children.Select(c => c.Name).Append(p.Name)).Append(group.Name);
            Assert.Equal(WarehousePermissions.GetAll().OrderBy(n => n), names.OrderBy(n => n));
        }

        [Fact]
        public async Task ResourceTypes_AreCreatedUpdatedListedAndDeleted()
        {
            var service = new WarehouseResourceTypeAppService(new MemoryRepository<WarehouseResourceType, Guid>());
            var box = await service.CreateAsync(new CreateUpdateWarehouseResourceTypeDto { Name = "Box" });
            var crate = await service.CreateAsync(new CreateUpdateWarehouseResourceTypeDto { Name = "Crate" });
            await service.CreateAsync(new CreateUpdateWarehouseResourceTypeDto { Name = "Pallet" });
            await service.UpdateAsync(box.Id, new CreateUpdateWarehouseResourceTypeDto { Name = "Wooden crate" });
            // After the rename, "Wooden crate" and "Crate" match "rate"; sorted descending with
            // one item per page, only "Wooden crate" comes back, while TotalCount stays 2.
            var page = await service.GetListAsync(new WarehouseResourceTypePagedAndSortedResultRequestDto { Filter = "rate", Sorting = "Name desc", MaxResultCount = 1 });
            Assert.Equal(2, page.TotalCount);
            Assert.Equal("Wooden crate", Assert.Single(page.Items).Name);
            var all = await service.GetListAsync(new WarehouseResourceTypePagedAndSortedResultRequestDto());
            Assert.Equal(new[] { "Crate", "Pallet", "Wooden crate" }, all.Items.Select(t => t.Name));
            await service.DeleteAsync(crate.Id);
            // Insertion order: the renamed Box entity keeps its place ahead of Pallet.
            Assert.Equal(new[] { "Wooden crate", "Pallet" }, (await service.GetAllListAsync()).Select(t => t.Name));
            await Assert.ThrowsAsync<InvalidOperationException>(() => service.GetAsync(crate.Id));
        }

        [Fact]
        public async Task AreaRecords_FollowTheReportsAndTurnOut()
        {
            var areas = new MemoryRepository<WarehouseArea, Guid>();
            var resources = new MemoryRepository<WarehouseResource, Guid>();
            var records = new MemoryRepository<WarehouseAreaResourceRecord, Guid>();
            await areas.InsertAsync(new WarehouseArea { Id = Guid.NewGuid(), Imei = "1" });
            await resources.InsertAsync(new WarehouseResource { Id = Guid.NewGuid(), Label = "A" });
            var service = new WarehouseAreaRecordAppService(areas, resources, records);
            var report = new CreateWarehouseAreaRecordDto { Imei = "1", Labels = new List<string> { "A", "B" } };
            // Label B has no resource, so only A gets a record.
            await service.CreateAsync(report);
            var record = Assert.Single(await records.GetListAsync());
            record.OutTime = DateTime.Now.AddHours(-1);
            // Finds the open record and moves its OutTime forward to now, so the refresh below
            // keeps it In.
            await service.CreateAsync(report);
            await service.RefreshStatuAsync();
            Assert.Equal(AreaStatus.In, Assert.Single(await records.GetListAsync()).Status);
            record.OutTime = DateTime.Now.AddHours(-1);
            await service.RefreshStatuAsync();
            Assert.Equal(AreaStatus.Out, record.Status);
            // The Out record no longer matches, so this third report adds a second record.
            await service.CreateAsync(report);
            report.Imei = "2";
            // No area has IMEI 2; Single throws before any insert, so the count stays 2.
            await Assert.ThrowsAsync<InvalidOperationException>(() => service.CreateAsync(report));
            Assert.Equal(2, (await records.GetListAsync()).Count);
        }
    }
}
