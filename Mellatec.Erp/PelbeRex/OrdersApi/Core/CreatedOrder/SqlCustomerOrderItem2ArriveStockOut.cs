using System;

namespace PelbeRex.OrdersApi.Core.CreatedOrder
{
    /// <summary>
    /// CustomerOrderItem2ArriveStockOut
    /// </summary>
    public class SqlCustomerOrderItem2ArriveStockOut : ISqlInsertEntity
    {
        /// <summary>
        /// Guid
        /// </summary>
        public Guid UniqueId => Guid.NewGuid();

        /// <summary>
        /// 商品主键
        /// <para>trade.CustomerOrderItems.UniqueId</para>
        /// </summary>
        public Guid ItemUniqueId { get; set; }

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get { return "trade.CustomerOrderItem2ArriveStockOut"; } }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="itemUniqueId"></param>
        public SqlCustomerOrderItem2ArriveStockOut(Guid itemUniqueId)
        {
            // This must be the owning item's UniqueId, since it links the arrival row to
            // trade.CustomerOrderItems.UniqueId.
            ItemUniqueId = itemUniqueId;
        }
    }

}
