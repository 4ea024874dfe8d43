namespace Mellatec.Api
{
    /// <summary>
    /// The statuses of the customer services' errors, the first part of their codes.
    /// </summary>
    public enum StatusCode
    {
        BAD_REQUEST = 400,
        VALUE_ERROR = 300,
        SERVER_ERROR = 500
    }
}
