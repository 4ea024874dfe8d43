namespace Mellatec
{
    /// <summary>
    /// The message of a MellatecException named with an ExceptionCode (025's DeliveryExpressManage); the values are chosen
    /// here: no pick-up service found for the number, an unknown error.
    /// </summary>
    public enum LanguageMessageType
    {
        SearchNoCorrespondingPickUpService = 1,
        UnknownError = 2
    }
}
