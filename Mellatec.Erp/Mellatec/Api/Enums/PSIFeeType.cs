namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kind of fees a PSI fee message (Mellatec.Api.Eto.PSIFeeItemsEto.FeeType) carries: Estimated 1, the estimated fees
    /// that 027's OnlineBoxConfirmFee confirms (it writes 1); InboundDownship 2, the actual freight charged after the
    /// inbound unloading (027's CustomerInvoiceBuckleUp), a plain chosen value: nothing here tells it.
    /// </summary>
    public enum PSIFeeType
    {
        Estimated = 1,
        InboundDownship = 2
    }
}
