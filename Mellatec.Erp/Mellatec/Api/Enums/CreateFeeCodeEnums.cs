namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a recorded stock-in's freight is calculated (PackageStockInRecord.CalculateFreightTypeId), the member 029's DealERPMessageHelper tests. No code tells the number: SignIn 1 is a plain chosen value.
    /// </summary>
    public enum CreateFeeCodeEnums
    {
        SignIn = 1
    }
}
