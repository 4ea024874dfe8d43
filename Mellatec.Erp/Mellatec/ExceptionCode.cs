namespace Mellatec
{
    /// <summary>
    /// The kind of a MellatecException named with a LanguageMessageType (025's DeliveryExpressManage); the value is chosen
    /// here: a bad request, 400.
    /// </summary>
    public enum ExceptionCode
    {
        BadRequest = 400
    }
}
