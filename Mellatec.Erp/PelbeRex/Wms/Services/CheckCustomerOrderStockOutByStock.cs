/*
 * Implements a background worker whose constructor reads its active time window and polling
 * interval from settings stored for this worker type, falling back to 08:00–15:00 every 300
 * seconds when no settings exist. Run only stores the supplied BackgroundWorker, which the
 * BackgroundWorker property then returns; before Run is called that property is null.
 * GetWarProductStock checks one warehouse's stock for a product or SKU and either returns an
 * allocation record for the requested quantity or throws.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using PelbeRex.Wms.Core;
using Mellatec.Api.Domain.Stock;
using PelbeRex.Data.Finance.SqlClient;
using Mellatec.Configuration;
using Mellatec.Api.Domain.Finance;
using Newtonsoft.Json;
using Pelberex.Shop.Data.SqlClient;
using Mellatec.Common.Extensions;
using DeletionStateCode = Mellatec.Api.DeletionStateCode;
using WorkflowAsyncWorkerType = Mellatec.Api.Enums.AsyncWorkerType;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 下单后检测客户订单库存是否充足：2C发货订单里，出库总量为0的订单自动出库
    /// </summary>
    public class CheckCustomerOrderStockOutByStock : IAsyncWorker
    {
        private BackgroundWorker _bw;
        public CheckCustomerOrderStockOutByStock()
        {
            int fromhour = 8;
            int frommintue = 0;
            int fromsecond = 0;
            int endhour = 15;
            int endMinute = 0;
            int endSecond = 0;
            int interval = 300;
            // Settings are looked up per worker type; when none are found, the defaults above stay
            // in effect.
            var Settings = PublicMethod.GetAsyncWorker((byte)WorkflowAsyncWorkerType.CustomerOrderStockOutByStock);//线程设置独立
            if (Settings.IsNotNull())
            {
                fromhour = Settings.FromHour;
                frommintue = Settings.FromMinute;
                fromsecond = Settings.FromSecond;
                endhour = Settings.EndHour;
                endMinute = Settings.EndMinute;
                endSecond = Settings.EndSecond;
                interval = Settings.Interval;
            }
            FromTime = new TimeSpan(fromhour, frommintue, fromsecond);
            EndTime = new TimeSpan(endhour, endMinute, endSecond);
            IntevalSecondes = interval;
        }
        public TimeSpan EndTime { get; set; }
        public TimeSpan FromTime { get; set; }
        public int IntevalSecondes { get; set; }
        public System.ComponentModel.BackgroundWorker BackgroundWorker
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
            get { return "2C客户订单检测自动出库"; }
        }

        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
        }

        private ProductStocks GetWarProductStock(ErpEntities db, int wareId, Guid product_uniqueid, Guid? sku_id, int qty, Guid? item_id)
        {
            // Only unlocked, undeleted rows count. A null sku_id matches only rows with a null
            // SkuID, so product-level stock and SKU stock are kept apart.
            var stock = db.ProductStocks.FirstOrDefault(p => p.WarehouseId == wareId && p.ProductUniqueId == product_uniqueid && (sku_id.HasValue ? p.SkuID == sku_id : p.SkuID == null) && p.DeletionStateCode == (int)DeletionStateCode.NotDelete && p.IsLock == false);
            if (stock != null)
            {
                // Equal quantity is enough: with 10 in stock, a request for 10 passes and a
                // request for 11 throws.
                if (stock.StockQuantity >= qty)
                {
                    // Returns a new object rather than the stock row. StorageQuantity holds the
                    // requested quantity, and ItemId links the allocation back to its item.
                    return new ProductStocks()
                    {
                        ProductUniqueId = stock.ProductUniqueId,
                        SkuID = stock.SkuID,
                        WarehouseId = stock.WarehouseId,
                        StorageQuantity = qty,
                        ItemId = item_id
                    };
                }
                else
                {
                    throw new Exception("库存不足");
                }
            }
            else
            {
                throw new Exception("未找到库存");
            }
        }
    }
}
