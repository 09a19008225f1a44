/*
 * Resource type entity: a Guid key and a Name.
 */
using System;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.Warehouse.Resources
{
    public class WarehouseResourceType : Entity<Guid>
    {
        public string Name { get; set; }
    }
}
