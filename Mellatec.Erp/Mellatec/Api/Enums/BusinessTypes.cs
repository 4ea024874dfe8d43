namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The business a package's fee row belongs to (PackageItem2FinanceDetails.BusinessTypeId), the member 029's DealERPMessageHelper writes. No code tells the number: Express 1 is a plain chosen value.
    /// </summary>
    public enum BusinessTypes : byte
    {
        Express = 1
    }
}
