/*
 * Keeps per-area presence records for labelled resources reported by a device identified by IMEI.
 * CreateAsync opens an In record for each reported resource not already In in that area, or moves
 * the OutTime of the open record to now. RefreshStatuAsync turns any In record Out once its
 * OutTime is more than five minutes old. Existing records are changed on the loaded entities, with
 * no repository update call.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;
using Zalvotia.Ics.Warehouse.Areas.Dtos;
using Zalvotia.Ics.Warehouse.Enums;
using Zalvotia.Ics.Warehouse.Resources;

namespace Zalvotia.Ics.Warehouse.Areas
{
    public class WarehouseAreaRecordAppService : IWarehouseAreaRecordAppService
    {
        private static readonly TimeSpan ReportTimeout = TimeSpan.FromMinutes(5);

        private readonly IRepository<WarehouseArea, Guid> _areaRepository;

        private readonly IRepository<WarehouseResource, Guid> _resourceRepository;

        private readonly IRepository<WarehouseAreaResourceRecord, Guid> _recordRepository;

        public WarehouseAreaRecordAppService(IRepository<WarehouseArea, Guid> areaRepository, IRepository<WarehouseResource, Guid> resourceRepository, IRepository<WarehouseAreaResourceRecord, Guid> recordRepository)
        {
            _areaRepository = areaRepository;
            _resourceRepository = resourceRepository;
            _recordRepository = recordRepository;
        }

        public async Task CreateAsync(CreateWarehouseAreaRecordDto input)
        {
            // Single throws InvalidOperationException when no area, or more than one, has this
            // IMEI, before any record is written.
            var area = (await _areaRepository.GetListAsync()).Single(a => a.Imei == input.Imei);
            var records = await _recordRepository.GetListAsync();
            var now = DateTime.Now;
            // Labels with no stored resource are skipped, and repeated labels cause no extra work,
            // since the loop runs over resources.
            foreach (var resource in (await _resourceRepository.GetListAsync()).Where(r => input.Labels.Contains(r.Label)))
            {
                var record = records.FirstOrDefault(r => r.AreaId == area.Id && r.ResourceId == resource.Id && r.Status == AreaStatus.In);
                if (record == null)
                {
                    await _recordRepository.InsertAsync(new WarehouseAreaResourceRecord { Id = Guid.NewGuid(), AreaId = area.Id, ResourceId = resource.Id, InTime = now, OutTime = now, Status = AreaStatus.In });
                }
                else
                {
                    record.OutTime = now;
                }
            }
        }

        public async Task RefreshStatuAsync()
        {
            // The comparison is strictly greater: a record with OutTime 10:00 stays In at exactly
            // 10:05 and turns Out just after it.
            foreach (var record in (await _recordRepository.GetListAsync()).Where(r => r.Status == AreaStatus.In && DateTime.Now - r.OutTime > ReportTimeout))
            {
                record.Status = AreaStatus.Out;
            }
        }
    }
}
