namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The CRM modules whose numbers make up the customer services' error codes.
    /// </summary>
    public enum CustomerModule
    {
        Customer = 1,
        Account = 2,
        AuthInspector = 3
    }
}
