/*
 * Input shape for creating or updating an area resource record: area, resource type and resource
 * ids, in and out times, and an AreaStatus.
 */
using Zalvotia.Ics.Warehouse.Enums;
using System;

namespace Zalvotia.Ics.Warehouse.Areas.Dtos
{
    [Serializable]
    public class CreateUpdateWarehouseAreaResourceRecordDto 
    {
        public Guid AreaId { get; set; }

        public Guid ResourceTypeId { get; set; }

        public Guid ResourceId { get; set; }

        public DateTime InTime { get; set; }

        public DateTime OutTime { get; set; }

        public AreaStatus Status { get; set; }
    }
}
