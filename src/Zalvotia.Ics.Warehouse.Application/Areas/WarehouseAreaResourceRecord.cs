/*
 * Entity pairing an area id with a resource id, holding the first and latest report times and an
 * In or Out status.
 */
using System;
using Volo.Abp.Domain.Entities;
using Zalvotia.Ics.Warehouse.Enums;

namespace Zalvotia.Ics.Warehouse.Areas
{
    public class WarehouseAreaResourceRecord : Entity<Guid>
    {
        public Guid AreaId { get; set; }

        public Guid ResourceId { get; set; }

        public DateTime InTime { get; set; }

        public DateTime OutTime { get; set; }

        public AreaStatus Status { get; set; }
    }
}
