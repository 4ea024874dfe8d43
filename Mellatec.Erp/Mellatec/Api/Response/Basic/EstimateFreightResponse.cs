using System;

namespace Mellatec.Api.Response.Basic
{
    /// <summary>A flash delivery's expected freight (026's FlashDeliveryBoxExpectFreightController).</summary>
    [Serializable]
    public class EstimateFreightResponse : MellatecResponse
    {
        public decimal freight { get; set; }
    }
}
