using Mellatec.Api.Enums;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Order quotes (OrderQuoteService in PelbeRex.Orders.Services).
    /// </summary>
    public interface IOrderQuoteService
    {
        /// <summary>
        /// The cross-border freight of an item by the tiers of its transport mode, goods class,
        /// brand and calculation mode; rankId null gives the original price.
        /// </summary>
        decimal CalculateTransnationalFreight(TransnationalFreightModes transnational_freight_mode_id, ItemFreightTypes itemFreightTypeId, bool isBrandItem, FreightCalculateModes calculate_mode_id, decimal weight, decimal volumn, decimal orderSumWeight, decimal orderSumVolmn, decimal transnationalFreightDiscount, string currencyCode, int? rankId, int mallId);
    }
}
