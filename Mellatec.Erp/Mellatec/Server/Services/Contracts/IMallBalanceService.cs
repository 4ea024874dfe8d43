using System;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The purchase (mall) pay accounts' journal: what is paid from an account and what comes into it.
    /// </summary>
    public interface IMallBalanceService
    {
        bool Consume(ErpEntities db, int website_id, int ware_house_id, long pay_account_id, long? pay_actual_id, decimal pay, BuyPaymentTypes buy_payment_types, string currency_code, string out_trade_sn, string out_pay_sn, string order_no, string return_order_no, string remark, DateTime pay_on);

        bool Recharge(ErpEntities db, int website_id, int ware_house_id, long pay_account_id, decimal inceome, BuyIncomeTypes buy_income_types, string currency_code, decimal rate, string out_trade_sn, string OutPaySN, string order_no, string return_order_no, string remark);
    }
}
