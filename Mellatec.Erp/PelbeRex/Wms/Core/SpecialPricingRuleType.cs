/*
 * Numbers the three pricing rule kinds 1, 2 and 3 for storage.
 */
namespace PelbeRex.Wms.Core
{
    public enum SpecialPricingRuleType : int
    {
        公司默认报价 = 1,
        代理签约报价 = 2,
        代理客户报价 = 3
    }
}
