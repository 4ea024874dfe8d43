namespace Mellatec.Api.Response
{
    /// <summary>
    /// The answer to recording a broadcast; it carries nothing the callers read.
    /// </summary>
    public class BroadcastUpdateResponse
    {
    }
}
