namespace Mellatec.Api.Enums
{
    /// <summary>How a business express is paid (BusinessExpress.PayTypeId): on account, owed by the customer (a plain chosen value).</summary>
    public enum PayTypeEmun
    {
        Arrears = 9
    }
}
