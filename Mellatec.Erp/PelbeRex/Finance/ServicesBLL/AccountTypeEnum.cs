namespace PelbeRex.Finance.ServicesBLL
{
    /// <summary>
    /// What a balance account belongs to (BalanceAccount.AccountType, with LinkId the owner's id):
    /// a mall pay account, a company, or a customer (024 asks for a customer's account with 3).
    /// </summary>
    public enum AccountTypeEnum
    {
        Mall = 1,
        Company = 2,
        Customer = 3
    }
}
