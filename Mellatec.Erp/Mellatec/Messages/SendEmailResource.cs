namespace Mellatec.Messages
{
    /// <summary>
    /// The email errors (Resource.SendEmail): a mail not sent, an email already verified.
    /// </summary>
    public sealed class SendEmailResource
    {
        public readonly int SendEmail_Fail = 26;

        public readonly int EMAIL_YESVERIFY = 31;

        public static explicit operator int(SendEmailResource resource)
        {
            return 176;
        }
    }
}
