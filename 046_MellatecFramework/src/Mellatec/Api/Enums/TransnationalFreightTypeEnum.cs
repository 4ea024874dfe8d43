namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The cross-border freight types by their codes (dic.TransnationalFreightTypes: Code, ID), as
    /// order numbers begin with them; callers store the name (ToString()). LT 1, AT 3 and CE 4 are
    /// the ids 025's order creation gives those prefixes; ET's id no code gives, so it takes the
    /// next one.
    /// </summary>
    public enum TransnationalFreightTypeEnum : byte
    {
        LT = 1,
        AT = 3,
        CE = 4,
        ET = 5
    }
}
