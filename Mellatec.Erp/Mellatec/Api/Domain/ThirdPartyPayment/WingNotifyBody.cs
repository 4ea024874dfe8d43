namespace Mellatec.Api.Domain.ThirdPartyPayment
{
    /// <summary>
    /// The body of a Wing wallet payment notice as its JSON names it: the amount paid (text such
    /// as "12.50 USD") and the paying Wing account.
    /// </summary>
    public class WingNotifyBody
    {
        public string amount { get; set; }

        public string wing_account { get; set; }
    }
}
