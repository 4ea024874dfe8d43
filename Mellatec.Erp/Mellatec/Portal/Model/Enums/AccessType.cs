namespace Mellatec.Portal.Model.Enums
{
    /// <summary>
    /// How a call to the payment gateway (Mellatec.Portal.Utils.ApiHelper) is made: NONE, POST or
    /// Public, as the workers name them. The numbers are this code's own.
    /// </summary>
    public enum AccessType
    {
        NONE = 0,
        POST = 1,
        Public = 2
    }
}
