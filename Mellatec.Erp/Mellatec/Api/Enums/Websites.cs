namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The web sites (WebsiteId) whose orders get their VAT back with a refund. INTL and DH are 1035, the
    /// one site 028's FreightReturnCalculator works VAT out for (ReturnService refunds VAT only where
    /// that amount is above 0); Thailand's and PelberexVietnam's ids no code shows: 1 and 2 are chosen. moonTao.com, whose box
    /// payments take their own path (026's TransportBoxController: CutTransportBoxByType), is 3, chosen after them.
    /// JP, the site whose transport routes TransferLoadCarList offers (its WebSiteType), an id nothing here shows: 4, chosen.
    /// </summary>
    public enum Websites
    {
        Thailand = 1,
        PelberexVietnam = 2,
        JP = 4,
        INTL = 1035,
        DH = 1035,
        moonTaoDotCom = 3,
        /// <summary>The Malaysian site whose boxes 027's InternationalPackageBoxCollection bundles by category: 5, chosen.</summary>
        GlobalegrowData_MY = 5
    }
}
