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
    /// the freight mail. Members whose parameter types no part declares yet (StockOutTypes) wait
    /// with those types.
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
        /// Registers a new express order (parcel) of the purchase by the company and its number, with
        /// the purchase's items in it.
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
    }
}
