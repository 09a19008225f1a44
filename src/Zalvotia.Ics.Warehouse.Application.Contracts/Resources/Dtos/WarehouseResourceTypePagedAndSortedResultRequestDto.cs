/*
 * Paging and sorting request for resource types, adding a free-text Filter string.
 */
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Warehouse.Resources.Dtos
{
    public class WarehouseResourceTypePagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto
    {
        public virtual string Filter { get; set; }
    }
}
