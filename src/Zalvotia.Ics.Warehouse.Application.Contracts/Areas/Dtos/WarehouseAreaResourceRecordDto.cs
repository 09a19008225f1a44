/*
 * Output shape for one area resource record, identified by the Guid Id from EntityDto<Guid>.
 * Beside the raw ids, it carries the resource type's name and image URL and the resource's name,
 * so a caller can show them without further lookups.
 */
using Zalvotia.Ics.Warehouse.Enums;
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Warehouse.Areas.Dtos
{
    [Serializable]
    public class WarehouseAreaResourceRecordDto : EntityDto<Guid>
    {
        public Guid AreaId { get; set; }

        public Guid ResourceTypeId { get; set; }

        public string ResourceTypeName { get; set; }

        public string ResourceTypeImageUrl { get; set; }


        public Guid ResourceId { get; set; }

        public string ResourceName { get; set; }

        public DateTime InTime { get; set; }

        public DateTime OutTime { get; set; }

        public AreaStatus Status { get; set; }

    }
}
