namespace PelbeRex.Wms.Abroad.Web
{
    /// <summary>
    /// The site's message groups of its coded errors (MellatecException's context): BarCodeNotNull, the scan pages'
    /// "bar code must not be empty" (SignBox/TransferScanReturn). An id nothing here shows: 1, chosen.
    /// </summary>
    public enum Property
    {
        BarCodeNotNull = 1
    }
}
