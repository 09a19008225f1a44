/*
 * Area entity with a Guid key, looked up by its Imei string when area reports arrive.
 */
using System;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.Warehouse.Areas
{
    public class WarehouseArea : Entity<Guid>
    {
        public string Imei { get; set; }
    }
}
