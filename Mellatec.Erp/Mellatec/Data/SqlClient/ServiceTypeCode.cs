namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The codes of the customer API's errors within its module (the last part of a
    /// MellatecException's code): a failed service (18, the code of the API's other failures),
    /// a wrong (02) or expired (07) verification code, an email another customer holds (12), a nick name another customer holds (20).
    /// </summary>
    public enum ServiceTypeCode
    {
        VerifyCodeClientHandle02 = 2,
        VerifyCodeClientHandle07 = 7,
        CustomerEmail12 = 12,
        CustomerApiService = 18,
        CustomerName = 20
    }
}
