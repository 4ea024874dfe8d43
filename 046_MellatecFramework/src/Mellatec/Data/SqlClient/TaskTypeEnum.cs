namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The kind of a queued push task (MessagePushTask.TaskTypeId, a byte), which picks the
    /// template and the business record that the push workers fill the task from.
    /// </summary>
    public enum TaskTypeEnum
    {
        箱子状态通知,
        箱子状态通知2,
        箱子状态通知3,
        箱子状态通知4,
        订单审批,
        订单审核通过且将商品下架,
        订单审核未通过且将商品下架,
        订单需补款,
        邮寄提货,
        海外装箱产生邮寄费用信息通知,
        海外装箱线下对账后邮寄费用信息通知,
        海外装箱产生付款后邮寄费用信息通知,
        海外装箱邮寄费用信息通知,
        交运通知客户,
        充值审核通过,
        国际物流箱子扣费失败,
        国际物流拍照称重配货扣费失败,
        国际物流拍照称重配货扣费成功,
        国际物流拍照称重配货待扣费,
        国际物流已经发货扣费成功,
        通知客户海外装车预计派件时间,
        通知客户抵达派送区,
        充值审核未通过,
        预订单大仓确认预计到达时间通知,
        预订单货物已打包完成等待发货上传DHL单号,
        售后商品拒绝退款
    }
}
