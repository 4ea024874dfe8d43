using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// A goods line of a transport box (GetTransportBoxDetailList's rows): its order, count, price, goods name, link and picture.
    /// </summary>
    [Serializable]
    public class BoxDetail
    {
        public string OrderNo { get; set; }

        public int Quantity { get; set; }

        public decimal Price { get; set; }

        public string GoodName { get; set; }

        public string GoodUrl { get; set; }

        public string GoodImgUrl { get; set; }
    }
}
