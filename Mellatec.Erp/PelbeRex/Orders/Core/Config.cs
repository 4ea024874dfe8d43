
/*
 * Holds fixed order settings behind a shared instance that is created on first read. The settings
 * are a purchasing account id, a product page URL format that takes the id as {0}, and a default
 * freight discount.
 */
namespace PelbeRex.Orders.Core
{
    /// <summary>
    /// 只能配置命名空间内的配置项
    /// </summary>
    public class Config
    {
        private static Config _config;
        public static Config Instance
        {
            get
            {
                if (_config == null) _config = new Config();

                return _config;
            }
        }

        /// <summary>
        /// 用于系统采购的账号id
        /// </summary>
        public long MallAgentAccountsIdUseToSystemBuy { get { return 14; } }


        /// <summary>
        /// 前台详情页地址
        /// </summary>
        public string FrontGoodsDetailsPageUrlFormat { get { return "http://shop.example/GoodsDetail.aspx?id={0}"; } }

        /// <summary>
        /// 获取默认运价折扣
        /// </summary>
        /// <returns></returns>
        public string GetDefaultTransnationalFreightDiscount()
        {
            // The discount is returned as text, so callers must parse "1.0" to get a number.
            return "1.0";
        }
    }
}
