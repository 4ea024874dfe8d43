using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// What every response of the web APIs carries besides its data: an error code and text,
    /// empty when the call succeeded.
    /// </summary>
    [Serializable]
    public abstract class ResponseBase
    {
        public string ErrCode { get; set; }

        public string ErrMsg { get; set; }
    }
}
