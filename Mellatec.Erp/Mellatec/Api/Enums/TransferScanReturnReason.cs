namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Why a loaded transfer goes back to its warehouse (SignBox/TransferScanReturn lists the names; the chosen
    /// one's text is the operation log's remark). 0 is "no reason chosen", which the page refuses; the other
    /// names and ids nothing here shows: chosen.
    /// </summary>
    public enum TransferScanReturnReason : byte
    {
        请选择 = 0,
        装错车 = 1,
        其他 = 2
    }
}
