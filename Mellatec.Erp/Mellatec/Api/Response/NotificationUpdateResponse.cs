namespace Mellatec.Api.Response
{
    /// <summary>
    /// The answer to marking a notice read or deleting it; it carries nothing the callers read.
    /// </summary>
    public class NotificationUpdateResponse
    {
    }
}
