namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of an error, the first part of its code: ClientError, the caller's fault, is the
    /// 300 that the payment code writes by number.
    /// </summary>
    public enum GlobalErrorCode : int
    {
        ClientError = 300
    }
}
