namespace Mellatec.Exceptions
{
    /// <summary>
    /// The service part of a coded MellatecException that 025's DeliveryExpressManage raises; the values are chosen here
    /// (the 100 and 300 that its other coded errors give): a field invalid, an operation the order denies.
    /// </summary>
    public enum DetailCode
    {
        FieldInvalid = 100,
        OrderOperationDenied = 300
    }
}
