namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The commodity module's messages, the last part of their codes. The number is this code's own.
    /// </summary>
    public enum I18NOwner_CommodityCardInfo : int
    {
        Owner_Commodity_Esg_CommodityIllegal = 1
    }
}
