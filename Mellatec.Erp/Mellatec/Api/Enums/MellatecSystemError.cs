namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The payment's messages (in module 255) that a MellatecException names. Plain chosen values: nothing here
    /// tells them.
    /// </summary>
    public enum MellatecSystemError : int
    {
        MellatecApiCustomerIsNull = 311,
        MellatecApiExpressNoIsNull = 312,
        MellatecApiExpressPackageDoesNotExist = 313,
        AlredyIsPaid = 314,
        ExpressPackageNotAbnormal = 315,
        FreightAmountisNull = 316,
        PayFailure = 317
    }
}
