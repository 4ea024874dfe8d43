/*
 * Turns one collection number's batch of imported box records into warehouse documents in a single
 * pass. DealMessage loads the batch through AddSyncRecord. Under a process-wide lock it then
 * creates one express order per box serial number, saving each at once. For each of those orders
 * it builds a stock-out order, a transport package with items grouped by product name, a stock-in
 * order, a stock-out box and an attribute row, and then adds one collect box that every box points
 * to. The batch's records are marked consumed in the same final save, and on any failure inside
 * the lock UpdateExceptionReason deletes the express orders already saved, writes the error onto
 * the records and posts a webhook message.
 */
using PelbeRex.Wms.Core;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Cache.Service;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Customer = Mellatec.Data.SqlClient.Customer;
using FrontWebsite = Mellatec.Data.SqlClient.FrontWebsite;
using Warehouse = Mellatec.Api.Domain.Warehouse;
using StockOutOrder = Mellatec.Data.SqlClient.StockOutOrder;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using TransportPackage = Mellatec.Data.SqlClient.TransportPackage;
using TransportPackageItem = Mellatec.Data.SqlClient.TransportPackageItem;
using TransportPackageStatu = Mellatec.Api.Enums.TransportPackageStatus;
using CalculateFreightType = PelbeRex.Data.Common.Enums.CalculateFreightType;
using ExpressOrderOwnerStatus = Mellatec.Api.Enums.ExpressOrderOwnerStatu;
using ExpressReturnPackageStatus = Mellatec.Api.Enums.ReturnPackageStatus;
using ExpressOrderStatus = Mellatec.Wms.Enums.ExpressOrderStatus;
using ProductReceiveMode = Mellatec.Data.SqlClient.PackageReceiveFreightModes;
using DeletedFlag = Mellatec.Api.DeletionStateCode;
using ExpressOrderStockOutStatus = Mellatec.Api.Enums.StockOutStatus;
using WarehouseStatus = Mellatec.Api.Enums.InStockStatus;
using RepackageBoxUpStatus = Mellatec.Api.Enums.BoxUpStatus;
using DeliveryType = Mellatec.Api.Enums.DeliveryTypeEnum;
using TransportpackageItemPackType = Mellatec.Api.Enums.PackageCatagoryTypeEnum;
using StockInOrderStatus = Mellatec.Api.Enums.StockOutStatus;
using CommonExceptionStatus = Mellatec.Api.Enums.CommonModeEnums;
using CollectBoxType = Mellatec.Api.Enums.CollectBoxTypeEnum;
using CollectionGoodType = Mellatec.Api.Enums.CollectGoodTypeEnum;
using CreateMode = Mellatec.Api.Enums.TransportPackageType;
using CommonStatus = Mellatec.Api.Enums.PrintStatus;
using StockOutMode = PelbeRex.Wms.Enums.StockOutMode;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 收货消息
    /// </summary>
    public sealed class DealTemuMessageHelper
    {
        /// <summary>
        /// Runs once, before any static member is first used, so the ICenterCacheService
        /// registration is in place before DealMessage or the helpers it calls run.
        /// </summary>
        static DealTemuMessageHelper()
        {
            #region 注册配置服务缓存

            Kernel.AddService<ICenterCacheService, CenterCacheService>();

            #endregion
        }

        /// <summary>
        /// 对象锁
        /// </summary>
        private static readonly object _lockObject = new object();

        /// <summary>
        /// 记录表
        /// </summary>
        private const string cataCode = "08";
        /// <summary>
        /// 物流商
        /// </summary>
        private const long ExpressCompanyId = 71;

        /// <summary>
        /// 备注
        /// </summary>
        private const string Remark = "ERP系统消费Temu消息自动创建";

        /// <summary>
        /// 创建人名称
        /// </summary>
        private static string sysName = Constants.SystemUsername;

        /// <summary>
        /// 创建人ID
        /// </summary>
        private static int sysId = Constants.SystemUserId;

        /// <summary>
        /// 仓储公共方法
        /// </summary>
        private static PublicMethod methond = new PublicMethod();
        /// <summary>
        /// 处理消息
        /// </summary>
        /// <param name="modelString"></param>
        /// <param name="customeCode"></param>
        /// <param name="warehouseId"></param>
        public static bool DealMessage(string modelString, string customeCode,int warehouseId)
        {
            #region 参数初始化

            // Supplies the value 1 for every length, width and height set below on package items,
            // stock-in orders, stock-out boxes and the collect box.
            int weight = 1;
            // One timestamp is taken up front, so every created, modified, signed-in, checked and
            // stocked-in time in this batch is identical.
            var currentDateTime = DateTime.Now;//系统当前时间
            //物流订单ID
            List<long> tempExpressOrderIdList = new List<long>();
            // The id list declared above is kept outside the try so the catch can hand the saved
            // express orders to UpdateExceptionReason for deletion.
            int warehouseId_temp = warehouseId;
            // Filled by AddSyncRecord with every import record that shares the collection number;
            // the same list drives the grouping, the collect box totals and the final consumed
            // update.
            List<TemuImportRecord> tempMainList;
            #endregion
            //添加处理记录
            if (!AddSyncRecord(modelString, customeCode, out tempMainList)) return false;
            // AddSyncRecord only returns true or throws, and it is called before this try, so a
            // missing or already consumed batch reaches the caller of DealMessage as an exception
            // instead of going through UpdateExceptionReason.
            try
            {
                // The static lock only serializes calls within this process; across processes only
                // the consumed-flag check below applies.
                lock (_lockObject)
                {
                    // One context serves the whole batch: the first loop saves through it, and the
                    // rows added later wait in it for the final save.
                    using (ErpEntities db = new ErpEntities())
                    {
                        // Re-checked under the lock so a batch consumed meanwhile is not created again.
                        var tempCheckIdList = tempMainList.Select(m => m.UniqueId);
                        if (db.TemuImportRecords.Any(m => tempCheckIdList.Contains(m.UniqueId) && m.ConsumeStatus))
                        {
                            // Leaves without going through the catch, so records that are already
                            // consumed keep their state and get no failure reason.
                            return false;
                        }
                        #region 对象初始化
                        //物流方式
                        TransnationalFreightType tempTransnationalFreightType = db.TransnationalFreightTypes.FirstOrDefault(p => p.ID == 1) ?? throw new Exception("未找到运输方式");//物流方式
                        //获取客户信息
                        Customer customer = db.Customers.FirstOrDefault(p => p.CustomerCode == customeCode) ?? throw new Exception("未找到客户信息");
                        //获取国家站点
                        FrontWebsite website = db.FrontWebsites.FirstOrDefault(p => p.WebsiteId == customer.FrontWebsiteId) ?? throw new Exception("未找到前台站点");

                        // Resolves the receiving address id from the customer's country, id and
                        // language; it becomes the package's AddressId whether or not the row
                        // below is found.
                        var addressId = methond.GetCustomerReceiveAddress(customer.Country, customer.CustomerId, customer.Language);
                        //包裹收货地址
                        Warehouse tempAddress = new Warehouse();
                        // Loads the address together with its District, City, Province and Region
                        // chain, so the names and ids can be copied below without further queries.
                        var address = db.CustomerReceiveAddresses.Include("District").Include("District.City").Include("District.City.Province").Include("District.City.Province.Region")
                            .FirstOrDefault(o => o.AddressId == addressId);
                        // When no address row matches, tempAddress keeps its default values, and
                        // the stock-out orders and packages below get empty address fields.
                        if (address != null)
                        {
                            addressId = address.AddressId;
                            var district = address.District;
                            // Each level of region, province, city and district contributes its
                            // CnName.
                            tempAddress.RegionName = district.City.Province.Region.CnName;
                            tempAddress.RegionId = district.City.Province.RegionId;
                            tempAddress.ProvinceName = district.City.Province.CnName;
                            tempAddress.ProvinceId = district.City.ProvinceId;
                            tempAddress.CityName = district.City.CnName;
                            tempAddress.CityId = district.CityId;
                            tempAddress.DistrictName = district.CnName;
                            tempAddress.DistrictId = district.DistrictId;
                            tempAddress.Address = address.Address;
                            tempAddress.ReceiverName = address.CustomerName;
                            tempAddress.Mobile = address.Mobile;
                            tempAddress.Tel = address.Tel;
                        }
                        //包裹收货仓库
                        var targetWarehouseId = methond.GetCustomerReceiveWarehouse(customer.CustomerId, (byte)MessageWarehouseType.Warehouse);
                        //箱唛
                        var shippingMark = PublicMethod.GetShippingMarkByWebsiteAndFreightType(customer.FrontWebsiteId, targetWarehouseId, tempTransnationalFreightType.ID);
                        // These four values are fixed in this flow: boxTypeId is
                        // CollectionPackage, so the collect box branch further down always runs,
                        // and boxCategoryId stays null for every package, box and collect box.
                        var packageSourceId = PackageSource.WarehouseConsolidation;
                        var boxTypeId = BoxType.CollectionPackage;
                        var calculateFreightTypeId = (byte)CalculateFreightType.Volume_Quantity;
                        byte? boxCategoryId = null;

                        //获取收货方式和收货库位
                        int inStorageType = CollectionPrintHelper.GetInStorageType(methond, packageSourceId, targetWarehouseId);
                        // Picks a location for the customer's website, the sending warehouse and
                        // the receiving mode; only its LocationId is used, as the stock-in
                        // location.
                        var location = DealPOSMessageHelper.GetAvailableLocation(customer.FrontWebsiteId, warehouseId_temp, inStorageType);
                        long? insideLocationId = location.LocationId;
                        #endregion
                        //创建物流包裹
                        if (!insideLocationId.HasValue)
                        {
                            // Thrown before any express order is saved, so at this point the catch
                            // has nothing to delete and only records the reason.
                            throw new Exception("请添加仓库");
                        }

                        #region 集包区包裹
                        // This one id is set as CollectUniqueId on every stock-out box and as the
                        // collect box's UniqueId, which ties all boxes of the batch to that single
                        // collect box.
                        Guid collectBoxUniqueId = Guid.NewGuid();
                        // Fixed above zero, so the attribute row in the second loop is added every
                        // time, with a volume of 0.001.
                        decimal? calculateVolume = 0.001M;
                        //创建物流订单
                        var tempGroupList = tempMainList.GroupBy(m => m.BoxSerialNo);
                        // Creates one express order per distinct BoxSerialNo. For example, records
                        // with serials A, A and B give two orders, and order A's Quantity is the
                        // BoxNum sum of its two records. SignInBoxCount counts the distinct
                        // serials inside a group, which is 1 each time.
                        foreach (var tempGroup in tempGroupList)
                        {
                            //判断物流订单是否存在
                            ExpressOrder tempExpressOrder = new ExpressOrder
                            {
                                WarehouseId = warehouseId_temp,
                                ExpressCompanyId = ExpressCompanyId,
                                ExpressNo = tempGroup.Key,
                                SentOn = currentDateTime,
                                CustomerCode = customer.CustomerCode,//客户编码
                                CustomerName = customer.CustomerName,//客户名称
                                SignInOn = currentDateTime, //签收时间
                                SignInById = sysId,//操作人
                                SignInByName = sysName,//操作人名称
                                OwnerStatuId = (byte)ExpressOrderOwnerStatus.None,//是否客户相关
                                ReturnPackageStatuId = (byte)ExpressReturnPackageStatus.No_Return,//不处理退件 
                                PrintStatusId = (byte)CommonStatus.disable,//是否打印
                                ExpressOrderStatuId = (byte)ExpressOrderStatus.Auto,//禁用
                                StockInModeId = StockInMode.PackagesReceive,//包裹收货
                                PackageReceiveFreightModeId = (byte)ProductReceiveMode.Not_Deal,//无需处理
                                CreatedById = sysId,
                                CreatedOn = currentDateTime,
                                CreatedByName = sysName,
                                ModifiedById = sysId,
                                ModifiedOn = currentDateTime,
                                ModifiedByName = sysName,
                                DeletionStateCode = (byte)DeletedFlag.UnDeleted,
                                UniqueId = Guid.NewGuid(),
                                PackageSourceId = PackageSource.Free_Catalogue,
                                SignInBoxCount = tempGroup.Select(m => m.BoxSerialNo).Distinct().Count(),//签收箱数
                                IsNeedQc = true,
                                QCCheckInById = sysId,
                                QCCheckInByName = sysName,
                                QCCheckInStartOn = currentDateTime,
                                QCCheckInEndOn = currentDateTime,
                                QCCheckInEndById = sysId,
                                StockOutStatuId = (byte)ExpressOrderStockOutStatus.InStock,
                                QCLastModifiedOn = currentDateTime,
                                QCLastModifiedById = sysId,
                                QCLastModifiedByName = sysName,
                                IsNormalStockOut = true,
                                Quantity = tempGroup.Sum(m => m.BoxNum),
                                IsOwnerless = true,
                                IsOnLocation = true,
                                StockInById = sysId,
                                StockInOn = currentDateTime,
                                StockInByName = sysName,
                                FreightCurrency = "RMB",
                                Remark = Remark
                            };

                            db.ExpressOrders.AddObject(tempExpressOrder);
                            // Each order is saved on its own so that its assigned ExpressOrderId
                            // can be recorded right away. These rows are committed before the rest
                            // of the batch, and the id list lets the catch delete them if a later
                            // step fails.
                            db.SaveChanges();
                            tempExpressOrderIdList.Add(tempExpressOrder.ExpressOrderId);
                            
                        }

                        // Walks the same grouping a second time and builds the outbound chain for
                        // each serial number. Nothing added in this loop is saved until the final
                        // SaveChanges, so it commits together with the consumed flags.
                        foreach (var group in tempGroupList)
                        {
                            // Looks up the order by ExpressNo, which the first loop set to the
                            // serial number; a miss aborts the batch through the catch.
                            var tempExpressEntity = db.ExpressOrders.FirstOrDefault(m => m.ExpressNo == group.Key) ?? throw new Exception("物流包裹【" + group.Key + "】未能找到");
                            //出库单
                            StockOutOrder tempStockOutOrder = new StockOutOrder()
                            {
                                StockOutOrderId = GetRandomNumber(),
                                StockOutSerialNo = group.Key,
                                CustomerCode = customer.CustomerCode,
                                WarehouseId = warehouseId_temp,
                                TargetWarehouseId = targetWarehouseId,
                                InStockStatusId = (byte)WarehouseStatus.已完成,
                                DistrictId = tempAddress.DistrictId,
                                BoxUpStatuId = (byte)RepackageBoxUpStatus.CreateTransportPackage,//直接打单

                                PrintStatusId = (byte)CommonStatus.disable,//是否打印
                                StockOutModeId = (byte)StockOutMode.Normal,

                                Address = tempAddress.Address,
                                Postalcode = tempAddress.Postalcode,
                                ReceiverName = tempAddress.ReceiverName,
                                Mobile = tempAddress.Mobile,
                                Phone = tempAddress.Mobile,

                                CreatedOn = currentDateTime,
                                CreatedById = sysId,
                                CreatedByName = sysName,
                                ModifiedOn = currentDateTime,
                                ModifiedById = sysId,
                                ModifiedByName = sysName,
                                DeletionStateCode = (byte)DeletedFlag.UnDeleted,
                                UniqueId = Guid.NewGuid(),
                                IsAssign = true,
                                CheckedByName = sysName,
                                CheckedOn = currentDateTime,
                                CheckedById = sysId,
                                VipCode = null,
                                Remark = Remark,

                            };
                            // The stock-out order's id is set in code by GetRandomNumber, which
                            // lets the stock-in order below reference it before anything is saved.
                            db.StockOutOrders.AddObject(tempStockOutOrder);
                            //物流包裹
                            TransportPackage tempTransportPackage = new TransportPackage()
                            {
                                UniqueId = Guid.NewGuid(),
                                WarehouseId = warehouseId_temp,
                                TargetWarehouseId = targetWarehouseId,
                                ExpressCompanyId = ExpressCompanyId,
                                ExpressNo = group.Key,
                                CustomerId = customer.CustomerId,
                                CustomerCode = customer.CustomerCode,
                                CustomerName = customer.CustomerName,
                                ReceiverName = tempAddress.ReceiverName,
                                Address = tempAddress.Address,
                                RegionId = tempAddress.RegionId,
                                RegionName = tempAddress.RegionName,
                                ProvinceId = tempAddress.ProvinceId,
                                ProvinceName = tempAddress.ProvinceName,
                                CityId = tempAddress.CityId,
                                CityName = tempAddress.CityName,
                                DistrictId = tempAddress.DistrictId,
                                DistrictName = tempAddress.DistrictName,
                                Mobile = tempAddress.Mobile,
                                Phone = tempAddress.Tel,
                                PostalCode = tempAddress.Postalcode,
                                NativeLogisticsCompanyId = 10,
                                TransnationalFreightTypes = tempTransnationalFreightType.Code,
                                CreatedOn = currentDateTime,
                                CreatedById = sysId,
                                CreatedByName = sysName,
                                ModifiedOn = currentDateTime,
                                ModifiedById = sysId,
                                ModifiedByName = sysName,
                                IsNeedQC = false,
                                TransportPackageStatuId = (byte)TransportPackageStatu.已完成,
                                E3CataCode = cataCode,
                                ProductDetailUrl = string.Empty,
                                DeletionStateCode = (byte)DeletedFlag.UnDeleted,
                                CreatedAt = Constants.MachineName,
                                ModifiedAt = Constants.MachineName,
                                CustomerRemark = Remark,
                                ChinaSignInOn = tempExpressEntity.SignInOn,
                                ChinaStockInOn = currentDateTime,//仓库收货时间取当前时间
                                AddressId = addressId,
                                TransnationalFreightTypeId = tempTransnationalFreightType.ID,
                                DeliveryTypeId = (byte)DeliveryType.Express,
                                IsCreateBySelf = false,
                                TransportPackageTypeId = boxTypeId,
                                PackageCategoryId = boxCategoryId,
                                BoxSerialNo = group.Key
                            };
                            // Items point to this package through its UniqueId, which is set in
                            // code, so they can be attached before the package is saved.
                            db.TransportPackages.AddObject(tempTransportPackage);
                            //物流包裹明细
                            List<TransportPackageItem> tempTransportPackageItem = new List<TransportPackageItem>();
                            //根据物品分组累加
                            var tempTransportItem = group.ToList().GroupBy(m => m.ProductName);
                            // Builds one item per product name within the box. For example, two
                            // records for one product with BoxNum 3 and 2 and BoxWeight 1500 and
                            // 2250 give one item with Quantity 5 and TotalWeight 3750 / 1000 =
                            // 3.75.
                            foreach (var tempitem in tempTransportItem)
                            {
                                TransportPackageItem tempTransportPackageItemEntity = new TransportPackageItem
                                {
                                    UniqueId = Guid.NewGuid(),
                                    PackageId = tempTransportPackage.UniqueId,
                                    GoodName = tempitem.Key,
                                    QcGoodName = tempitem.Key,
                                    E3CataCode = cataCode,
                                    Remark = Remark,
                                    PackType = (byte)TransportpackageItemPackType.Box,//箱
                                    Quantity = tempitem.Sum(m => m.BoxNum),
                                    SignQuantity = tempitem.Sum(m => m.BoxNum),
                                    PackageCount = 1,
                                    PackageLength = weight,
                                    PackageWidth = weight,
                                    PackageHeight = weight,
                                    TotalWeight = Math.Round(tempitem.Sum(m => m.BoxWeight) / 1000,4),
                                    TotalVolume = 0.001M
                                };
                                db.TransportPackageItems.AddObject(tempTransportPackageItemEntity);
                                // The items are also kept in a local list, so the package,
                                // stock-in and box totals can be summed without querying the
                                // context.
                                tempTransportPackageItem.Add(tempTransportPackageItemEntity);
                            }
                            // The package quantity is the sum of its item quantities, which is the
                            // BoxNum total for this serial number.
                            tempTransportPackage.Quantity = tempTransportPackageItem.Sum(m => m.Quantity);
                            var commodity = string.Join("|", tempTransportPackageItem.Select(m => m.GoodName));
                            // A name list longer than 199 characters is cut to its first 195
                            // characters plus three dots, 198 in all; a 250-character list, for
                            // example, becomes 198 characters.
                            commodity = commodity.Length > 199 ? commodity.Substring(0, 195) + "..." : commodity;
                            // The same text is stored on the stock-out box as E3SubCataName
                            // further down.
                            tempExpressEntity.Commodity = commodity;

                            //生成入库单
                            StockInOrder tempStockInOrder = methond.CreateStockInOrderByTransportPackage(db, warehouseId_temp, insideLocationId, tempExpressEntity.ExpressOrderId, customer.CustomerCode, tempTransnationalFreightType.Code, customer.Country, "", packageSourceId, false, null, tempExpressEntity.PackageSourceId);
                            tempStockInOrder.TotalQuantity = tempTransportPackageItem.Sum(m => m.Quantity);


                            // Links the stock-in order to the stock-out order through the
                            // code-assigned id and marks it as waiting for checked stock-out.
                            tempStockInOrder.StockOutOrderId = tempStockOutOrder.StockOutOrderId;
                            tempStockInOrder.StockOutStatuId = (byte)StockInOrderStatus.待核单出库;
                            tempStockInOrder.CheckedByName = sysName;
                            tempStockInOrder.CheckedOn = currentDateTime;
                            tempStockInOrder.CheckedById = sysId;
                            tempStockInOrder.StockOutByName = sysName;
                            tempStockInOrder.StockOutOn = currentDateTime;
                            tempStockInOrder.StockOutById = sysId;

                            tempStockInOrder.VipCode = null;

                            tempStockInOrder.EmployeeNo = "000";
                            // Weight and volume repeat the item sums, so a box with n product
                            // names gets a volume of 0.001 × n.
                            tempStockInOrder.Weight = tempTransportPackageItem.Sum(m => m.TotalWeight);
                            tempStockInOrder.Volume = tempTransportPackageItem.Sum(m => m.TotalVolume);
                            tempStockInOrder.PackageLength = weight;
                            tempStockInOrder.PackageHeight = weight;
                            tempStockInOrder.PackageWidth = weight;
                            tempStockInOrder.TargetWarehouseId = targetWarehouseId;
                            tempStockInOrder.Remark = Remark;
                            // The serial number is also the stock-in serial, matching the express,
                            // stock-out, package and box records.
                            tempStockInOrder.StockInSerialNo = group.Key;
                            //出库箱
                            StockOutBox tempstockOutBox = new StockOutBox
                            {
                                //出库箱
                                BoxId = GetRandomNumber(),
                                BoxSerialNo = group.Key,
                                BoxWeight = tempTransportPackageItem.Sum(m => m.TotalWeight),
                                BoxVolume = tempTransportPackageItem.Sum(m => m.TotalVolume),
                                BoxLength = weight,
                                BoxWidth = weight,
                                BoxHeight = weight,
                                CustomerCode = customer.CustomerCode,
                                TargetWarehouseId = targetWarehouseId,
                                WarehouseId = warehouseId_temp,
                                InStockStatusId = (byte)WarehouseStatus.已完成,
                                CreatedOn = currentDateTime,
                                CreatedById = sysId,
                                CreatedByName = sysName,
                                ModifiedOn = currentDateTime,
                                ModifiedById = sysId,
                                ModifiedByName = sysName,
                                DeletionStateCode = (byte)DeletedFlag.UnDeleted,
                                UniqueId = Guid.NewGuid(),
                                IsBrand = false,
                                BoxTypeId = BoxType.GeneralPackage,
                                CommonModeId = (byte)CommonExceptionStatus.No_Exception,
                                E3SubCataName = commodity,
                                CalculateFreightTypeId = calculateFreightTypeId,
                                IsNormalBox = true,
                                BoxCost = 0,
                                BoxFreight = 0,
                                TranationalFreightTypeId = tempTransnationalFreightType.ID,
                                IsNeedPayFreight = true,
                                BoxCategoryId = boxCategoryId == 0 ? null : boxCategoryId,
                                VipCode = null,
                                CollectUniqueId = collectBoxUniqueId,
                                Remark = Remark
                            };
                            db.StockOutBoxes.AddObject(tempstockOutBox);
                            // BoxId also comes from GetRandomNumber, so the stock-in order can
                            // point at the box before the box is saved.
                            tempStockInOrder.BoxId = tempstockOutBox.BoxId;//更新入库单的BoxId
                            if (calculateVolume > 0)
                            {
                                // Weight takes the package's quantity total, and PackageCount
                                // takes the express order's Quantity, or 0 when that is null.
                                db.ExpressOrder2Attributes.AddObject(new ExpressOrder2Attributes
                                {
                                    ID = Guid.NewGuid(),
                                    ExpressOrderId = tempExpressEntity.ExpressOrderId,
                                    Volume = calculateVolume.Value,
                                    PackageCount = tempExpressEntity.Quantity ?? 0,
                                    Remark = Remark,
                                    Weight = tempTransportPackage.Quantity,
                                    PackageHeight = (int)decimal.One,
                                    PackageWidth = (int)decimal.One,
                                    PackageLength = (int)decimal.One,
                                    CreatedById = sysId,
                                    CreatedByName = sysName,
                                    CreatedOn = currentDateTime,
                                    DeletionStateCode = (byte)DeletedFlag.UnDeleted,
                                });
                            }
                            // Both helpers receive the current context and the express order's id,
                            // so any rows they add to the context go out with the batch's final
                            // save.
                            methond.CreateExpressOrder2Distinct(db, tempExpressEntity.ExpressOrderId, sysName);
                            PublicMethod.AddExpressOrder2Catas(db, tempExpressEntity.ExpressOrderId, tempExpressEntity.ExpressNo, packageSourceId, boxCategoryId);
                        }
                        #endregion


                        #region 集包区包裹


                        if (boxTypeId == BoxType.CollectionPackage)
                        {
                            // The collection number and CollectionWeight come from the first
                            // record, since every record in the list shares the collection number.
                            // TotalQuantity sums BoxNum over all records; boxes of 3, 2 and 4, for
                            // example, give 9.
                            db.StockOutCollectBoxes.AddObject(new StockOutCollectBox
                            {
                                UniqueId = collectBoxUniqueId,//标识ID
                                CollectSerialNo = tempMainList.First().CollectionNo,//集货单号
                                TargetWarehouseId = targetWarehouseId,//收货仓库
                                SerialNo = "1",
                                WarehouseId = warehouseId_temp,//发货仓库
                                InStockStatusId = (byte)WarehouseStatus.已完成,//在库状态
                                TranationalFreightTypeId = tempTransnationalFreightType.ID,//运输方式
                                BoxLength = weight,
                                BoxWidth = weight,
                                BoxHeight = weight,
                                TotalWeight = Math.Round(tempMainList.First().CollectionWeight / 1000, 4),
                                TotalVolume = 0.001M,
                                TotalQuantity = tempMainList.Sum(x => x.BoxNum),
                                CreatedOn = currentDateTime,
                                CreatedById = sysId,
                                CreatedByName = sysName,
                                ModifiedOn = currentDateTime,
                                ModifiedById = sysId,
                                ModifiedByName = sysName,
                                DeletionStateCode = (byte)DeletedFlag.UnDeleted,
                                CollectBoxTypeId = (byte)CollectBoxType.CollectionPackage,
                                CollectGoodTypeId = (byte)CollectionGoodType.General,
                                TypeId = (byte)CreateMode.BIGSELLER,
                                CategoryId = boxCategoryId,
                                VipCode = null,
                                ShippingMark = string.IsNullOrEmpty(shippingMark) ? null : shippingMark,
                                Remark = Remark,
                                CustomerCode = customer.CustomerCode//新增客户编号
                            });
                        }

                        #endregion

                        #region 更新数据


                        //更新处理状态
                        var tempUniqueIdList = tempMainList.Select(m => m.UniqueId);
                        // Every record of the batch is flagged consumed and its earlier failure
                        // reason is cleared; AddSyncRecord and the re-check under the lock look
                        // for this flag on the next delivery.
                        db.TemuImportRecords.Where(m => tempUniqueIdList.Contains(m.UniqueId)).ToList().ForEach(M =>
                        {
                            M.ConsumeStatus = true;
                            M.UnSuccessReason = string.Empty;
                        });
                        // This single save commits the rows added in the second loop, the collect
                        // box and the record flags; a count of zero is treated as a failure and
                        // goes to the catch.
                        if (db.SaveChanges() <= 0)
                        {
                            throw new Exception("数据保存失败");
                        }

                        // Returning inside the using and the lock still disposes the context and
                        // releases the lock.
                        return true;
                        #endregion
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception raised inside the lock ends here, including those from the lookups
                // and from the final save, and the batch is reported as not processed.
                UpdateExceptionReason(ex, tempExpressOrderIdList, tempMainList);
                return false;
            }
        }


        #region 处理记录表
        /// <summary>
        /// 处理记录表
        /// </summary>
        private static bool AddSyncRecord(string collectionNo, string customeCode, out List<TemuImportRecord> tempMainList)
        {
            try
            {
                using (ErpEntities db = new ErpEntities())
                {
                    // Loads the batch by collection number in its own short-lived context;
                    // afterwards only the records' values are used.
                    tempMainList = db.TemuImportRecords.Where(m => m.CollectionNo == collectionNo).ToList();
                    // A collection number with no records throws.
                    if (tempMainList == null || tempMainList.Count == 0)
                    {
                        throw new Exception("系统未存在" + collectionNo);
                    }

                    // A single consumed record is enough to refuse the whole batch.
                    if (tempMainList.Any(m => m.ConsumeStatus))
                    {
                        throw new Exception("请勿重复操作" + collectionNo);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Every failure, the two above included, is rethrown as a new Exception that
                // carries the class and method names, the original message and the inner
                // exception.
                throw new Exception(string.Format("{0}.{1}异常:{2}|{3}】", nameof(DealTemuMessageHelper), nameof(AddSyncRecord), ex.Message, ex.InnerException));
            }
        }
        #endregion



        #region 保存异常数据
        /// <summary>
        /// 保存异常数据
        /// </summary> 
        private static void UpdateExceptionReason(Exception ex, List<long> tempExpressOrderIdList, List<TemuImportRecord> tempMainList)
        {
            // Works in a fresh context, so none of the unsaved rows from DealMessage's context are
            // included in this save.
            using (ErpEntities db = new ErpEntities())
            {
                // Deletes each express order that DealMessage's first loop saved, looking each one
                // up by id; ids that no longer have a row are skipped.
                tempExpressOrderIdList.ForEach(M =>
                {
                    var tempExpressEntity = db.ExpressOrders.FirstOrDefault(m => m.ExpressOrderId == M);
                    if (tempExpressEntity != null)
                    {
                        db.ExpressOrders.DeleteObject(tempExpressEntity);
                    }
                });

                var uniqueIdList = tempMainList.Select(m => m.UniqueId);
                // Every record of the batch gets the same reason text, made of the message and
                // inner exception in brackets and cut to its first 499 characters. ConsumeStatus
                // is left unchanged, so the batch can be processed again.
                db.TemuImportRecords.Where(m => uniqueIdList.Contains(m.UniqueId)).ToList().ForEach(M =>
                {
                    var responseMessage = string.Format("【{0}|{1}】", ex.Message, ex.InnerException);
                    M.UnSuccessReason = responseMessage.Length > 499 ? responseMessage.Substring(0, 499) : responseMessage;

                });
                // This method has no try, so a failure here leaves DealMessage's catch block and
                // reaches its caller.
                db.SaveChanges();
            }
            //发送企业微信机器人
            if (tempMainList.Count > 0)
            {
                // Posts the millisecond time stamp, the collection number and the error text to
                // the webhook.
                SendWechatMessageHelper.SendWechatWebhook(string.Format("{0}--处理Temu消息异常：{1}，异常原因：{2}|{3}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff"), tempMainList.First().CollectionNo, ex.Message, ex.InnerException));
            }
        }
        #endregion

        #region 随机数字
        /// <summary>
        /// 随机数字
        /// </summary>
        /// <returns></returns>
        public static long GetRandomNumber()
        {
            // Reads the first 8 bytes of a new Guid as a long, takes the absolute value, reduces
            // it modulo 900000000000 and adds 100000000000, which gives a 12-digit number from
            // 100000000000 to 999999999999. For example, -1234567890123 becomes 334567890123 +
            // 100000000000 = 434567890123.
            return Math.Abs(BitConverter.ToInt64(Guid.NewGuid().ToByteArray(), 0)) % 900000000000L + 100000000000L;
        }
        #endregion
    }
}
