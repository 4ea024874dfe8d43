/*
 * Supplies the fixed settings an IAsyncWorker host reads: a background worker, an empty
 * description and group, a constant name, start and end times of day, and an interval. It also has
 * a helper that passes purchase items to the order status service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity.Core.Objects;
using System.Threading.Tasks;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;

namespace PelbeRex.Wms.Services
{
    public partial class SystemAsyncPrcessingWorker : IAsyncWorker
    {
        /// <summary>
        /// Returned unchanged by the BackgroundWorker property.
        /// </summary>
        private BackgroundWorker _bw;

        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description
        {
            get { return string.Empty; }
        }

        public string GroupName
        {
            get { return string.Empty; }
        }

        public string Name
        {
            get { return "异步处理机制"; }
        }

        private async Task UpdateOrderItem(List<PurchaseItem> purchaseItemList)
        {
            // Resolves the order status service from the kernel and passes it the whole list at
            // the Create stock step.
            Mellatec.Kernel.GetService<IOrderStatusService>().UpdateOrderStatus(purchaseItemList, StockOperationStep.Create);
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(4, 0, 0); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(8, 0, 0); }
        }

        /// <summary>
        /// 间隔
        /// </summary>
        public int IntevalSecondes
        {
            // Counted in seconds, so 300 is five minutes.
            get { return 300; }
        }
    }
}
