/*
 * Five freight modes with explicit values 1 to 5, so the default value 0 names none of them.
 */
namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// 店铺国内运费计算模式 (CN2CNShopFreights.FreightTypeId)
    /// </summary>
    public enum E_MallFreightType
    {
        固定运费 = 1,
        满额免邮费 = 2,
        按件 = 3,
        按公斤 = 4,
        到付 = 5
    }
}
