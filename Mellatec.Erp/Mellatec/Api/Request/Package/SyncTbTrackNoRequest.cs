using System;

namespace Mellatec.Api.Request.Package
{
    /// <summary>
    /// The purchase whose Taobao track numbers are to be synced (its id).
    /// </summary>
    [Serializable]
    public class SyncTbTrackNoRequest
    {
        public string id { get; set; }
    }
}
