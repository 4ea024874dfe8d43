namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Where a size and weight adjustment request stands (SerialBasicInfoSetting.AuditStatuId). DFP (待分配) 1 and DCL
    /// (待处理) 5 are the open ones, the two that 027's TransportBoxSettingInfo and CustomerInvoices read by number
    /// when they refuse a second request for a box.
    /// ToExamine (028's PublicMethod.AbroadTransport) is a request just filed, awaiting review: DFP. 027's TransportBoxSettingAudit
    /// (TransportBoxAuditStatusEnum there) names a filed request 海外修改申请中 (DFP), one confirmed at home and awaiting the
    /// overseas approval 国内已确认 (DCL), and the closed ones 海外已确认 (approved, 10) and 海外未确认通过 (refused, 15): chosen.
    /// </summary>
    public enum ApplyOrderStatus : byte
    {
        DFP = 1,
        DCL = 5,
        ToExamine = DFP,
        海外修改申请中 = DFP,
        国内已确认 = DCL,
        海外已确认 = 10,
        海外未确认通过 = 15
    }
}
