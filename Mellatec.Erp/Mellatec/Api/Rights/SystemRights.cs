using System;

namespace Mellatec.Api.Rights
{
    /// <summary>
    /// Rights a staff user holds on a function; the callers combine them with |.
    /// </summary>
    [Flags]
    public enum SystemRights
    {
        View = 1,
        Access = 2,
        Add = 4,
        Edit = 8,
        创建和修改 = 16,
        完全控制 = 32,
        AuditingTaoBao = 64,
        GetDirectPurchasingAllocation = 128,
        可操作备用采购订单 = 256,
        PM自动分配审核订单给CS审核 = 512
    }
}
