namespace Mellatec.Api.Domain
{
    /// <summary>
    /// The password a customer's payment is checked with (IPelbeRexCrmService.CheckCustomerPwdIsRight's type_id): the pay
    /// password, 1, as ChangeTypes.Pay.
    /// </summary>
    public enum CustomerPayPwdType : byte
    {
        CustomPayPwd = 1
    }
}
