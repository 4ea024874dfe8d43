namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The kinds of company that IBasicService.GetCompanies lists; the values are the ids of
    /// dbo.CompanyTypes (Company2CompanyTypes.TypeId), which no code here shows, given in this order.
    /// </summary>
    public enum CompanyTypes : byte
    {
        LogisticsCompany = 1,
        ExpressCompany = 2,
        SelfExpress = 3,
        Freight = 4
    }
}
