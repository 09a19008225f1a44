/*
 * Output shape for an area's resource-type entry. It derives from the keyless EntityDto, so it has
 * no Id; the area and resource type names travel with their ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Warehouse.Areas.Dtos
{
    [Serializable]
    public class WarehouseAreaResourceTypeDto : EntityDto
    {
        public Guid AreaId { get; set; }

        public string AreaName { get; set; }

        public Guid ResourceTypeId { get; set; }

        public string ResourceTypeName { get; set; }

        public int MaxCount { get; set; }
    }
}
