using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A fee as a fee list shows it: the fee with the names of its item, status, accounts and
    /// business model beside their ids.
    /// </summary>
    [Serializable]
    public class FeeTruckInfo : FeeTruck
    {
        public string FeeItemName { get; set; }

        public string FeeStatusName { get; set; }

        public string PaymentAccountName { get; set; }

        public string SettlementAccountName { get; set; }

        public string BusinessModelName { get; set; }
    }
}
