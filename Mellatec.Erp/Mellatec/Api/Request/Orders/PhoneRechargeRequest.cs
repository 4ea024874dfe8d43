using System;

namespace Mellatec.Api.Request.Orders
{
    /// <summary>
    /// A customer's signed order of a mobile top-up: the phone number (starting with 0, its prefix telling the operator) and the amount in USD.
    /// </summary>
    [Serializable]
    public class PhoneRechargeRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public string Phone { get; set; }

        public int Amount { get; set; }
    }
}
