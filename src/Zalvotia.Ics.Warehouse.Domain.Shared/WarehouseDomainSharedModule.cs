/*
 * ABP module class with no members, so it adds no configuration.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Warehouse
{
    public class WarehouseDomainSharedModule : AbpModule
    {
    }
}
