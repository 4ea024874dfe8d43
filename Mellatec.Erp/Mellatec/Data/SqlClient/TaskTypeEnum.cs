namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The kind of a queued push task (MessagePushTask.TaskTypeId, a byte), which picks the
    /// template and the business record that the push workers fill the task from. The numbers are
    /// chosen here; 10 and 15 are left out, since 041's BoxCodeDeployDataWorker reads task types 10
    /// (a box's pick-up code) and 15 (an international delivery's) by number, and
    /// dbo.GetDeployDataTaskByType hands those to it and the rest to DeployDataWorker.
    /// </summary>
    public enum TaskTypeEnum
    {
        箱子状态通知 = 0,
        箱子状态通知2 = 1,
        箱子状态通知3 = 2,
        箱子状态通知4 = 3,
        订单审批 = 4,
        订单审核通过且将商品下架 = 5,
        订单审核未通过且将商品下架 = 6,
        订单需补款 = 7,
        邮寄提货 = 8,
        海外装箱产生邮寄费用信息通知 = 9,
        海外装箱线下对账后邮寄费用信息通知 = 20,
        海外装箱产生付款后邮寄费用信息通知 = 21,
        海外装箱邮寄费用信息通知 = 22,
        交运通知客户 = 23,
        充值审核通过 = 24,
        国际物流箱子扣费失败 = 25,
        国际物流拍照称重配货扣费失败 = 26,
        国际物流拍照称重配货扣费成功 = 27,
        国际物流拍照称重配货待扣费 = 28,
        国际物流已经发货扣费成功 = 29,
        通知客户海外装车预计派件时间 = 30,
        通知客户抵达派送区 = 31,
        充值审核未通过 = 32,
        预订单大仓确认预计到达时间通知 = 33,
        预订单货物已打包完成等待发货上传DHL单号 = 34,
        售后商品拒绝退款 = 35
    }
}
