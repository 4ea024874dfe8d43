using System;

namespace Mellatec.Api.Response
{
    /// <summary>What the Taobao sync assistant asks of a goods' sku (nothing is read here: an empty answer).</summary>
    [Serializable]
    public class TaobaoGoodsInfoGetResponse : MellatecResponse
    {
    }
}
