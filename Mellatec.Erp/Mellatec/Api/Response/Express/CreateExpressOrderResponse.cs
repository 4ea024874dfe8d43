using System;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// The express order created: its id and number, and how it came and is picked up; a refusal's code and text
    /// in MellatecResponse's ErrCode and Message.
    /// </summary>
    [Serializable]
    public class CreateExpressOrderResponse : MellatecResponse
    {
        public string ExpressId { get; set; }

        public string ExpressNo { get; set; }

        public byte PackageSourceId { get; set; }

        public byte PickMethondId { get; set; }
    }
}
