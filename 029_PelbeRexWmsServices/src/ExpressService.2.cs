using System;
using System.Linq;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// The helpers ExpressService.cs calls that its file does not hold.
    /// </summary>
    public partial class ExpressService
    {
        /// <summary>
        /// Whether the express package's fee of that kind (PackageItem2FinanceDetails.FeeItem) is already paid:
        /// a payment record of the package (StatuId 1, as every payment here writes it) that names the fee among
        /// its items.
        /// </summary>
        private bool HasPaymentRecord(ErpEntities db, Guid express_id, byte fee_item)
        {
            return (from record in db.ExpressPaymentRecords
                    join link in db.ExpressPaymentRecord2Items on record.UniqueId equals link.PaymentRecordId
                    join fee in db.PackageItem2FinanceDetails on link.FeeId equals fee.ID
                    where record.ExpressId == express_id && record.StatuId == 1 && fee.PackageId == express_id && fee.FeeItem == fee_item
                    select record.UniqueId).Any();
        }

        /// <summary>
        /// The target warehouse of the customer's latest business express package; 0 when the customer has none.
        /// </summary>
        private long GetTargetWarehouseIdByExpress(long customer_id)
        {
            using (var db = new ErpEntities())
            {
                var express = db.BusinessExpresses.Where(p => p.CustomerId == customer_id && p.TargetWarehouseId != null)
                    .OrderByDescending(p => p.CreatedOn).FirstOrDefault();
                return express == null ? 0 : express.TargetWarehouseId.Value;
            }
        }
    }
}
