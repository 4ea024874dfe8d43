namespace Mellatec.Enums.PelbeRex
{
    /// <summary>
    /// The kind of password a customer's operation is checked with (IPelbeRexCrmService.CheckCustomerPwdIsRight's
    /// type_id: 1 the pay password, which may not be empty; 2 the coupon password): a payment is 1.
    /// </summary>
    public enum ChangeTypes : byte
    {
        Pay = 1
    }
}
