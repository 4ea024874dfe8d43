namespace Mellatec.Api.Enums
{
    /// <summary>
    /// A transport-box error's number (MellatecException's third, context ErrorExceptionType.TransportBox), numbered
    /// here: the boxes could not be read, none was chosen, none needs paying, the payment failed.
    /// </summary>
    public enum TransportBoxErrorCode
    {
        GetBoxesFailed = 1,
        NoAnyBox = 2,
        NotNeedPayBox = 3,
        CutBoxFailed = 4
    }
}
