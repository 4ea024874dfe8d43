/*
 * Holds one line of a customer balance statement: serial and order numbers, customer code and
 * name, income, pay, the current and previous balance, currency, CnName labels and the creator's
 * name; nothing here computes Balance from the other amounts.
 */
using System;
using Mellatec.Server.Services;
using Mellatec.Utilities.Extensions;

namespace PelbeRex.Finance.Core
{
    public class BalanceDetails
    {
        public string SerialNo { get; set; }

        public string CustomerCode { get; set; }

        public string CustomerName { get; set; }

        public DateTime CreatedOn { get; set; }

        public string OrderNo { get; set; }

        public string Remark { get; set; }

        public decimal Income { get; set; }

        public decimal Pay { get; set; }

        public decimal Balance { get; set; }

        public decimal PreviousBalance { get; set; }

        public string CurrencyCode { get; set; }

        public string BalanceDetailCnName { get; set; }

        public string IncomeCnName { get; set; }

        public string PaymentCnName { get; set; }

        public string CreatedByName { get; set; }
    }
}
