using System;

namespace Mellatec
{
    /// <summary>
    /// The common answer of the Orders API's actions: ErrCode and Message tell how the call went
    /// (the actions set "200" and "Success", ApiUtils.FollowException the error's code and text).
    /// </summary>
    [Serializable]
    public class MellatecResponse
    {
        public string ErrCode { get; set; }

        public string Message { get; set; }
    }
}
