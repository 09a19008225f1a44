/*
 * Area record service contract: CreateAsync takes an Imei and labels, and RefreshStatuAsync takes
 * no input.
 */
using Zalvotia.Ics.Warehouse.Areas.Dtos;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Warehouse.Areas
{
    public interface IWarehouseAreaRecordAppService:IApplicationService
    {

        Task CreateAsync(CreateWarehouseAreaRecordDto input);

        Task RefreshStatuAsync();

    }
}
