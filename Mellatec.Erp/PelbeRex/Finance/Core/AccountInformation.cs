/*
 * Groups what identifies a finance account: nullable Guids for the account, bank, group, cost item
 * and organization, and strings for the account number, the bank name and a separate
 * AccountNoBankName that nothing here derives from the other two.
 */
using System;
using Mellatec.Server.Services;
using Mellatec.Utilities.Extensions;

namespace PelbeRex.Finance.Core
{
    public class AccountInformation
    {
        public Guid? FinanceAccountId { get; set; }

        public Guid? BankId { get; set; }

        public string AccountNo { get; set; }

        public Guid? GroupId { get; set; }

        public string BankName { get; set; }

        public string AccountNoBankName { get; set; }

        /// <summary>
        /// 费用项目ID
        /// </summary>
        public Guid? CostItems { get; set; }

        /// <summary>
        /// 内部机构级联Id
        /// </summary>
        public Guid? OrganizationsUniqueId { get; set; }
    }
}
