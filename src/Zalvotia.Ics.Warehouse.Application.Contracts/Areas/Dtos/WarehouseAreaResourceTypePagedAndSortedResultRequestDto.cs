/*
 * Adds a nullable AreaId to ABP's standard paging and sorting request for area resource-type
 * queries.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Warehouse.Areas.Dtos
{
    public class WarehouseAreaResourceTypePagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto
    {
        public virtual Guid? AreaId { get; set; }
    }
}
