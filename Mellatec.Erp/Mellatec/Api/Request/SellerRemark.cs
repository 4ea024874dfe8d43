using System;

namespace Mellatec.Api.Request
{
    /// <summary>What the customer tells one shop of its order (by the shop's name), and how that shop's part is paid.</summary>
    [Serializable]
    public class SellerRemark
    {
        public string ShopName { get; set; }

        public string ShopRemark { get; set; }

        public int PaymentType { get; set; }
    }
}
