using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// A customer's balance (wallet) ledger, BalanceDetails: what the customer has in a currency,
    /// and the entries that pay from it, pay into it and hold part of it. The entries are added to
    /// the caller's context, which saves them with the rest of its work.
    /// </summary>
    public interface ICustomerBalanceService
    {
        decimal GetCustomerBalance(long customer_id, string currency_code, bool with_frozen = false);

        BalanceDetail CreateConsume(ErpEntities db, int websiteId, long customerId, string customerName, PaymentModes paymentOptionId, decimal amount, decimal actualPaymentAmount, string currencyCode, string orderNo = null, string returnOrderNo = null, long? serialId = null, string remark = null);

        bool Consume(ErpEntities db, int websiteId, long customerId, string customerName, PaymentModes paymentOptionId, decimal amount, decimal actualPaymentAmount, string currencyCode, string orderNo = null, string returnOrderNo = null, long? serialId = null, string remark = null);

        BalanceDetail CreateRecharge(ErpEntities db, int websiteId, long customerId, string customerName, IncomeModes incomeMode, decimal amount, string currencyCode, string orderNo = null, string returnOrderNo = null, long? serialId = null, string remark = null);

        bool Recharge(ErpEntities db, int websiteId, long customerId, string customerName, IncomeModes incomeMode, decimal amount, string currencyCode, string orderNo = null, string returnOrderNo = null, long? serialId = null, string remark = null);

        BalanceDetail FinanceRecharge(ErpEntities db, int websiteId, long customerId, string customerName, IncomeModes incomeMode, decimal amount, string currencyCode, string orderNo = null, string returnOrderNo = null, long? serialId = null, string remark = null);

        void Frozen(ErpEntities db, int website_id, long customer_id, string customer_name, decimal amount, string currency_code, string remark);
    }
}
