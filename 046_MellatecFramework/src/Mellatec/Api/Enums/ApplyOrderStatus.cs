namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a size and weight adjustment request stands (SerialBasicInfoSetting.AuditStatuId). DFP (待分配) 1 and DCL
    /// (待处理) 5 are the open ones, the two that 027's TransportBoxSettingInfo and CustomerInvoices read by number
    /// when they refuse a second request for a box.
    /// ToExamine (028's PublicMethod.6) is a request just filed, awaiting review: DFP.
    /// </summary>
    public enum ApplyOrderStatus : byte
    {
        DFP = 1,
        DCL = 5,
        ToExamine = DFP
    }
}
