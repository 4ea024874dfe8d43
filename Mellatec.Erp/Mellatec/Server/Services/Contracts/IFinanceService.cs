using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;

namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The finance service: order fees (FeeTruck), balance accounts, partner-shop purchase
    /// settlements and the finance close check, with the members its callers use.
    /// </summary>
    public interface IFinanceService
    {
        Guid WarehousAccount { get; }

        bool Create(FeeTruck feeTruck);

        bool BatchCreateFeeTruck(List<FeeTruck> list);

        Guid GetBalanceAccountId(int AccountType, long LinkId);

        bool CreatePurchaseOrder2Settlement(long purchase_order_id, string user_name, long user_id);

        bool CheckFinanceCloseAccount(FinanceCloseType type, DateTime operation_time, int? website_id, string language);
    }
}
