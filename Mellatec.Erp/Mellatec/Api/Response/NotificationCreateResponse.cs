namespace Mellatec.Api.Response
{
    /// <summary>
    /// The answer to creating a notice; it carries nothing the callers read.
    /// </summary>
    public class NotificationCreateResponse
    {
    }
}
