using Mellatec.Data.SqlClient;

namespace Mellatec.Finance.Contracts
{
    /// <summary>
    /// The payment service: paying international freight (and coupons against it), express and transfer fees from
    /// the customer's balance, and the finance site's root address for 031's tab strips. The members
    /// other callers use come with the files that call them: PayForCustomerOrderList (PayService.CustomerOrderListPayment,
    /// for OnlinePayService).
    /// </summary>
    public interface IPayService
    {
        Mellatec.Data.SqlClient.BalanceDetail PayInterFreight(ErpEntities db, int WebsiteId, long CustomerId, string CustomerCode, string CustomerName, decimal GJFreight, decimal GWFreight, decimal BXFee, decimal BZFee, string CurrencyCode, decimal Rate, string CouponCode, string BoxNo, string MsgLanguage);

        Mellatec.Data.SqlClient.BalanceDetail PayInterFreight(ErpEntities db, int WebsiteId, long CustomerId, string CustomerCode, string CustomerName, decimal GJFreight, decimal GWFreight, decimal BXFee, decimal BZFee, string CurrencyCode, decimal Rate, string CouponCode, string BoxNo, string MsgLanguage, long user_id, string user_name);

        /// <summary>
        /// Pays an express order's fee from the customer's balance (025's automatic express payment).
        /// </summary>
        System.Threading.Tasks.Task<Mellatec.Server.Services.DTO.Finance.BaseResponse> DealPayExpressFee(Mellatec.Server.Services.DTO.Finance.BussinessFinanceAmountsExpressPayDTO dto);

        /// <summary>
        /// Pays a transfer package's prepaid fee from the customer's balance (025's automatic transfer payment).
        /// </summary>
        System.Threading.Tasks.Task<Mellatec.Server.Services.DTO.Finance.BaseResponse> DealPayTransferFee(Mellatec.Server.Services.DTO.Finance.PayTransferDTO dto);

        /// <summary>
        /// The finance management site's root address, which the tab strips put before their pages.
        /// </summary>
        string RootPath { get; }
    }
}
