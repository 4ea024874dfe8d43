namespace Mellatec.Api.Enums.BasicEtoEnums
{
    /// <summary>
    /// The kinds of step a fee-service message (CreateFeeServiceEto.StatusNodeType) carries, with the values its
    /// consumer (029's DealERPMessageHelper) dispatches on: 30, a package paid offline (ExpressService.ComfirmPay).
    /// </summary>
    public enum CreateFeeServiceStatusNodeEnums : byte
    {
        PaymentSuccess = 30
    }
}
