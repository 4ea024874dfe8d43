/*
 * Describes a bank account for list binding. The display text and value are built on each read
 * from BankId, AccountNo and AccountName, not from the stored fields.
 */
namespace PelbeRex.Finance.Core
{
    public class FinanceAccountes
    {
        private string dataTextField;
        private string dataValueField;
        public FinanceAccountes() { }
        public FinanceAccountes(System.Guid BankId, string accountNo, string accountName)
        {
            this.BankId = BankId;
            AccountNo = accountNo;
            AccountName = accountName;
        }
        public System.Guid BankId { get; set; }
        public string AccountNo { get; set; }
        public string AccountName { get; set; }

        public string DataTextField
        {
            get
            {
                // Example: AccountNo 6222 and AccountName Main give 6222_Main; DataValueField puts
                // the BankId GUID in front of the same pair.
                return $"{AccountNo}_{AccountName}";
            }
            set
            {
                dataTextField = value;
            }
        }

        public string DataValueField
        {
            get
            {
                return $"{BankId}_{AccountNo}_{AccountName}";
            }
            set
            {
                dataValueField = value;
            }
        }
    }
}
