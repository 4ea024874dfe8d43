namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The cross-border freight types by their codes (dic.TransnationalFreightTypes: Code, ID), as
    /// order numbers begin with them; callers store the name (ToString()), so each name has its own id.
    /// LT 1, AT 3 and CE 4 are the ids 025's order creation gives those prefixes; ET's id no code gives,
    /// so it takes the next one. The collect boxes' Cainiao, direct-mail and special-offer lines, the
    /// parcel box price worker's air-direct and air-consolidated lines and the 2018 box price worker's
    /// air and sea lines have ids no code gives (6 to 12 here), as has ST, the express line 025's EndParcelManage gives a pushed
    /// parcel (13).
    /// </summary>
    public enum TransnationalFreightTypeEnum : byte
    {
        LT = 1,
        AT = 3,
        CE = 4,
        ET = 5,
        菜鸟 = 6,
        直邮 = 7,
        特惠 = 8,
        航空直发 = 9,
        空运拼箱 = 10,
        五美国际空运 = 11,
        五天国际海运 = 12,
        ST = 13
    }
}
