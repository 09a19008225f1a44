/*
 * Create input for the area record service: an Imei string and a list of label strings.
 */
using System.Collections.Generic;

namespace Zalvotia.Ics.Warehouse.Areas.Dtos
{
    public class CreateWarehouseAreaRecordDto
    {
        public virtual string Imei { get; set; }

        public virtual List<string> Labels { get; set; }
    }
}
