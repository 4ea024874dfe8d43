namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The mail and notice templates the push workers fill (EmailTemplateDetails.TemplateId and TemplatePushChannels.TemplateId, a long).
    /// </summary>
    public enum EmailTemplateEnum
    {
        订单审核待付款通知,
        订单审核通过且将商品下架通知商家,
        订单审核未通过且将商品下架通知商家,
        补款提醒通知,
        邮寄提货通知,
        通知客户产生邮寄费用,
        通知客户邮寄费用底单信息,
        通知客户邮寄费用付款扣费,
        通知客户邮寄费用信息,
        箱子状态通知,
        箱子状态通知2,
        箱子状态通知3,
        箱子状态通知4,
        包裹已到菲律宾通知客户配送,
        充值审核入账通知,
        国际物流箱子待称重扣费失败上报,
        国际物流拍照称重配货扣费失败上报,
        国际物流拍照称重配货扣费成功通知,
        国际物流拍照称重配货待扣费通知,
        国际物流装箱扣费成功,
        通知客户海外装车预计派件时间,
        通知客户抵达派送区,
        充值审核驳回通知,
        预订单大仓确认预计到达时间通知,
        预订单货物已打包完成等待发货上传DHL单号,
        售后商品拒绝退款
    }
}
