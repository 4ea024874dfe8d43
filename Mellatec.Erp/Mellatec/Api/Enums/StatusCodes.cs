namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The order API's status codes, grouped by what they describe. The numbers are this code's
    /// own, on the scales the order payment's other enums use (CustomerOrderItemStatus,
    /// CustomerOrderStatus, PurchaseFinancial, PurchaseGoodsStatu, PurchaseOrderType).
    /// </summary>
    public static class StatusCodes
    {
        /// <summary>
        /// Where a customer order item stands (CustomerOrderItems.Status): after BACK and before
        /// CONFIRMD_NO_INSTOCK a payment moves it on; AUDITED_UNPAID waits for a make-up payment.
        /// </summary>
        public static class CustomerOrderItem
        {
            public const byte BACK = 10;
            public const byte AUDITED_UNPAID = 15;
            public const byte PAYED = 20;
            public const byte CONFIRMD_NO_INSTOCK = 30;
            public const byte CONFIRMD_SUCCESS = 30;
        }

        /// <summary>
        /// Where a customer order stands (CustomerOrders.Status): payable after BACK, paid from PAYED.
        /// </summary>
        public enum CustomerOrder : byte
        {
            BACK = 10,
            PAYED = 20
        }

        /// <summary>
        /// Where a customer order comes from (CustomerOrders.CustomerOrderSourceId): WAP_CZ_API, a
        /// phone top-up, is the 40 that PayForCustomerOrder writes by number.
        /// </summary>
        public enum CustomerOrder2Source : byte
        {
            WAP_CZ_API = 40
        }

        /// <summary>
        /// A purchase order's type (PurchaseOrders.PurchaseOrderTypeId): a customer order's purchase.
        /// </summary>
        public enum Purchase2type : byte
        {
            CustomerOrder = 2
        }

        /// <summary>
        /// A row's deletion state (DeletionStateCode): 0, as the payment code writes it by number.
        /// </summary>
        public enum DeletionStates : byte
        {
            NotDeleted = 0
        }

        /// <summary>
        /// Where a purchase order's money stands (PurchaseFinancialStatuId): paid.
        /// </summary>
        public enum PurchaseFinancialStatus : byte
        {
            PAYED = 2
        }

        /// <summary>
        /// Where a purchase order's goods stand (PurchaseGoodsStatuId): paid, not yet shipped.
        /// </summary>
        public enum PurchaseGoodsStatus : byte
        {
            NOT_SHIPMENT = 2
        }

        /// <summary>
        /// The fee item of an order's finance detail (OrderItem2FinanceDetails.FeeItem): the order's
        /// receivable, the same number as OrderItem2FinanceDetailsFeeItem.AccountPaymentFee.
        /// </summary>
        public enum TypesForOrderItemDetail : byte
        {
            ORDERRECEIVABLES = 1
        }

        /// <summary>
        /// The fee item of a balance item detail (BalanceItemDetails): the rest of a payment.
        /// </summary>
        public enum ChargeFeeItems : byte
        {
            OTHER = 1
        }
    }
}
