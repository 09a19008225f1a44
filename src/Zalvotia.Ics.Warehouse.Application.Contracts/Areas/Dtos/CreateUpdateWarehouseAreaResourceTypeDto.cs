/*
 * Input shape for creating or updating an area's resource-type entry, pairing both ids with an
 * integer MaxCount.
 */
using System;

namespace Zalvotia.Ics.Warehouse.Areas.Dtos
{
    [Serializable]
    public class CreateUpdateWarehouseAreaResourceTypeDto
    {
        public Guid AreaId { get; set; }

        public Guid ResourceTypeId { get; set; }

        public int MaxCount { get; set; }
    }
}
