/*
 * Pairs an area id with a resource type id so both can be passed as one key.
 */
using System;

namespace Zalvotia.Ics.Warehouse.Areas.Dtos
{
    public class WarehouseAreaResourceTypeKey
    {
        public Guid AreaId { get; set; }
        public Guid ResourceTypeId { get; set; }
    }
}
