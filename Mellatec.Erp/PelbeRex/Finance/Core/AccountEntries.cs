/*
 * Carries one accounting entry as plain properties: the debit and credit account Guids, an amount,
 * integer codes for borrowing type, settlement way, status and create type, business and balance
 * numbers, and audit fields; no member computes or checks anything.
 */
using System;
using Mellatec.Server.Services;
using Mellatec.Utilities.Extensions;

namespace PelbeRex.Finance.Core
{
    public class AccountEntries
    {
        public Guid EntryId { get; set; }

        public Guid DebitAccount { get; set; }

        public Guid CreditAccount { get; set; }

        public string AccountTitles { get; set; }

        public int BorrowingType { get; set; }

        public decimal Amount { get; set; }

        public string Remark { get; set; }

        public int SettlementWay { get; set; }

        public string BalanceNo { get; set; }

        public string BusinessNo { get; set; }

        public int AccountEntriesStatus { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        public long ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public DateTime ModifiedOn { get; set; }

        public Guid UniqueId { get; set; }

        public int DeletionStateCode { get; set; }

        /// <summary>
        /// CheckById, CheckOn and CashierById are nullable, so an entry can exist before anyone has
        /// checked it or acted as cashier, unlike the creator and modifier ids, which always hold a
        /// value.
        /// </summary>
        public long? CheckById { get; set; }

        public string CheckByName { get; set; }

        public DateTime? CheckOn { get; set; }

        public long? CashierById { get; set; }

        public string CashierByName { get; set; }

        public Guid FeeTruckId { get; set; }

        public int CreateType { get; set; }


    }
}
