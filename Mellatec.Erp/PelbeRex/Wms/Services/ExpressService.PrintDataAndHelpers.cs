using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Data.SqlClient;
using Newtonsoft.Json.Linq;
using PelbeRex.Wms.Services.Request;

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

        /// <summary>
        /// 获取本土单快递面单数据: the waybill print data of the business express of that id, else of that number, as 025's
        /// ExpresseCodManage gives it for the express print route.
        /// </summary>
        public ExpressPrintDataRequest GetLocalExpressPrintData(Guid? express_id, string express_no)
        {
            Guid id;
            using (var db = new ErpEntities())
            {
                var express = express_id.HasValue
                    ? db.BusinessExpresses.FirstOrDefault(x => x.ExpressId == express_id.Value)
                    : db.BusinessExpresses.FirstOrDefault(x => x.ExpressNo == express_no);
                if (express == null)
                {
                    throw new MellatecException("未找到相应的快递单！");
                }
                id = express.ExpressId;
            }
            var data = JObject.FromObject(new PelbeRex.OrdersApi.Core.Expresse.ExpresseCodManage().GetPrintData(new List<Guid> { id }).Single()).ToObject<ExpressPrintDataRequest>();
            data.IsSuccess = true;
            return data;
        }
    }
}
