using System.Collections.Generic;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Customer order items and their promotions to and from their XML form (OrderXmlService in
    /// PelbeRex.Orders.Services).
    /// </summary>
    public interface IOrderXmlService
    {
        List<Mellatec.Api.Domain.CustomerOrderItem> GetCustomerOrderItemsFromXml(string xml);

        string GetXmlFromCustomerOrderItems(List<Mellatec.Data.SqlClient.CustomerOrderItem> items);

        List<Mellatec.Api.Domain.ItemPromotion> GetCustomerOrderItemPromotionsFromXml(string xml);
    }
}
