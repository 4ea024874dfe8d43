namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The audit state of a size and weight adjustment request (SerialBasicInfoSetting.AuditStatuId).
    /// ToExamine is a request just filed, awaiting review: 027 refuses a new request while one is
    /// at 1 (or 5).
    /// </summary>
    public enum AuditStatuEnum : byte
    {
        ToExamine = 1
    }
}
