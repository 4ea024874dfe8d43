namespace Mellatec.Api.Enums.BasicEtoEnums
{
    /// <summary>
    /// The kinds of step a fee-service message (CreateFeeServiceEto.StatusNodeType) carries, with the values its
    /// consumer (029's DealERPMessageHelper) dispatches on: 30, a package paid offline (ExpressService.ComfirmPay). ReceiveRecord, a container's
    /// overseas receipt booked (the step 029's CalculateCollectBoxFreightAsync logs), has an id no code gives: 31 here.
    /// </summary>
    public enum CreateFeeServiceStatusNodeEnums : byte
    {
        PaymentSuccess = 30,
        ReceiveRecord = 31
    }
}
