/*
 * Input carrying the name used to create or rename a resource type.
 */
using System;

namespace Zalvotia.Ics.Warehouse.Resources.Dtos
{
    [Serializable]
    public class CreateUpdateWarehouseResourceTypeDto
    {
        public string Name { get; set; }
    }
}
