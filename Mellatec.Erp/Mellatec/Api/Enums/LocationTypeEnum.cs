namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of an electronic fence (dbo.LocationElectronicFences.LocationTypeId) and of the warehouses found
    /// by position (their WarehouseTypeId): a city, or the zone a shipping address lies in. Plain chosen values:
    /// nothing here tells them.
    /// </summary>
    public enum LocationTypeEnum : byte
    {
        CITIES = 1,
        SHIPADDRESSZONE = 2
    }
}
