using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// Whether an express number may still be entered as a transport package.
    /// </summary>
    [Serializable]
    public class TransportPackageIsExistGetResponse : MellatecResponse
    {
        public string ExpressNo { get; set; }

        public bool IsAvilable { get; set; }
    }
}
