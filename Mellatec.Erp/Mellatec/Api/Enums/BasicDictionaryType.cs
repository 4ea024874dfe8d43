namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kinds of the basic dictionary (Base_Dictionary.Type): the delivery services, and the reasons an identity check is refused, in general and by the field refused.
    /// </summary>
    public enum BasicDictionaryType
    {
        服务类型 = 1,
        拒绝理由 = 2,
        拒绝理由_姓名 = 3,
        拒绝理由_电话 = 4,
        拒绝理由_身份证有效期 = 5,
        拒绝理由_身份证正面照 = 6,
        拒绝理由_身份证背面照 = 7,
        拒绝理由_手持身份证照 = 8
    }
}
