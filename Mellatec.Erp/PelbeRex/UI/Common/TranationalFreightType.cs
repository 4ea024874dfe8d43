using Mellatec.Api.Enums;

namespace PelbeRex.UI.Common
{
    /// <summary>
    /// The cross-border freight lines that 029's AutoCalculateJALRIVIATransportBoxPrice prices, as the byte that a box's
    /// TranationalFreightTypeId holds: its sea and air lines, the 2018 box price worker's (TransnationalFreightTypeEnum's
    /// 五天国际海运 and 五美国际空运).
    /// </summary>
    public static class TranationalFreightType
    {
        public const byte SEA = (byte)TransnationalFreightTypeEnum.五天国际海运;
        public const byte AIR = (byte)TransnationalFreightTypeEnum.五美国际空运;
    }
}
