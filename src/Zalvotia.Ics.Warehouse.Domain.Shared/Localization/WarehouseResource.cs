/*
 * Empty class with no members; only its type can be referenced.
 */
namespace Zalvotia.Ics.Warehouse.Localization
{
    public class WarehouseResource
    {
    }
}
