namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a fee or an account entry was made (CreateType): 费用单 by a fee form.
    /// </summary>
    public enum FinanceCreateTypes
    {
        费用单 = 1
    }
}
