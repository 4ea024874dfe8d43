/*
 * Declares the finance booking operations: amounts, balance, box, freight, order and purchase item
 * details, refunds and settlement centres. Every method takes the caller's ErpEntities as its
 * first argument rather than opening its own. This lets a caller book several amounts against one
 * context. Amounts are passed as a nullable credit and debit pair with a currency code.
 */
using System;
using System.Collections.Generic;
using Mellatec.Api.Domain.Orders;
using Mellatec.Data.SqlClient;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// Books amounts into the ERP's finance tables (finance amounts and their details, balance,
    /// box, freight, order and purchase item details, settlement centres) on the caller's context.
    /// </summary>
    public interface IFinanceAmountsServices
    {
        /// <summary>
        /// There are two overloads. This one takes the balance id and an operation time and returns
        /// a Guid. The next takes neither and returns the BalanceItemDetail object itself.
        /// </summary>
        Guid CreateBalanceItemDetail(ErpEntities db, long balance_id, decimal? credit, decimal? debit, byte? fee_item, string currency_code, Guid? fee_id, DateTime? operation_time);

        BalanceItemDetail CreateBalanceItemDetail(ErpEntities db, decimal? credit, decimal? debit, byte? fee_item, string currency_code, Guid? fee_id);

        /// <summary>
        /// This method and CreatePurchaseDetail2Refund take a refund serial number, an optional
        /// item id and a fee id, and report their outcome only as a bool.
        /// </summary>
        bool CreateOrderDetail2Refund(ErpEntities db, string refund_serial_no, long? customer_item_id, Guid fee_id);

        bool CreatePurchaseDetail2Refund(ErpEntities db, string refund_serial_no, long? purchase_item_id, Guid fee_id);

        /// <summary>
        /// Returns the FinanceAmount object rather than an id. Rate, dates and website_id are
        /// nullable, and remark defaults to null.
        /// </summary>
        FinanceAmount CreateFinaceAmount(ErpEntities db, Guid finance_account_id, decimal? rate, decimal? credit, decimal? debit, string currency_code, string out_id, DateTime? income_on, DateTime? payment_on, int? website_id, string remark = null);

        /// <summary>
        /// Here fee_item and fee_type_id are non-nullable bytes, unlike the nullable fee_item of
        /// CreateBalanceItemDetail. out_id and remark default to null.
        /// </summary>
        FinanceAmountDetail CreateFinanceAmountDetail(ErpEntities db, Guid account_id, decimal? credit, decimal? debit, string currency_code, Guid? fee_id, byte fee_item, byte fee_type_id, string out_id = null, string remark = null);

        Guid CreateBoxFreightItemDetail(ErpEntities db, string box_serial_no, byte fee_item, decimal? credit, decimal? debit, string currency_code, DateTime? operation_time, string order_no);

        /// <summary>
        /// Neither freight overload returns anything, unlike the Guid-returning item detail
        /// methods. The second overload adds a nullable detail_id.
        /// </summary>
        void CreateFreightItemDetail(ErpEntities db, string express_no, string company_name, byte fee_item, byte freight_type_id, decimal? credit, decimal? debit, string currency_code, DateTime? operation_time, string purchase_order_no);

        void CreateFreightItemDetail(ErpEntities db, string express_no, string company_name, byte fee_item, byte freight_type_id, decimal? credit, decimal? debit, string currency_code, DateTime? operation_time, string purchase_order_no, Guid? detail_id);

        /// <summary>
        /// Both order and purchase item details take quantity and price. Only the order form also
        /// takes a shop id and cn_price.
        /// </summary>
        Guid CreateOrderItemDetail(ErpEntities db, long order_id, long? item_id, long? shop_id, byte fee_item, decimal? credit, decimal? debit, int? quantity, decimal? price, decimal? cn_price, string currency_code, DateTime? operation_on);

        Guid CreatePurchaseItemDetail(ErpEntities db, long purchase_order_id, long? purchase_item_id, byte fee_item, decimal? credit, decimal? debit, int? quantity, decimal? price, string currency_code, DateTime? operation_on);

        /// <summary>
        /// Unlike most methods here, the settlement centre methods take operation_time as a
        /// required DateTime.
        /// </summary>
        Guid CreateFinanceSettlementCenter(ErpEntities db, byte settlement_type_id, Guid bussiness_id, string remark, Guid customer_id, string customer_name, Guid company_id, string company_name, bool is_internal, DateTime operation_time);

        Guid CreateFinanceSettlementCenterDetail(ErpEntities db, Guid settlement_id, byte fee_item_id, decimal? credit, decimal? debit, string currency_code, DateTime operation_time);

        /// <summary>
        /// Takes the orders to pay, the agent account, the pay time and the acting user's id and
        /// name, and reports success as a bool.
        /// </summary>
        bool PayPurchaseOrdersByFinance(ErpEntities db, List<PayPurchaseOrder> pur_list, long agent_account_id, DateTime pay_on, long user_id, string user_name);
    }
}
