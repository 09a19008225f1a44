/*
 * Resource entity whose Label is matched against the labels in an area report.
 */
using System;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Ics.Warehouse.Resources
{
    public class WarehouseResource : Entity<Guid>
    {
        public string Label { get; set; }
    }
}
