namespace Mellatec.Messages
{
    /// <summary>
    /// The message ids of the flash-delivery errors 029's DealERPMessageHelper translates (MessageTranslator.GetMessage): each member's number is the one its name tells.
    /// </summary>
    public enum MessageCode
    {
        MsgCode1060 = 1060,
        MsgCode1065 = 1065,
        MsgCode1080 = 1080
    }
}
