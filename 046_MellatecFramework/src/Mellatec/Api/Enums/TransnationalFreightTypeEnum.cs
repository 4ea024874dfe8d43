namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The cross-border freight types by their codes (dic.TransnationalFreightTypes: Code, ID), as
    /// order numbers begin with them; callers store the name (ToString()). LT 1, AT 3 and CE 4 are
    /// the ids 025's order creation gives those prefixes; ET's id no code gives, so it takes the
    /// next one. The sign-in of a container names air freight 空运 (AT) and the collect boxes' Cainiao,
    /// direct-mail and special-offer lines, whose ids no code gives (6, 7, 8 here).
    /// </summary>
    public enum TransnationalFreightTypeEnum : byte
    {
        LT = 1,
        AT = 3,
        CE = 4,
        ET = 5,
        空运 = AT,
        菜鸟 = 6,
        直邮 = 7,
        特惠 = 8
    }
}
