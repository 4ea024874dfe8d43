namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The finance module's messages, the last part of their codes: a locked customer is 11, as
    /// the order payment writes it by number.
    /// </summary>
    public enum I18NOwner_FinanceCardInfo : int
    {
        Owner_Finance_Esg_ErrorInfo_CustomerIsLocked = 11
    }
}
