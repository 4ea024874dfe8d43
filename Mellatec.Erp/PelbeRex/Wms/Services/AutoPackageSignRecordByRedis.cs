/*
 * Takes one queued package sign-in record from the central cache each time Run is called and
 * records it in the ERP database as a PackageSignRecord. It first corrects the carrier id from the
 * express number's length and prefix, and it rejects a record whose number and carrier are already
 * stored. It then either creates an express order (from a transport package, or as an ownerless
 * order possibly linked to a seller-shop package), or marks an existing pre-stored or unsigned
 * order as signed. After the first save it pushes purchase-item and customer-order status updates
 * through IOrderStatusService, then flags the sign record as synced in a second save. Every
 * failure is caught and reported through the BackgroundWorker instead of being thrown.
 */
using Pelberex.Shop.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Mellatec;
using Mellatec.Api.Domain.Express;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Wms.Contracts;
using SignPackageRecord = Mellatec.Api.Domain.Express.SyncSignPackageRecord;
using ExpressOrderStatu = Mellatec.Wms.Enums.ExpressOrderStatus;
using PackageReceiveFreightMode = Mellatec.Data.SqlClient.PackageReceiveFreightModes;
using ExpressOrderOwnerStatus = Mellatec.Api.Enums.ExpressOrderOwnerStatu;

namespace PelbeRex.Wms.Services
{
    public class AutoPackageSignRecordByRedis : IAsyncWorker
    {
        /// <summary>
        /// Stays null until Run is first called; the BackgroundWorker property returns it with a
        /// null-forgiving operator, so reading that property earlier gives null.
        /// </summary>
        private BackgroundWorker? _bw = null;

        public string Description => Name;

        /// <summary>
        /// Together with FromTime, this gives the worker a window from 07:00 up to the end of the
        /// day; IntevalSecondes sets a one-second interval.
        /// </summary>
        public TimeSpan EndTime => new TimeSpan(24, 0, 0);

        public TimeSpan FromTime => new TimeSpan(7, 0, 0);

        public string GroupName => "tpSysRedis";

        public int IntevalSecondes => 1;

        public string Name => "解析包裹扫描";

        public BackgroundWorker BackgroundWorker => _bw!;

        [Obsolete]
        public void Run(BackgroundWorker bw)
        {
            // Declared outside the try so the catch block can name the package. It stays empty if
            // the failure happens before a record is popped.
            string expressNo = string.Empty;
            _bw = bw;
            try
            {
                //从队列获取一个要记录的包裹
                ICenterCacheService cacheService = Kernel.GetService<ICenterCacheService>();
                IThirdStorageService storageApiService = Kernel.GetService<IThirdStorageService>();
                IStorageService storageService = Kernel.GetService<IStorageService>();
                // Removes at most one record per run. When the queue is empty the method does
                // nothing and reports nothing.
                SignPackageRecord? packageRecord = cacheService.LPop<SignPackageRecord>("SignPackageRecord");
                if (packageRecord is not null)
                {
                    expressNo = packageRecord.ExpressNo;
                    using ErpEntities erp = new();
                    var _CompanyId = packageRecord.CompanyId;
                    // Only these four carrier ids are re-checked, and the number is matched
                    // against each of them. Any other id is kept as sent.
                    if (packageRecord.CompanyId == 46 || packageRecord.CompanyId == 40 || packageRecord.CompanyId == 54 || packageRecord.CompanyId == 47)
                    {
                        // Only the trimmed copy is used for the prefix tests; the stored ExpressNo
                        // keeps its original spacing.
                        var chars = packageRecord.ExpressNo.Trim();
                        var length = chars.Length;
                        // Worked example: a 15-character number starting "YT" becomes 40 and one
                        // starting "77" becomes 47. One starting "3" or "4" becomes 54, and a
                        // 14-character number starting "7" becomes 46. A number with no matching
                        // length or prefix keeps the id it came with.
                        if (length == 15)
                        {
                            if (chars.Substring(0, 2).ToUpper() == "YT")
                            {
                                _CompanyId = 40;  //圆通
                            }
                            else if (chars.Substring(0, 2).ToUpper() == "77")
                            {
                                _CompanyId = 47;
                            }
                            else if (chars.Substring(0, 1).ToUpper() == "3" || chars.Substring(0, 1).ToUpper() == "4")
                            {
                                _CompanyId = 54;  //中通
                            }
                        }
                        else if (length == 14)
                        {
                            if (chars.Substring(0, 1).ToUpper() == "7")
                                _CompanyId = 46;  //德邦 
                        }
                    }
                    // The corrected id is written back before the duplicate check, so duplicates
                    // are judged by number plus corrected carrier.
                    packageRecord.CompanyId = _CompanyId;
                    if (erp.PackageSignRecords.FirstOrDefault(p => p.ExpressNo == packageRecord.ExpressNo && p.CompanyId == packageRecord.CompanyId) is not null)
                    {
                        // Thrown inside the try, so a duplicate is only reported as a parse
                        // failure. Nothing is saved for it.
                        throw new MellatecException("重复添加");
                    }
                    PackageSignRecord packageSignRecord = new PackageSignRecord()
                    {
                        UniqueId = Guid.NewGuid(),
                        ExpressNo = packageRecord.ExpressNo,
                        CompanyId = packageRecord.CompanyId,
                        WarehouseId = packageRecord.WarehouseId,
                        SignInById = packageRecord.SignInById,
                        SignInByName = packageRecord.SignInByName,
                        SignInOn = packageRecord.SignInOn,
                        IsSync = false
                    };
                    // The new record is pending from here on. It makes the first SaveChanges below
                    // write at least one row in normal operation.
                    erp.PackageSignRecords.AddObject(packageSignRecord);
                    // Express orders and transport packages created more than six months ago, or
                    // with a non-zero deletion state, are ignored when matching by express number.
                    DateTime lastDate = DateTime.Now.AddMonths(-6);

                    Guid? _customerOrderId = null;
                    Mellatec.Data.SqlClient.ExpressOrder? expressOrder = erp.ExpressOrders.FirstOrDefault(
                        a => a.ExpressNo == packageSignRecord.ExpressNo && a.DeletionStateCode == 0 && a.CreatedOn >= lastDate);


                    // Filled only in the branch that signs an existing order. A non-empty list
                    // later triggers the stock-in status update.
                    List<PurchaseItem> purchaseItemList = new List<PurchaseItem>();
                    if (expressOrder is null)
                    {
                        var transpack = erp.TransportPackages.FirstOrDefault(p => p.ExpressNo == packageSignRecord.ExpressNo
                        && p.DeletionStateCode == 0 && p.CreatedOn >= lastDate);
                        if (transpack != null)
                        {
                            #region 包裹明细信息

                            // Packages whose status is already 5 or higher are left unchanged, and
                            // no express order is created for them; only the sign record is saved.
                            if (transpack.TransportPackageStatuId < 5)
                            {
                                expressOrder = storageApiService.CreateExpressOrderByTransportPackage(
                                    erp, packageSignRecord.ExpressNo, packageSignRecord.CompanyId, packageSignRecord.WarehouseId, (byte)TransportPackageStatus.SignIn, (byte)PackageType.TransportPackage,
                                    0, null, null, 1, 0);

                                //更新运单的状态
                                if (expressOrder is not null)
                                    expressOrder.IsOnLocation = true;
                                transpack.ExpressCompanyId = packageSignRecord.CompanyId;
                                // The package is moved to SignIn even if the creation call
                                // returned no order.
                                transpack.TransportPackageStatuId = (byte)TransportPackageStatus.SignIn;

                                // The customer code is copied only when the creation call above returned an order.
                                if (expressOrder is not null)
                                    expressOrder.CustomerCode = transpack.CustomerCode;
                                // Stored as UTC plus eight hours, the same offset used for the QC
                                // timestamp below.
                                transpack.ChinaSignInOn = DateTime.UtcNow.AddHours(8);

                            }
                            #endregion
                        }
                        else
                        {
                            #region 普通运单
                            // Reached when neither an express order nor a transport package
                            // matches. The order is created already Signed and is then filled with
                            // the sign-in details.
                            expressOrder = storageService.CreateOwnerlessExpressOrder(erp, packageSignRecord.CompanyId, packageSignRecord.ExpressNo, packageSignRecord.WarehouseId,
                                (byte)ExpressOrderStatu.Signed, (byte)PackageType.Normal, 0, null, null, 1, 0);
                            expressOrder.IsOnLocation = true;
                            expressOrder.SignInById = packageSignRecord.SignInById;
                            expressOrder.SignInOn = packageSignRecord.SignInOn;
                            expressOrder.SignInByName = packageSignRecord.SignInByName;

                            using PelbeRex_SellersEntities shopDb = new PelbeRex_SellersEntities();
                            var checkShopPackage = shopDb.ShopPackages
                                    .FirstOrDefault(p => p.ExpressNo == packageSignRecord.ExpressNo);
                            // A matching shop package is looked up by express number alone, in the
                            // separate seller database.
                            if (checkShopPackage is not null)
                            {
                                expressOrder.OwnerStatuId = (byte)ExpressOrderOwnerStatus.Distribution;
                                expressOrder.CustomerOrderNo = checkShopPackage.OrderNo;
                                expressOrder.PackageSourceId = 5;

                                //绑定完成后 需要寻找相关只能的客户订单进行订单状态更新（分拣中）
                                List<ShopPackageItems> shopPackageItems = shopDb.ShopPackageItems
                                        .Where(p => p.PackageId == checkShopPackage.Id)
                                        .ToList();
                                // For each shop package item, the matching seller order item's
                                // OutItemId is used to find the ERP customer order item. Its
                                // status is changed on the ERP context, so the ERP saves persist
                                // it.
                                if (shopPackageItems.Count() > 0)
                                {
                                    foreach (var item in shopPackageItems)
                                    {
                                        var ordItem = shopDb.OrderItems.FirstOrDefault(p => p.ItemId == item.ItemId);
                                        if (ordItem is not null)
                                        {
                                            var galrenexItem = erp.CustomerOrderItems.FirstOrDefault(p => p.UniqueId == ordItem.OutItemId);
                                            if (galrenexItem is not null && galrenexItem is not null)
                                            {
                                                // Only the first customer order found sets the
                                                // customer code and the id. Items from other orders
                                                // still get status 140, but only that first order's
                                                // status is refreshed after saving.
                                                if (_customerOrderId is null)
                                                {
                                                    var customerOrder = erp.CustomerOrders.FirstOrDefault(p => p.OrderId == galrenexItem.OrderId);
                                                    if (customerOrder is not null)
                                                    {
                                                        expressOrder.CustomerCode = customerOrder.CustomerCode;
                                                        _customerOrderId = customerOrder.UniqueId;
                                                    }
                                                }
                                                galrenexItem.Status = 140;//分拣中
                                            }
                                        }

                                    }
                                }
                            }
                             
                            #endregion

                        }
                    }
                    else if (expressOrder.ExpressOrderStatuId == (byte)ExpressOrderStatu.PreStorage || expressOrder.SignInOn is null)
                    {
                        #region 预入库 已签收 信息同步
                        //更新基本信息
                        expressOrder.SignInById = packageSignRecord.SignInById;
                        // Reached for an existing order that is still PreStorage or has no sign-in
                        // time. An order that is already signed and past PreStorage gets no
                        // changes here; only the sign record is saved.
                        expressOrder.SignInOn = packageSignRecord.SignInOn;
                        expressOrder.SignInByName = packageSignRecord.SignInByName;
                        expressOrder.ExpressOrderStatuId = (byte)ExpressOrderStatu.Signed;
                        //入库运费
                        expressOrder.PackageReceiveFreightModeId = (byte)PackageReceiveFreightMode.ToPay; ;
                        // Signing always resets freight to pay-on-receipt with zero RMB and one
                        // box, whatever values the order had before.
                        expressOrder.FreightAmount = 0;
                        expressOrder.FreightCurrency = "RMB";
                        expressOrder.SignInBoxCount = 1;
                        //编辑时间
                        expressOrder.ModifiedById = packageSignRecord.SignInById;
                        expressOrder.ModifiedOn = packageSignRecord.SignInOn;
                        expressOrder.ModifiedByName = packageSignRecord.SignInByName;
                        //Qc
                        expressOrder.QCLastModifiedById = packageSignRecord.SignInById;
                        expressOrder.QCLastModifiedByName = packageSignRecord.SignInByName;
                        expressOrder.QCLastModifiedOn = DateTime.UtcNow.AddHours(8);
                        //同步信息
                        expressOrder.IsOnLocation = true;
                        if (expressOrder.ExpressCompanyId != packageSignRecord.CompanyId)
                        {
                            // This assignment replaces any earlier Remark. The warehouse note
                            // below is appended to it.
                            expressOrder.Remark = "老CompanyId" + expressOrder.ExpressCompanyId.ToString(); 
                        }
                        expressOrder.ExpressCompanyId = packageSignRecord.CompanyId;
                        if (expressOrder.WarehouseId != packageSignRecord.WarehouseId)
                        {
                            expressOrder.Remark = expressOrder.Remark + "同步wareID:" + expressOrder.WarehouseId + "新wareID:" + packageSignRecord.WarehouseId;
                            expressOrder.WarehouseId = packageSignRecord.WarehouseId;
                        }


                        // Collects the purchase items linked to this order through
                        // ExpressOrders2PurchaseItems. The Contains check stops the same entity
                        // from being added twice.
                        var list = erp.PurchaseItems
                            .Join(erp.ExpressOrders2PurchaseItems, a => a.PurchaseItemId, b => b.PurchaseItemId, (a, b) => new { a, b })
                             .Where(p => p.b.ExpressOrderId == expressOrder.ExpressOrderId)
                             .Select(p => p.a).ToList();
                        if (list.Count() > 0)
                        {
                            foreach (var item in list)
                            {
                                if (!purchaseItemList.Contains(item))
                                {
                                    purchaseItemList.Add(item);
                                }
                            }
                        }
                        #endregion
                    }





                    // The status updates only run when this save writes rows. If it throws, the
                    // catch reports the failure and the sign record is not stored.
                    if (erp.SaveChanges() > 0)
                    {
                        if (purchaseItemList.Count() > 0)
                        {
                            UpdateOrderItem(purchaseItemList);

                        }

                        if (_customerOrderId is not null)
                        {
                            // Given the ERP context after the save, so the customer order's status
                            // is recalculated from item statuses that are already persisted.
                            Kernel.GetService<IOrderStatusService>().UpdateCustomerOrderStatus(erp, (Guid)_customerOrderId);
                        }
                    }
                    // A second save is needed to mark the record synced. It happens even when the
                    // first save wrote nothing.
                    packageSignRecord.IsSync = true;
                    if (erp.SaveChanges() > 0)
                    {
                        _bw.ReportProgress(100, string.Format("快递单号:{0}，解析成功", packageRecord.ExpressNo));

                    }
                    else
                    {
                        // Raised when the sync flag could not be saved. Like every other exception
                        // here, it becomes a failure message that includes the express number.
                        throw new Exception("签收失败，没有箱子签收！");
                    }
                }
            }
            catch (Exception ex)
            {
                _bw.ReportProgress(100, String.Format("快递单号:{0}，解析失败,原因：{1}", expressNo, ex.Message));
            }
        }


        /// <summary>
        /// Passes the collected purchase items to the order status service with the StockIn step.
        /// </summary>
        private async Task UpdateOrderItem(List<PurchaseItem> purchaseItemList)
        {
            Kernel.GetService<IOrderStatusService>().UpdateOrderStatus(purchaseItemList, StockOperationStep.StockIn);
        }
    }
}
