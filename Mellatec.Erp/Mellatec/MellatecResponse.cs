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

        /// <summary>
        /// Why the call failed, where an answer says more than its code (ExpressManage's quotation); the answers that
        /// write it out declare their own, so this one is not written.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string ErrMsg { get; set; }

        /// <summary>
        /// Whether the call failed: an error code other than "200".
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool IsError
        {
            get { return !string.IsNullOrEmpty(ErrCode) && ErrCode != "200"; }
        }
    }
}
