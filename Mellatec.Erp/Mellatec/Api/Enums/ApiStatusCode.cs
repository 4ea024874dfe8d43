namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The order API's payment message groups, the middle part of its error codes (300.4.55: an
    /// order paid already). The numbers are this code's own.
    /// </summary>
    public enum ApiStatusCode : int
    {
        CUST_NOT_FOUND = 1,
        PAY_CUST_LOCK = 2,
        PAY_NO_ORDERS = 3,
        ORDER_STATUS_ERROR = 4,
        PAY_BALANCE_LACK = 5,
        PAY_BALANCE_NOT_ENOUGH = 6
    }
}
