/*
 * CRUD service for resource types that loads the whole repository list and filters, sorts and
 * pages it in memory. Reads and updates by id go through Single, so an unknown id throws
 * InvalidOperationException. MapToDto copies Id and Name into the DTO for every result.
 * UpdateAsync only changes the loaded entity and returns it, with no repository update call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Domain.Repositories;
using Zalvotia.Ics.Warehouse.Resources.Dtos;

namespace Zalvotia.Ics.Warehouse.Resources
{
    public class WarehouseResourceTypeAppService : IWarehouseResourceTypeAppService
    {
        private readonly IRepository<WarehouseResourceType, Guid> _repository;

        public WarehouseResourceTypeAppService(IRepository<WarehouseResourceType, Guid> repository)
        {
            _repository = repository;
        }

        public async Task<WarehouseResourceTypeDto> CreateAsync(CreateUpdateWarehouseResourceTypeDto input)
        {
            return MapToDto(await _repository.InsertAsync(new WarehouseResourceType { Id = Guid.NewGuid(), Name = input.Name }));
        }

        public async Task<WarehouseResourceTypeDto> GetAsync(Guid id)
        {
            return MapToDto((await _repository.GetListAsync()).Single(t => t.Id == id));
        }

        public async Task<WarehouseResourceTypeDto> UpdateAsync(Guid id, CreateUpdateWarehouseResourceTypeDto input)
        {
            var type = (await _repository.GetListAsync()).Single(t => t.Id == id);
            type.Name = input.Name;
            return MapToDto(type);
        }

        public Task DeleteAsync(Guid id)
        {
            return _repository.DeleteAsync(id);
        }

        public async Task<PagedResultDto<WarehouseResourceTypeDto>> GetListAsync(WarehouseResourceTypePagedAndSortedResultRequestDto input)
        {
            // An empty or null Filter keeps every type; otherwise Contains matches
            // case-sensitively, so "rate" keeps "Crate" but not "CRATE".
            var types = (await _repository.GetListAsync()).Where(t => string.IsNullOrEmpty(input.Filter) || t.Name.Contains(input.Filter)).ToList();
            // TotalCount is the filtered count before paging. Sorting is a Dynamic LINQ string
            // such as "Name desc" and defaults to Name ascending; for example, SkipCount 10 with
            // MaxResultCount 10 returns items 11 to 20.
            return new PagedResultDto<WarehouseResourceTypeDto>
            {
                TotalCount = types.Count,
                Items = types.AsQueryable().OrderBy(string.IsNullOrEmpty(input.Sorting) ? "Name" : input.Sorting).Skip(input.SkipCount).Take(input.MaxResultCount).Select(MapToDto).ToList()
            };
        }

        public async Task<List<WarehouseResourceTypeDto>> GetAllListAsync()
        {
            // Unpaged and unsorted, in the order the repository returns them.
            return (await _repository.GetListAsync()).Select(MapToDto).ToList();
        }

        private static WarehouseResourceTypeDto MapToDto(WarehouseResourceType type)
        {
            return new WarehouseResourceTypeDto { Id = type.Id, Name = type.Name };
        }
    }
}
