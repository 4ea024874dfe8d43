namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a payment was taken. Plain chosen value: nothing here tells it.
    /// </summary>
    public enum PaymentTypeEnum : byte
    {
        AccountDeduction = 1
    }
}
