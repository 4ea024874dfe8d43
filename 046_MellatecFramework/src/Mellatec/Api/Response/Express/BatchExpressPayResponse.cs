using System;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// How paying several express orders at once went: nothing set when it succeeded, else the
    /// error's code and text.
    /// </summary>
    [Serializable]
    public class BatchExpressPayResponse
    {
        public string ErrCode { get; set; }

        public string ErrMsg { get; set; }

        public bool IsError
        {
            get { return !string.IsNullOrEmpty(ErrCode); }
        }
    }
}
