using System;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// How a batch payment of express packages went: ErrCode and ErrMsg are set when it failed (nothing is charged then).
    /// </summary>
    [Serializable]
    public class BatchExpressPayResponse : MellatecResponse
    {
        public string ErrMsg { get; set; }

        public bool IsError
        {
            get { return !string.IsNullOrEmpty(ErrCode); }
        }
    }
}
