namespace Mellatec.Api.Enums
{
    /// <summary>
    /// Right codes (the passport's Rights.RightCode) that the overseas site's pages name by this enum:
    /// TransferScanReturn opens the transfer return scan (SignBox/TransferScanReturn). An id nothing here shows: 151, chosen (TransferLoadCar checks 61 and 62).
    /// </summary>
    public enum Rights
    {
        TransferScanReturn = 151
    }
}
