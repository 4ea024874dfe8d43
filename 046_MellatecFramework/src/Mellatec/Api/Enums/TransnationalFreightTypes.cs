namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Cross-border freight types by name (TransportPackage.TransnationalFreightTypeId, the ids of
    /// dic.TransnationalFreightTypes): the two whose packages carry a package category, 4 (which the
    /// transport-package code requires a category for) and 3, as TransportPackageManage tests them by number,
    /// on TransnationalFreightTypeEnum's scale (AT and CE). They stay apart from it: its callers store a value's
    /// name (ToString()), which a second name for the same value would make either one.
    /// </summary>
    public enum TransnationalFreightTypes : byte
    {
        全球吖件 = TransnationalFreightTypeEnum.AT,
        包裹件 = TransnationalFreightTypeEnum.CE
    }
}
