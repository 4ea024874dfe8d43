namespace Mellatec.Api
{
    /// <summary>
    /// The kind of receiving warehouse a message's customer is sent to (PublicMethod.GetCustomerReceiveWarehouse's type), the member 029's DealTemuMessageHelper names. No code tells the number: Warehouse 1 is a plain chosen value.
    /// </summary>
    public enum MessageWarehouseType : byte
    {
        Warehouse = 1
    }
}
