using System;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;
using TransportPackage = Mellatec.Data.SqlClient.TransportPackage;

namespace Mellatec.B2B.Orders.Contracts
{
    /// <summary>
    /// The customer and purchase order service (OrderService in PelbeRex.Orders.Services): the
    /// members that the order API, the warehouse web site, the WMS services, the web controls and
    /// 024's workers call, and the Orders API's Taobao sync.
    /// </summary>
    public interface IOrderService
    {
        /// <summary>
        /// The back office's customer order pages, which links are built under.
        /// </summary>
        string CustomerOrderRootPath { get; }

        /// <summary>
        /// The back office's purchase order pages, which links are built under.
        /// </summary>
        string PurchaseRootPath { get; }

        /// <summary>
        /// Cancels the customer order: by the customer (is_customer_cancel, with the reason the
        /// customer picked) or by the system (an order left unpaid); false when it can't be cancelled.
        /// </summary>
        bool CancelCustomerOrder(Guid customer_order_unique_id, long customer_id, bool is_customer_cancel, byte cancel_reason_type_id = 0);

        void Outbound(Guid orderid);

        Mellatec.Data.SqlClient.CustomerOrder CreateCustomerOrderByTransportPackage(ErpEntities db, Mellatec.Data.SqlClient.TransportPackage transport_package, CustomerLoginAccount user, int abroad_warehouse_id, string language);

        Mellatec.Data.SqlClient.CustomerOrderItem CreateCustomerOrderItem(ErpEntities db, long order_id, long user_id, string user_name);

        PurchaseOrder CreatePurchaseOrder(ErpEntities db, string order_no, int warehouse_id, string receiver_name, string mobile);

        PurchaseItem CreatePurchaseItem(ErpEntities db, long purchase_order_id, long customer_order_item_id);

        bool CreateFeeTruckByBoxCost(string order_no, decimal box_cost, string currency_code);

        Freight GetCN2THFreightByFreightScheme(ErpEntities db, Guid scheme_unique_id, decimal weight, decimal volume, byte freight_mode_id, bool is_brand, byte? calculate_mode_id, decimal freight_discount);

        Mellatec.Data.SqlClient.CustomerOrder GetCustomerOrderByBoxId(ErpEntities db, Guid box_unique_id);

        int GetPurchaseOrderItemsTotalQuantity(ErpEntities db, string order_no);

        /// <summary>
        /// The status of the given customer orders and items, from a current to a target
        /// MemberOrdersStatus, on the caller's context (029's SaveExpressOrder calls it).
        /// </summary>
        void UpdateCustomerOrderStatus(long[] customer_order_ids, Mellatec.Api.Enums.MemberOrdersStatus customer_order_current_status, Mellatec.Api.Enums.MemberOrdersStatus customer_order_target_status, long[] customer_order_item_ids, Mellatec.Api.Enums.MemberOrdersStatus customer_order_item_current_status, Mellatec.Api.Enums.MemberOrdersStatus customer_order_item_target_status, DateTime last_modified_on, ErpEntities db);

        /// <summary>
        /// Saves what the Taobao sync assistant read of a Taobao order (state, payment, parcels) on
        /// its purchase order; the text tells what was done.
        /// </summary>
        string SysTaobaoOrders(TaobaoOrder order);

        /// <summary>
        /// Adds a line to the customer order's trace in the caller's context (saved by the caller).
        /// </summary>
        bool AddCustomerOrderTraceMessage(ErpEntities db, CustomerOrder customer_order, Mellatec.Api.MessageFormats message_format, string param_1, string param_2, string param_3, string param_4, string param_5, string param_6, int operator_id, string operator_name);
    }
}
