namespace Mellatec.Api
{
    /// <summary>
    /// The kind of a delivery order asked for (CreateDeliveryExpressRequest.TypeId, 025's DeliveryExpressManage.CreateByTypeOrAddress); the value is chosen here: picked up at the branch, 2 (1 is delivered).
    /// </summary>
    public enum SupportAreaType
    {
        BranchSelf = 2
    }
}
