namespace Mellatec.Enums
{
    /// <summary>
    /// The codes of a MellatecException that the Orders API's delivery controllers raise while a customer's order is still
    /// being made; the values are chosen here: a bad request, 400, and the message "under processing", 1.
    /// </summary>
    public static class MessageCode
    {
        public const int BadRequest = 400;
        public const int UnderProcessing = 1;
    }
}
