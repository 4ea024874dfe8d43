using System;
using System.Linq;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;

namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// The express orders that the warehouse's package templates pay.
    /// </summary>
    public static class PelbeRexOrderCloudManage
    {
        /// <summary>
        /// Records the customer's express order at the warehouse as paid by the template's payment (its way and
        /// amount in a trace): paid now when it was not yet, waiting for dispatch. The caller saves the context.
        /// </summary>
        public static void UpdateStoragePaidMobileOrder(Guid expressId, long customerId, int? warehouseId, byte paymentTypeId, decimal amount, ErpEntities db)
        {
            var express = db.BusinessExpresses.FirstOrDefault(p => p.ExpressId == expressId && p.CustomerId == customerId && p.WarehouseId == warehouseId);
            if (express == null)
            {
                return;
            }
            express.PayOn = express.PayOn ?? DateTime.Now;
            express.ExpressStatuId = (byte)ExpressStatus.WaitDispatch;
            db.ExpressOperationTraces.AddObject(new ExpressOperationTrace
            {
                UniqueId = Guid.NewGuid(),
                ExpressId = express.ExpressId,
                ExpressStatuId = (byte)ExpressStatus.WaitDispatch,
                OperationName = "PaymentType " + paymentTypeId + ": " + amount,
                OperationOn = DateTime.Now
            });
        }
    }
}
