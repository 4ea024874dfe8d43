namespace Mellatec.Messages
{
    /// <summary>
    /// The message groups of the customer services' text-message and email errors. Each group is
    /// its context number (cast to int, as in (int)Resource.SendSms) and holds its messages'
    /// numbers (Resource.SendSms.MSG_OUTTIME); both groups are the customer API's messages (176),
    /// numbered as the other customer-account errors are.
    /// </summary>
    public static class Resource
    {
        public static readonly SendSmsResource SendSms = new SendSmsResource();

        public static readonly SendEmailResource SendEmail = new SendEmailResource();
    }
}
