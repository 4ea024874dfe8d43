/*
 * Exposes international freight calculation as one method that hands all its inputs to
 * Cn2ForeignFreightFactory and returns the amount it computes.
 */
using Mellatec;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
using Mellatec.Api.Enums;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using System.Data.Entity.Core.Objects;
using System.Data.SqlClient;
using PelbeRex.Orders.Core.Cn2ForeignFreightCalculate;

namespace PelbeRex.Orders.Services
{
    public class OrderQuoteService : IOrderQuoteService
    {
        /// <summary>
        /// 计算国际运费
        /// </summary>
        /// <param name="rankId">为空时原始价格，用于区分是否类目级别计算</param>
        public decimal CalculateTransnationalFreight(TransnationalFreightModes transnational_freight_mode_id, ItemFreightTypes itemFreightTypeId, bool isBrandItem, FreightCalculateModes calculate_mode_id,decimal weight, decimal volumn, decimal orderSumWeight, decimal orderSumVolmn, decimal transnationalFreightDiscount, string currencyCode, int? rankId, int mallId)
        {
            // Freight mode is passed as an int, while item freight type and calculation mode are
            // narrowed to byte, so their enum values must fit in 0 to 255. The weights, volumes,
            // currency, rank, discount and mall are passed unchanged, followed by a fixed code.
            var calculataManager = new Cn2ForeignFreightFactory((int)(transnational_freight_mode_id)
                                            , weight
                                            , volumn
                                            , (byte)itemFreightTypeId
                                            , isBrandItem
                                            , orderSumWeight
                                            , orderSumVolmn
                                            , (byte)(int)(calculate_mode_id)
                                            , currencyCode
                                            , rankId
                                            , transnationalFreightDiscount
                                            , mallId
                                            , "KH");
            // The freight amount is read from the factory's Feight property.
            return calculataManager.Feight;
        }
    }
}
