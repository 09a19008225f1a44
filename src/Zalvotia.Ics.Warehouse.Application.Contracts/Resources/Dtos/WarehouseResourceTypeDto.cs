/*
 * Resource type output: the entity's Guid Id plus its Name.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Warehouse.Resources.Dtos
{
    [Serializable]
    public class WarehouseResourceTypeDto : EntityDto<Guid>
    {
        public string Name { get; set; }
    }
}
