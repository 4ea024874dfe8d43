using System;

namespace PelbeRex.OrdersApi.Core.CreatedOrder.Entites
{
    /// <summary>
    /// CustomerOrderTrace追踪表
    /// </summary>
    public class SqlCustomerOrderTraceEntity : ISqlInsertEntity
    {
        /// <summary>
        /// 订单主键
        /// </summary>
        public Int64 OrderId { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public Int64 OrderTraceMessageFormatId { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public Int64 OperatorId { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string OperatorName { get; set; }

        /// <summary>
        /// 参数1
        /// </summary>
        public string Param1 { get; set; }

        /// <summary>
        /// 参数2
        /// </summary>
        public string Param2 { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateOn { get; set; }

        /// <summary>
        /// Set once in the constructor to a new Guid, unlike the arrival record, whose UniqueId is
        /// a new Guid on every read.
        /// </summary>
        public Guid UniqueId { get; set; }

        /// <summary>
        /// Kept out of JSON so the table name is not serialized with the trace data.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string TableName { get { return "trade.CustomerOrderTraces"; } }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="operatorId"></param>
        /// <param name="operatorName"></param>
        /// <param name="param1"></param>
        /// <param name="param2"></param>
        public SqlCustomerOrderTraceEntity(
            long operatorId,
            string operatorName,
            string param1,
            string param2)
        {
            // CreateOn uses local server time, not UTC.
            UniqueId = Guid.NewGuid();
            CreateOn = DateTime.Now;
            OperatorId = operatorId;
            OperatorName = operatorName;
            Param1 = param1;
            Param2 = param2;
            // Every trace built here gets message format 4; the caller must set OrderId after
            // construction, since the constructor leaves it at 0.
            OrderTraceMessageFormatId = 4;
        }
    }
}
