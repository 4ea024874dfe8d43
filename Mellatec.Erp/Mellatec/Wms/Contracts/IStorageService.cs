using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;

namespace Mellatec.Wms.Contracts
{
    /// <summary>
    /// The warehouse's storage jobs (StorageService in PelbeRex.Wms.Services): the warehouse sites' root
    /// addresses, express orders and stock-in details of purchases, the freight of transport boxes and
    /// the freight mail, the stock-out orders made for stocked-in goods.
    /// </summary>
    public interface IStorageService
    {
        /// <summary>
        /// The local warehouse site's root address, read from the configuration on each access.
        /// </summary>
        string RootPath { get; }

        /// <summary>
        /// The overseas warehouse site's root address, read from the configuration on each access.
        /// </summary>
        string AbroadRootPath { get; }

        /// <summary>
        /// Mails the customer the freight of a transport box (the mail's kind chosen by MailClass).
        /// </summary>
        bool sendMaill(MailClass MailClass, string language, CustomerOrder customer_order, List<StockInOrderDetail> stock_in_order_detail, StockOutBox transport_box, bool is_consum_freight, decimal cn_2_th_freight, decimal th_2_th_freight, decimal balance);

        /// <summary>
        /// Charges a transport box's freight, less the coupon; the fees charged.
        /// </summary>
        List<FeeTruck> CutTransportBoxFreightAmount(ErpEntities db, StockOutBox stock_out_box, decimal? total_amount, decimal coupon_amount);

        /// <summary>
        /// The China-to-overseas freight of an order's goods by weight and volume.
        /// </summary>
        decimal GetCustomerOrderCN2THFreightAmount(ErpEntities db, string order_no, decimal weight, decimal volume, bool is_brand, byte transport_type_id);

        /// <summary>
        /// The express company's name recognised from a tracking number.
        /// </summary>
        string GetCompanyNameByExpressNo(string express_no);

        int GetExpressOrderStatuByExpressOrderId(ErpEntities db, long express_order_id);

        ExpressOrders2PurchaseItems CreateExpressOrderItemByExpressOrder(ErpEntities db, long express_order_id, long purchase_item_id, int quantity);

        StockInOrderDetail CreateStockInOrderDetail(ErpEntities db, long stock_in_order_id, string good_name, long good_id, long purchase_item_id, int quantity);

        /// <summary>
        /// Adds a purchase's items to the express order already registered under unique_id.
        /// </summary>
        bool SaveExpressOrder(ErpEntities db, PurchaseOrder purchaseOrder, List<PurchaseItem> items, List<ExpressOrders2PurchaseItems> express_orders_2_purchase_order_items, Guid unique_id, DateTime sent_on, long created_by_id, string created_by_name, Guid page_id);

        /// <summary>
        /// Enters a seller's shipment of a purchase as a new express order (parcel) from the given
        /// source, links the purchase items to it and moves the items, the purchase order and the
        /// customer order on; refused when the tracking number is entered already or nothing ships.
        /// </summary>
        bool SaveExpressOrder(ErpEntities db, PurchaseOrder purchaseOrder, List<PurchaseItem> items, List<ExpressOrders2PurchaseItems> express_orders_2_purchase_order_items, byte stock_in_mode_id, long express_company_id, string express_order_no, DateTime sent_on, long created_by_id, string created_by_name, Guid page_id, PackageSources pack_source_id);

        /// <summary>
        /// The budgeted freight of a cross-border (CTW) order number.
        /// </summary>
        decimal CTWOrderNoBudgetFreightAmount(ErpEntities db, string ctw_order_no);

        /// <summary>
        /// The freight actually paid for a cross-border (CTW) order number.
        /// </summary>
        decimal CTWOrderNoActualPaymentFreightAmount(ErpEntities db, string ctw_order_no);

        /// <summary>
        /// Registers a parcel that arrived without an owner as an express order of the warehouse.
        /// </summary>
        ExpressOrder CreateOwnerlessExpressOrder(ErpEntities db, long company_id, string express_no, int warehouse_id, byte express_order_statu_id, byte freight_mode_id, decimal amount, decimal? weight, decimal? volume, int box_count, decimal payment_amount);

        /// <summary>
        /// Makes one stock-out order of the given type for the stock-in orders (by unique id) still
        /// waiting to go out and in no stock-out order, to the customer order's receiver (given by
        /// id with its target warehouse, or else the first stock-in order's); false when none of
        /// them waits.
        /// </summary>
        bool CreateStockOutOrder(List<Guid> stock_in_unique_ids, int? warehouse_id, long? customer_order_id, StockOutTypes stock_out_types);

        /// <summary>
        /// Makes the stock-out order for a customer order's stocked-in goods waiting in normal locations.
        /// </summary>
        bool CreateStockOutOrder(Guid customer_order_unique_id, StockOutTypes stock_out_types);

        /// <summary>
        /// Makes one stock-out order for the stocked-in goods of all customer orders shipped together
        /// under the combined shipping identifier.
        /// </summary>
        bool CreateStockOutOrderByCombinedShippingIdentifier(Guid combined_unique_id, StockOutTypes stock_out_types);

        /// <summary>
        /// Adds (unsaved) a stock-out order to the receiver's address, from one warehouse to another.
        /// </summary>
        Mellatec.Data.SqlClient.StockOutOrder CreateStockOutOrder(ErpEntities db, string customer_code, int warehouse_id, int target_warehouse_id, long district_id, string address, string postalCode, string receiver_name, string mobile, string phone, StockOutTypes stock_out_type);

        /// <summary>
        /// Makes and saves a stock-out order of ownerless stock-in orders, from one warehouse to another.
        /// </summary>
        bool CreateStockOutOrderByOwnerless(ErpEntities db, List<Guid> stock_in_unique_ids, int warehouse_id, int target_warehouse_id, StockOutTypes stock_out_type);

        /// <summary>
        /// Records (unsaved) the freight of a parcel of an express company.
        /// </summary>
        bool CreateExpressFreightRecord(ErpEntities db, long company_id, string express_no, long express_order_id, long? return_order_id, byte? receiver_freight_mode_id, byte? return_freight_mode_id, decimal amount, int warehouse_id, decimal extra_amount, decimal payment_amount, ExpressFreightTypes express_freight_type, bool? is_payment_vcb);
    }
}
