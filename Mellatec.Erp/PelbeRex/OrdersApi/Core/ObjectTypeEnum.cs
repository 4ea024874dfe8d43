namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// 对象类型ObjectType
    /// </summary>
    public enum ObjectTypeEnum
    {
        /// <summary>
        /// 店铺
        /// </summary>
        店铺 = 1,
        /// <summary>
        /// 商品
        /// </summary>
        商品,
        /// <summary>
        /// 骑手
        /// </summary>
        骑手,
        /// <summary>
        /// 订单
        /// </summary>
        订单,
        /// <summary>
        /// 提货仓
        /// </summary>
        提货仓,
        /// <summary>
        /// 配送员
        /// </summary>
        配送员
    }
}
