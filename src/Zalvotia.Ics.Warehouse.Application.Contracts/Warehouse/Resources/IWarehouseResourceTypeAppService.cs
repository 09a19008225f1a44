/*
 * Resource type service contract: ABP's standard CRUD operations keyed by Guid, with one DTO for
 * both create and update. GetAllListAsync adds a plain list result without paging.
 */
using System;
using System.Collections.Generic;
using Zalvotia.Ics.Warehouse.Resources.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Warehouse.Resources
{
    public interface IWarehouseResourceTypeAppService
        : ICrudAppService<
            WarehouseResourceTypeDto,
            Guid,
            WarehouseResourceTypePagedAndSortedResultRequestDto,
            CreateUpdateWarehouseResourceTypeDto,
            CreateUpdateWarehouseResourceTypeDto>
    {
        System.Threading.Tasks.Task<List<WarehouseResourceTypeDto>> GetAllListAsync();
    }
}
