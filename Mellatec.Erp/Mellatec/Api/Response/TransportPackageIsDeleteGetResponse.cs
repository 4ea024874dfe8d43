using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The transport package deleted (its express number) and that it was.
    /// </summary>
    [Serializable]
    public class TransportPackageIsDeleteGetResponse : MellatecResponse
    {
        public string ExpressNo { get; set; }

        public bool IsDelete { get; set; }
    }
}
