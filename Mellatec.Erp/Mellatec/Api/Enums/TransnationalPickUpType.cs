namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a delivery order reaches the customer (TransnationalExpressOrder.PickUpTypeId), the members 029's BoxDistributionManage sets. No code tells the numbers: plain chosen values. 货代自取 (3), fetched by the
    /// customer's forwarder, is the way 027's PickGoodByBoxSerial leaves a picked order waiting to be fetched
    /// (PickingHandOverDetail's Go). Outlets (4, chosen), an order handed to an outlet, which 027's DeliveryExpressList
    /// picks straight to picked.
    /// 客户用客户自己的代号自提 (picked up by the customer under their own code, which 027's BatchSureBoxList opens) is 5, the
    /// self-pickup that 027's AbroadPickUpBySelf and DeliveryReleaseCargo compare.
    /// </summary>
    public enum TransnationalPickUpType : byte
    {
        配送 = 1,
        送仓库自提 = 2,
        货代自取 = 3,
        Go = 货代自取,
        Outlets = 4,
        客户用客户自己的代号自提 = 5,

        /// <summary>
        /// Carried by the company to the customer's warehouse, as 027's AbroadTimeoutBoxList ships claimed timeout boxes (8, chosen: 6 and 7 are Mellatec.Api.BasicPickUpType's).
        /// </summary>
        GalrenexToCustomerWarehouse = 8,
        /// <summary>027's InternationalPackageEnter: taken at the warehouse, chosen as 送仓库自提.</summary>
        TakeTheGoods = 送仓库自提
    }
}
