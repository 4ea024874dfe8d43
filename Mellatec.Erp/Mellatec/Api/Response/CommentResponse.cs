using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The answer to a comment or a reply; ErrCode and Message are set when it was refused.
    /// </summary>
    [Serializable]
    public class CommentResponse : MellatecResponse
    {
    }
}
