using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The payment of the customer's transport boxes' freight: ReturnCode 200 when paid (500 on a failure); Body FAILURE or ERROR when the controller answers an error.
    /// </summary>
    [Serializable]
    public class CutTransportBoxResponse : MellatecResponse
    {
        public int ReturnCode { get; set; }

        public string Body { get; set; }
    }
}
