namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Text messages to a mobile number: SendSms sends a text for a website; SendLcpSms sends a
    /// template of the template SMS provider filled with its values. Each returns whether the
    /// message was taken.
    /// </summary>
    public interface ISmsService
    {
        bool SendSms(int front_website_id, string mobile, string message, bool option);

        bool SendLcpSms(string mobile, string template_id, string[] values);
    }
}
