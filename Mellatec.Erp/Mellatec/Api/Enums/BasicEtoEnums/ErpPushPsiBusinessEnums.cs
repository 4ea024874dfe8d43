namespace Mellatec.Api.Enums.BasicEtoEnums
{
    /// <summary>
    /// The kind of a business message the ERP pushes to the PSI system (ErpPushPsiBusinessEto.StatusNodeType), the member 029's DealPOSMessageHelper sends. No code tells the number: ErpOrderCreatedSuccess 1 (the POS stock-out's transport package is made) is a plain chosen value.
    /// </summary>
    public enum ErpPushPsiBusinessEnums : byte
    {
        ErpOrderCreatedSuccess = 1
    }
}
