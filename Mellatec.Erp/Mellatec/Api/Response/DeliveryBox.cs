using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// A box of a cross-border express order (GetTransnationalExpressBoxList's rows): its serial number, measured volume and weight abroad, and when it was received.
    /// </summary>
    [Serializable]
    public class DeliveryBox
    {
        public string BoxSerialNo { get; set; }

        public decimal AbroadBoxVolume { get; set; }

        public decimal AbroadBoxWeight { get; set; }

        public DateTime? ReceivedOn { get; set; }
    }
}
