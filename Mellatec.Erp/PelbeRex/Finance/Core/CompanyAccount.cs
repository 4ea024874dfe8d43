/*
 * Holds one company's bank account and derives two underscore-joined display strings from its id,
 * account number and account name.
 */
namespace PelbeRex.Finance.Core
{
    public class CompanyAccount
    {
        public CompanyAccount()
        {

        }

        public CompanyAccount(long companyId, string accountNo, string accountName)
        {
            CompanyId = companyId;
            AccountNo = accountNo;
            AccountName = accountName;
        }

        public long CompanyId { get; set; }

        /// <summary>
        /// 公司银行账号
        /// </summary>
        public string AccountNo { get; set; }

        /// <summary>
        /// 公司银行账户名称
        /// </summary>
        public string AccountName { get; set; }

#pragma warning disable IDE1006 // 命名样式
        private string dataTextField;

        /// <summary>
        /// 银行账户名称，以"_"为分隔符，前边为银行账户，后边为银行账户名称。
        /// </summary>
        public string DataTextField
        {
            // Built fresh on every read: account "6222" named "Ops" gives "6222_Ops"; with both
            // null it gives "_".
            get => $"{AccountNo}_{AccountName}";
            set => dataTextField = value;
        }

        private string dataValueField;

        /// <summary>
        /// 银行账户ID，以"_"为分隔符，前边为物流公司ID，中间是银行账户，后边为银行账户名称。
        /// </summary>
        public string DataValueField
        {
            // Account "6222" named "Ops" for company 12 gives "12_6222_Ops"; an "_" inside the
            // number or name adds extra separators.
            get => $"{CompanyId}_{AccountNo}_{AccountName}";
            set => dataValueField = value;
        }
#pragma warning restore IDE1006 // 命名样式
    }
}
