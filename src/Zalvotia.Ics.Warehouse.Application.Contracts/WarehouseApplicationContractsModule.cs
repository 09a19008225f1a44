/*
 * ABP module for the contracts layer; DependsOn makes ABP load the shared domain, application
 * contracts and authorization modules first.
 */
using Zalvotia.Ics.Warehouse;
using Volo.Abp.Authorization;
using Volo.Abp.Application;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Warehouse
{
    [DependsOn(
        typeof(WarehouseDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    public class WarehouseApplicationContractsModule : AbpModule
    {

    }
}
