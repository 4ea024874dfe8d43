using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class TransportPackageAddResponse : MellatecResponse
    {
        /// <summary>FAILURE or ERROR when the controller answers an error.</summary>
        public string Body { get; set; }
    }
}
