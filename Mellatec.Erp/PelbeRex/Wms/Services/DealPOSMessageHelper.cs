/*
 * Turns stock-transfer messages received as JSON into warehouse records, using a message record
 * keyed by StockOutDetailUniqueId to decide whether a message is new, a retry or an already
 * consumed duplicate. DealPOSMessage first calls AddSyncRecord, which stores the record and one
 * detail row per product. It then takes a process-wide lock, re-checks the status, resolves
 * freight type, customer, website, receive address and target warehouse, and saves a transport
 * package with one item per product together with the record's Success status. After that commit
 * it publishes a RabbitMQ notification carrying the package number, and any exception thrown under
 * the lock before publishing is written onto the record by UpdateExceptionReason.
 * DealPOSMessage_Old is marked obsolete with the error flag, so compiled callers cannot use it; it
 * builds the same kind of package plus an express order, stock-out order, stock-in records and
 * boxes, using GetAvailableLocation to pick a storage location by weekday.
 */
using System;
using System.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Eto;
using Mellatec.Utilities.Helpers;
using Newtonsoft.Json;
using PelbeRex.Wms.Core;
using Mellatec.Api.Enums;
using Loda.Framework.Rabbit;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api;
using static Mellatec.Api.RabbitMqExchangeAndKeyConst;
using BasicEtoEnums = Mellatec.Api.Enums.BasicEtoEnums;
using DeletionStateCodeEnum = Mellatec.Api.DeletionStateCode;
using WarehouseTypeEnum = Mellatec.Api.Enums.WarehouseTypes;
using PrintStatusEnum = Mellatec.Api.Enums.PrintStatus;
using ExpressOrderStatuEnum = Mellatec.Wms.Enums.ExpressOrderStatus;
using TransportPackageStatuEnum = Mellatec.Api.Enums.TransportPackageStatus;
using InStockStatusEnum = Mellatec.Api.Enums.InStockStatus;
using BoxUpStatusEnum = Mellatec.Api.Enums.BoxUpStatus;
using StockOutModeEnum = PelbeRex.Wms.Enums.StockOutMode;
using StockOutStatuEnum = Mellatec.Api.Enums.StockOutStatus;
using TransportPackageTypeEnum = Mellatec.Api.Enums.TransportPackageType;
using PackageReceiveFreightModeEnum = Mellatec.Data.SqlClient.PackageReceiveFreightModes;
using OwnerEnum = Mellatec.Api.Enums.ExpressOrderOwnerStatu;
using ReturnPackageStatuEnum = Mellatec.Api.Enums.ReturnPackageStatus;
using StockUpModeEnum = PelbeRex.Wms.Enums.StockInMode;
using PackageReceiveTypeEnum = Mellatec.Api.Enums.InterPackageSourceType;

namespace PelbeRex.Wms.Services
{
    ///<summary>
    ///接收POS端消息
    ///</summary>
    public sealed class DealPOSMessageHelper
    {
        /// <summary>
        /// A single static lock for the whole class. It serialises package creation only among
        /// threads in this process. Other processes or servers reading the same database are not
        /// covered by it.
        /// </summary>
        private static readonly object _lockObject = new object();
        /// <summary>
        /// One shared helper instance used by DealPOSMessage. Every call through it runs inside the
        /// lock below.
        /// </summary>
        private static PublicMethod methond = new PublicMethod();

        static DealPOSMessageHelper()
        {
            // The static constructor runs once per AppDomain, before the first member is used. It
            // registers the Redis cache service so that the helper calls further down can resolve
            // ICenterCacheService.
            Mellatec.Kernel.AddService<ICenterCacheService, Mellatec.Cache.Service.CenterCacheService>();
        }

        ///<summary>
        ///弃用，请使用DealPOSMessage
        ///</summary>
        [Obsolete("弃用，请使用DealPOSMessage只需生成转运包裹记录即可", true)]
        public static bool DealPOSMessage_Old(string modelString, string customeCode)
        {
            // The method's result becomes true only after the final SaveChanges reports written
            // rows, and every earlier exit returns false or throws.
            bool flag = false;
            // The first try block assigns the deserialised message to model, and the package step
            // reads that object, because the first block either assigns it or leaves the method.
            PSIStockOutETO model = new PSIStockOutETO();
            // This is fixed UTC+8 time, not server local time. Every CreatedOn, ModifiedOn and
            // sign-in stamp in this flow uses this one value, so all rows of a single message
            // share the same timestamp.
            DateTime currentDate = DateTime.UtcNow.AddHours(8.0);
            try
            {
                // When the text is the JSON literal null, Newtonsoft returns null and the next
                // line throws a NullReferenceException, which the catch below wraps like any other
                // failure.
                model = JsonConvert.DeserializeObject<PSIStockOutETO>(modelString);
                model.CustomerCode = customeCode;
                // This context is used only for the message record and is disposed before the lock
                // is taken, so the record is committed independently of the package work.
                using (ErpEntities db = new ErpEntities())
                {
                    Guid tempGuid;
                    //添加消息记录
                    var tempIsNewRec = db.PSIMessageRecords
                        .FirstOrDefault(m => m.StockOutDetailUniqueId == model.StockOutDetailUniqueId && m.DeletionStateCode == (byte) DeletionStateCodeEnum.Normal);
                    // A message already consumed successfully is dropped. An existing record that
                    // is still unconsumed or failed falls through and is processed again, without
                    // adding its detail rows a second time.
                    if (tempIsNewRec != null && tempIsNewRec.ConsumeStatus == (byte) PSIMessageRecordConsumeStatus.Success)
                    {
                        // A duplicate returns false here, before the lock is taken or any package
                        // row is created.
                        return false;
                    }
                    else if (tempIsNewRec == null)
                    {
                        // The record's own key, reused as RecordUniqueId on every detail row added
                        // below.
                        tempGuid = Guid.NewGuid();
                        // A new record starts as Unconsumed, and only the package step below sets
                        // it to Success, so a message that fails there stays eligible for another
                        // attempt.
                        db.PSIMessageRecords.AddObject(new PSIMessageRecord()
                        {
                            UniqueId = tempGuid,
                            TransferNO = model.TransferNO,
                            StockOutDetailUniqueId = model.StockOutDetailUniqueId,
                            TransportType = (byte) model.TransportType,
                            PSICreatedByName = model.CreatedByName,
                            CustomerCode = model.CustomerCode,
                            CreatedOn = currentDate,
                            DeletionStateCode = (byte) DeletionStateCodeEnum.Normal,
                            ConsumeStatus = (byte) PSIMessageRecordConsumeStatus.Unconsumed
                        });
                        // Each product becomes one PSIMessageDetail; a null name, SKU or unit is
                        // stored as an empty string, while the dimensions, weight, quantity and
                        // manufacture date are copied as given.
                        model.ProductsInfo.ForEach(M =>
                        {
                            db.PSIMessageDetails.AddObject(new PSIMessageDetail()
                            {
                                UniqueId = Guid.NewGuid(),
                                RecordUniqueId = tempGuid,
                                ProductName = M.ProductName ?? "",
                                ProductSKU = M.ProductSKU ?? "",
                                Quantity = M.Quantity,
                                ProductUnit = M.ProductUnit ?? "",
                                DateOfManufacture = M.DateOfManufacture,
                                Length = M.Length,
                                Height = M.Height,
                                Width = M.Width,
                                Weight = M.Weight
                            });
                        });
                        // Only reached for a new record. The record and its product details are
                        // committed together before any package work starts, so a later failure
                        // still leaves the message on file.
                        db.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                // Throwing here leaves the method before tempExpressOrderId or the lock are
                // touched, so the cleanup catch further down never runs for a record-step failure.
                throw new System.Exception(string.Format("【ERP系统添加进销存的消息到数据库过程出现异常:{0}/{1}】",ex.Message,ex.InnerException));
            }

            // Stays 0 until the express order has been saved. The catch block uses a non-zero
            // value to delete that already-committed order when a later step fails.
            long tempExpressOrderId = 0;
            try
            {
                // The lock is held across every database call below, including the sequence-number
                // and location lookups, so a slow query delays every other message handled by this
                // process.
                lock (_lockObject)
                {
                    using (ErpEntities db = new ErpEntities())
                    {
                        //生成转运单
                        var ferghtT = db.TransnationalFreightTypes.FirstOrDefault(p => p.ID == model.TransportType);
                        if (ferghtT == null)
                        {
                            // This and the next two throws land in the cleanup catch with
                            // tempExpressOrderId still 0, so only the failure reason is stored on
                            // the record.
                            throw new System.Exception("未找到运输方式");
                        }
                        // The customer is found by the code passed in by the caller, because that
                        // code replaced the message's own value earlier in this method.
                        var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == model.CustomerCode);
                        if (customer == null)
                        {
                            throw new System.Exception("未找到客户信息");
                        }
                        // The website row is only checked for existence; the later calls use
                        // customer.FrontWebsiteId directly.
                        var website = db.FrontWebsites.FirstOrDefault(p => p.WebsiteId == customer.FrontWebsiteId);
                        if (website == null)
                        {
                            throw new System.Exception("未找到前台站点");
                        }
                        // This local instance hides the static methond field for the rest of the
                        // block, so every PublicMethod call in this method goes through its own
                        // new object.
                        PublicMethod methond = new PublicMethod();
                        //客户收件地址
                        long addressId = methond.GetCustomerReceiveAddress(customer.Country, customer.CustomerId, customer.Language);
                        //仓库
                        Mellatec.Api.Domain.Warehouse warehouse = new Mellatec.Api.Domain.Warehouse();
                        // The Include chain loads district, city, province and region together
                        // with the address, so the name and id reads inside the if block come from
                        // this one query.
                        var adr = db.CustomerReceiveAddresses.Include("District").Include("District.City")
                        .Include("District.City.Province").Include("District.City.Province.Region").FirstOrDefault(o => o.AddressId == addressId);
                        if (adr != null)
                        {
                            addressId = adr.AddressId;
                            // These reads follow the district to its city, province and region; a
                            // missing link throws a NullReferenceException into the cleanup catch.
                            District cy = adr.District;
                            warehouse.RegionName = cy.City.Province.Region.CnName;
                            warehouse.RegionId = cy.City.Province.RegionId;
                            warehouse.ProvinceName = cy.City.Province.CnName;
                            warehouse.ProvinceId = cy.City.ProvinceId;
                            warehouse.CityName = cy.City.CnName;
                            warehouse.CityId = cy.CityId;
                            warehouse.DistrictName = cy.CnName;
                            warehouse.DistrictId = cy.DistrictId;
                            warehouse.Address = adr.Address;
                            warehouse.ReceiverName = adr.CustomerName;
                            warehouse.Mobile = adr.Mobile;
                            warehouse.Tel = adr.Tel;
                        }
                        // The customer's inventory-type receive warehouse is written as
                        // TargetWarehouseId on the package, stock-out order and boxes, and is
                        // passed to the shipping mark and location-type lookups.
                        int targetWareId = methond.GetCustomerReceiveWarehouse(customer.CustomerId, (byte) WarehouseTypeEnum.InventoryWarehouse);
                        string sysName = Constants.SystemUsername;
                        int sysId = Constants.SystemUserId;
                        // These fixed values are shared by every row this method creates: cataCode
                        // goes to the package and its items, currentWarehouseId is the source
                        // warehouse everywhere, and by is the express company id on both the
                        // express order and the package.
                        string cataCode = "08";
                        int currentWarehouseId = 39;
                        long by = 71;
                        // The same remark is stored as the package's CustomerRemark, on the
                        // stock-out order, on every item and on the shipment detail, and finally
                        // on the express order.
                        string Remark = "ERP消费进销存消息系统自动创建";
                        //添加物流订单

                        ExpressOrder expressModel = new ExpressOrder();
                        expressModel.WarehouseId = currentWarehouseId;
                        expressModel.ExpressCompanyId = by;
                        // A GUID in N format, 32 hex digits without hyphens, serves as the express
                        // number, and the transport package copies it as its ExpressNo.
                        expressModel.ExpressNo = Guid.NewGuid().ToString("N");
                        expressModel.SentOn = currentDate;
                        expressModel.CustomerCode = customer.CustomerCode;
                        expressModel.CustomerName = customer.CustomerName;
                        expressModel.SignInOn = currentDate;
                        expressModel.SignInById = sysId;
                        expressModel.SignInByName = sysName;
                        expressModel.OwnerStatuId = (byte) OwnerEnum.HasOwner;
                        expressModel.ReturnPackageStatuId = (byte) ReturnPackageStatuEnum.Unreturned;
                        expressModel.PrintStatusId = (byte) PrintStatusEnum.UnPrint;
                        expressModel.ExpressOrderStatuId = (byte) ExpressOrderStatuEnum.Submited;
                        expressModel.StockInModeId = (byte) StockUpModeEnum.BoxUp;
                        expressModel.PackageReceiveFreightModeId = (byte) PackageReceiveFreightModeEnum.Collect;
                        expressModel.CreatedById = sysId;
                        expressModel.CreatedOn = currentDate;
                        expressModel.CreatedByName = sysName;
                        expressModel.ModifiedById = sysId;
                        expressModel.ModifiedOn = currentDate;
                        expressModel.ModifiedByName = sysName;
                        expressModel.DeletionStateCode = (byte) DeletionStateCodeEnum.Normal;
                        expressModel.UniqueId = Guid.NewGuid();
                        // The same source id is passed to every stock-in record created in the
                        // loop below.
                        expressModel.PackageSourceId = 70;
                        // Starts as the number of product lines and is written again with the same
                        // count before the final save; for three products it is 3.
                        expressModel.SignInBoxCount = model.ProductsInfo.Count;
                        expressModel.IsNeedQc = true;
                        expressModel.QCCheckInById = sysId;
                        expressModel.QCCheckInByName = sysName;
                        expressModel.QCCheckInStartOn = currentDate;
                        expressModel.QCCheckInEndOn = currentDate;
                        expressModel.StockOutStatuId = 5;
                        expressModel.QCLastModifiedOn = currentDate;
                        expressModel.QCLastModifiedById = sysId;
                        expressModel.QCLastModifiedByName = sysName;
                        expressModel.IsNormalStockOut = true;
                        // The total units over all products, for example quantities 4 and 6 give
                        // 10; this value is captured again before the item loop and written back
                        // afterwards.
                        expressModel.Quantity = model.ProductsInfo.Sum(p => p.Quantity);
                        expressModel.IsOwnerless = true;
                        expressModel.IsOnLocation = true;
                        expressModel.StockInById = sysId;
                        expressModel.StockInOn = currentDate;
                        expressModel.StockInByName = sysName;
                        expressModel.FreightCurrency = "RMB";
                        db.ExpressOrders.AddObject(expressModel);
                        // This first SaveChanges commits the express order on its own, so that the
                        // generated ExpressOrderId can be read on the next line. Everything after
                        // this point is saved separately, which is why the catch block deletes
                        // this row.
                        db.SaveChanges();
                        tempExpressOrderId = expressModel.ExpressOrderId;

                        //添加转运单  
                        string shippingMark = PublicMethod.GetShippingMarkByWebsiteAndFreightType(customer.FrontWebsiteId, targetWareId, ferghtT.ID);                  
                        // stockInCata is passed to the location-type lookup, to each stock-in
                        // record creation and to AddExpressOrder2Catas at the end.
                        int stockInCata = 16;
                        // packageTypeId selects the box layout below: 20 builds one shared box
                        // pair, any other value builds a pair per product line. calFreightTypeId
                        // only reaches CalculateFreightTypeId on each stock-out box.
                        byte packageTypeId = 20;
                        byte calFreightTypeId = 20;
                        byte? PackageCategoryId = null;
                        // Freight types 3, 4 and 5 switch the package to type 30 with category 1
                        // and freight calculation type 30. All other types keep 20, a null
                        // category and 20.
                        if (ferghtT.ID == 3 || ferghtT.ID == 4 || ferghtT.ID == 5)
                        {
                            packageTypeId = 30;
                            PackageCategoryId = 1;
                            calFreightTypeId = 30;
                        }
                        // The package copies the receiver and region fields from the warehouse
                        // object, so without an address row they carry the Warehouse defaults. It
                        // is marked Sended with the China sign-in and stock-in times already set,
                        // and its Quantity equals the express order total.
                        TransportPackage transportPackage = new TransportPackage()
                        {
                            UniqueId = Guid.NewGuid(),
                            WarehouseId = currentWarehouseId,
                            TargetWarehouseId = targetWareId,
                            ExpressCompanyId = by,
                            ExpressNo = expressModel.ExpressNo,
                            CustomerId = customer.CustomerId,
                            CustomerCode = customer.CustomerCode,
                            CustomerName = customer.CustomerName,
                            ReceiverName = warehouse.ReceiverName,
                            Address = warehouse.Address,
                            RegionId = warehouse.RegionId,
                            RegionName = warehouse.RegionName,
                            ProvinceId = warehouse.ProvinceId,
                            ProvinceName = warehouse.ProvinceName,
                            CityId = warehouse.CityId,
                            CityName = warehouse.CityName,
                            DistrictId = warehouse.DistrictId,
                            DistrictName = warehouse.DistrictName,
                            Mobile = warehouse.Mobile,
                            Phone = warehouse.Tel,
                            PostalCode = warehouse.Postalcode,
                            NativeLogisticsCompanyId = 10,
                            TransnationalFreightTypes = ferghtT.Code,
                            CreatedOn = currentDate,
                            CreatedById = sysId,
                            CreatedByName = sysName,
                            ModifiedOn = currentDate,
                            ModifiedById = sysId,
                            ModifiedByName = sysName,
                            IsNeedQC = false,
                            TransportPackageStatuId = (byte) TransportPackageStatuEnum.Sended,
                            E3CataCode = cataCode,
                            ProductDetailUrl = "",
                            DeletionStateCode = (byte) DeletionStateCodeEnum.Normal,
                            CreatedAt = Constants.MachineName,
                            ModifiedAt = Constants.MachineName,
                            CustomerRemark = Remark,
                            ChinaSignInOn = expressModel.SignInOn,
                            ChinaStockInOn = currentDate,
                            ChinaStockOutOn = null,
                            ChinaSendAbroad = null,
                            AbroadSignInOn = null,
                            AbroadStockOutOn = null,
                            SynCustomerOn = null,
                            AddressId = addressId,
                            TransnationalFreightTypeId = ferghtT.ID,
                            DeliveryTypeId = (byte) DeliveryTypeEnum.OrdinaryPackage,
                            IsCreateBySelf = false,
                            TransportPackageTypeId = packageTypeId,
                            PackageCategoryId = PackageCategoryId,
                            Quantity = expressModel.Quantity
                        };
                        // Only queued here; it is not part of the earlier save that stored the
                        // express order.
                        db.TransportPackages.AddObject(transportPackage);

                        //添加出库单StockOutOrders
                        StockOutOrder order = new StockOutOrder()
                        {
                            StockOutOrderId = RandomHelper.GetRandomNumber(),
                            StockOutSerialNo = DB.GetSequenceNo<string>("StockOutOrders", "StockOutSerialNo", DB.DataBase.ERP),
                            CustomerCode = customer.CustomerCode,
                            WarehouseId = currentWarehouseId,
                            TargetWarehouseId = targetWareId,
                            InStockStatusId = (byte) InStockStatusEnum.AvailableInStock,
                            DistrictId = warehouse.DistrictId,
                            BoxUpStatuId = (byte) BoxUpStatusEnum.HasUp,
                            PrintStatusId = (byte) PrintStatusEnum.UnPrint,
                            StockOutModeId = (byte) StockOutModeEnum.AlreadyStockut,
                            Address = warehouse.Address,
                            Postalcode = warehouse.Postalcode,
                            ReceiverName = warehouse.ReceiverName,
                            Mobile = warehouse.Mobile,
                            Phone = warehouse.Mobile,
                            CreatedOn = currentDate,
                            CreatedById = sysId,
                            CreatedByName = sysName,
                            ModifiedOn = currentDate,
                            ModifiedById = sysId,
                            ModifiedByName = sysName,
                            DeletionStateCode = (byte) DeletionStateCodeEnum.Normal,
                            UniqueId = Guid.NewGuid(),
                            IsAssign = true,
                            CheckedByName = sysName,
                            CheckedOn = currentDate,
                            CheckedById = sysId,
                            VipCode = null,
                            Remark = Remark
                        };
                        db.StockOutOrders.AddObject(order);
                        //统一入在途库
                        int locationWeek = CollectionPrintHelper.GetInStorageType(methond, stockInCata, targetWareId);
                        // GetAvailableLocation throws when no location matches. A failure here
                        // therefore lands in the catch block, not in the HasValue check.
                        Mellatec.Api.Domain.StorageLocation location = GetAvailableLocation(customer.FrontWebsiteId, currentWarehouseId, locationWeek);
                        long? locationId = location.LocationId;
                        if (!locationId.HasValue)
                        {
                            throw new System.Exception("请添加仓库");
                        }
                        // Both stay null unless the package type is 20; the per-line branch in the
                        // loop never reads them.
                        StockOutBox tempBox = null;
                        StockOutCollectBox collectBox = null;
                        // For type 20, one collect box and one stock-out box are shared by every
                        // product line. Their weight, volume and name totals stay at zero until
                        // the loop has run and are filled in after it.
                        if (packageTypeId == 20)
                        {
                            //生成StockOutCollectBox
                            StockOutCollectBox box = new StockOutCollectBox();
                            box.UniqueId = Guid.NewGuid();
                            // The shared collect box asks for its serial number with 20, while the
                            // per-line collect boxes in the loop pass 10.
                            box.CollectSerialNo = CollectionPrintHelper.GetCollectionNOByWarehouseID(currentWarehouseId, customer.FrontWebsiteId, 20);
                            box.TargetWarehouseId = targetWareId;
                            box.SerialNo = "1";
                            box.WarehouseId = currentWarehouseId;
                            box.InStockStatusId = (byte) InStockStatusEnum.AvailableInStock;
                            box.TranationalFreightTypeId = ferghtT.ID;
                            box.BoxLength = 0;
                            box.BoxWidth = 0;
                            box.BoxHeight = 0;
                            box.TotalWeight = 0;
                            box.TotalVolume = 0;
                            box.TotalQuantity = 0;
                            box.CreatedOn = currentDate;
                            box.CreatedById = sysId;
                            box.CreatedByName = sysName;
                            box.ModifiedOn = currentDate;
                            box.ModifiedById = sysId;
                            box.ModifiedByName = sysName;
                            box.DeletionStateCode = (byte) DeletionStateCodeEnum.Normal;
                            box.CollectBoxTypeId = (byte) CollectBoxTypeEnum.NoramlNotSplitBox;
                            box.CollectGoodTypeId = (byte) CollectGoodTypeEnum.NeedTransit;
                            box.TypeId = (byte) TransportPackageTypeEnum.Collect;
                            // The collect box takes the package category unchanged, while the
                            // stock-out box below stores a zero category as null.
                            box.CategoryId = PackageCategoryId;
                            box.VipCode = null;
                            box.ShippingMark = !String.IsNullOrEmpty(shippingMark) ? shippingMark : null;
                            collectBox = box;
                            db.StockOutCollectBoxes.AddObject(collectBox);
                            //添加StockOutBox
                            StockOutBox tempCollectionBox = new StockOutBox();
                            // Box serial numbers come from the BoxSerialNoZ sequence of
                            // StockOutBoxes, the same source the per-line boxes use.
                            tempCollectionBox.BoxSerialNo = DB.GetSequenceNo<string>("StockOutBoxes", "BoxSerialNoZ");
                            tempCollectionBox.BoxWeight = 0;
                            tempCollectionBox.BoxVolume = 0;
                            tempCollectionBox.BoxLength = 0;
                            tempCollectionBox.BoxWidth = 0;
                            tempCollectionBox.BoxHeight = 0;
                            tempCollectionBox.CustomerCode = customer.CustomerCode;
                            tempCollectionBox.TargetWarehouseId = targetWareId;
                            tempCollectionBox.WarehouseId = currentWarehouseId;
                            tempCollectionBox.InStockStatusId = (byte) InStockStatusEnum.AvailableInStock;
                            tempCollectionBox.CreatedOn = currentDate;
                            tempCollectionBox.CreatedById = sysId;
                            tempCollectionBox.CreatedByName = sysName;
                            tempCollectionBox.ModifiedOn = currentDate;
                            tempCollectionBox.ModifiedById = sysId;
                            tempCollectionBox.ModifiedByName = sysName;
                            tempCollectionBox.DeletionStateCode = (byte) DeletionStateCodeEnum.Normal;
                            tempCollectionBox.UniqueId = Guid.NewGuid();
                            tempCollectionBox.IsBrand = false;
                            tempCollectionBox.BoxTypeId = (byte) BoxTypeEnum.W005;
                            tempCollectionBox.CNForkliftFee = null;
                            tempCollectionBox.CommonModeId = 5;
                            tempCollectionBox.E3SubCataName = "";
                            tempCollectionBox.BoxCost = 0;
                            tempCollectionBox.CalculateFreightTypeId = calFreightTypeId;
                            tempCollectionBox.IsNormalBox = true;
                            tempCollectionBox.TranationalFreightTypeId = ferghtT.ID;
                            tempCollectionBox.IsNeedPayFreight = true;
                            tempCollectionBox.BoxGoodTypeId = (byte) CollectGoodTypeEnum.NeedTransit;
                            tempCollectionBox.BoxFreight = 0;
                            // A zero category is stored as null. With the values set above, the
                            // category is only ever null or 1.
                            tempCollectionBox.BoxCategoryId = PackageCategoryId == 0 ? null : PackageCategoryId;
                            tempCollectionBox.VipCode = null;
                            // Links this stock-out box to the collect box created just above
                            // through its UniqueId.
                            tempCollectionBox.CollectUniqueId = collectBox?.UniqueId;
                            tempBox = tempCollectionBox;
                            db.StockOutBoxes.AddObject(tempBox);
                        }
                        //添加被组成的StockUpBox
                        decimal? totalVolume = null;
                        decimal? totalWeight = null;
                        string goodName = string.Empty;
                        int packageCount = model.ProductsInfo.Count;
                        // The quantity is captured before the loop so it can be written back
                        // unchanged when the express order is updated at the end.
                        int expressQuantity = expressModel.Quantity ?? 0;
                        // Each product line yields one package item and, through the inner loop,
                        // one stock-in record with either a print-box detail or its own collect
                        // and stock-out boxes.
                        model.ProductsInfo.ForEach(M =>
                        {
                            // Length times width times height, divided by 1,000,000 and rounded to
                            // 4 places. For example, 50 × 40 × 30 = 60,000, which gives 0.06. Any
                            // result below 0.001 is raised to 0.001, so 10 × 10 × 5 = 500 gives
                            // 0.0005 and is stored as 0.001.
                            decimal volume = Math.Round(M.Length * M.Width * M.Height / 1000000, 4);
                            if (volume == decimal.Zero || volume < decimal.Parse("0.001"))
                            {
                                volume = decimal.Parse("0.001");
                            }
                            // Weight is divided by 1000 and rounded to 4 places, so 2500 becomes
                            // 2.5 and 1234.56 becomes 1.2346. QcGoodName joins name, SKU and unit
                            // with hyphens, for example Tea, T01 and box give Tea-T01-box, and a
                            // null part leaves an empty segment.
                            TransportPackageItem item = new TransportPackageItem
                            {
                                UniqueId = Guid.NewGuid(),
                                PackageId = transportPackage.UniqueId,
                                GoodName = M.ProductName,
                                QcGoodName = M.ProductName + "-" + M.ProductSKU + "-" + M.ProductUnit,
                                E3CataCode = cataCode,
                                Remark = Remark,
                                PackType = (byte) PackageCatagoryTypeEnum.PackageOrder,
                                Quantity = M.Quantity,
                                SignQuantity = M.Quantity,
                                PackageCount = 1,
                                PackageLength = M.Length,
                                PackageWidth = M.Width,
                                PackageHeight = M.Height,
                                TotalWeight = Math.Round(M.Weight / 1000, 4),
                                TotalVolume = volume
                            };
                            db.TransportPackageItems.AddObject(item);

                            // Product names are joined with "/". For example, products "A" then
                            // "B" give "A/B".
                            goodName = String.IsNullOrEmpty(goodName) ? item.GoodName : goodName + "/" + item.GoodName;
                            // The totals start as null and take the first item's value. Volume is
                            // never zero per item because of the 0.001 floor.
                            if (totalVolume != null)
                            {
                                // Worked example: items with volumes 0.06 and 0.001 give a total
                                // of 0.061, since PackageCount is 1 for each.
                                totalVolume = totalVolume + item.TotalVolume * item.PackageCount;
                            }
                            else
                            {
                                totalVolume = item.TotalVolume * item.PackageCount;
                            }
                            if (totalWeight != null)
                            {
                                // Weight has no floor, so a product with zero weight adds 0 and
                                // the weight total can stay 0 while the volume total is positive.
                                totalWeight = totalWeight + item.TotalWeight * item.PackageCount;
                            }
                            else
                            {
                                totalWeight = item.TotalWeight * item.PackageCount;
                            }
                            // PackageCount is always 1 here, so exactly one stock-in record is
                            // created per product line.
                            for (int i = 1; i <= item.PackageCount; i++)
                            {
                                //创建入库记录
                                StockInOrder stockOrder = methond.CreateStockInOrderByTransportPackage(db, currentWarehouseId, locationId, expressModel.ExpressOrderId,
                                    customer.CustomerCode, ferghtT.Code, customer.Country, "000000000", stockInCata, false, null, expressModel.PackageSourceId);
                                // The record's TotalQuantity is the line's unit quantity, for
                                // example 12 for a product sent with quantity 12.
                                stockOrder.TotalQuantity = item.Quantity;
                                #region 创建出库记录
                                // These fields mark the stock-in record as already stocked out
                                // under the stock-out order created above, checked and shipped by
                                // the system user at the shared time stamp.
                                stockOrder.StockOutOrderId = order.StockOutOrderId;
                                stockOrder.StockOutStatuId = (byte) StockOutStatuEnum.HasStockOuted;
                                stockOrder.CheckedByName = sysName;
                                stockOrder.CheckedOn = currentDate;
                                stockOrder.CheckedById = sysId;
                                stockOrder.StockOutByName = sysName;
                                stockOrder.StockOutOn = currentDate;
                                stockOrder.StockOutById = sysId;
                                stockOrder.VipCode = stockOrder.VipCode;
                                stockOrder.EmployeeNo = stockOrder.EmployeeNo;
                                #endregion
                                // Type 20 points every stock-in record at the single shared box.
                                // Any other type creates a collect box and a stock-out box per
                                // product line, sized from that line.
                                if (packageTypeId == 20)
                                {
                                    // Dimensions fall back to 0 when null, weight and volume come
                                    // from the item's rounded values, and BoxId comes from the
                                    // shared stock-out box.
                                    stockOrder.Weight = item.TotalWeight;
                                    stockOrder.Volume = item.TotalVolume;
                                    stockOrder.PackageLength = item.PackageLength.GetValueOrDefault();
                                    stockOrder.PackageHeight = item.PackageHeight.GetValueOrDefault();
                                    stockOrder.PackageWidth = item.PackageWidth.GetValueOrDefault();
                                    stockOrder.BoxId = tempBox?.BoxId;
                                    // One print-box detail per stock-in record, each drawing two
                                    // fresh numbers from the BoxSerialNoWL and CollectSerialNoWL
                                    // sequences, while BoxSerialNo repeats the shared box's
                                    // serial.
                                    db.StockInOrderPrintBoxDetails.AddObject(new StockInOrderPrintBoxDetail
                                    {
                                        UniqueId = Guid.NewGuid(),
                                        StockInSerialNo = stockOrder.StockInSerialNo,
                                        BoxSerialNo = tempBox?.BoxSerialNo,
                                        PringBoxNo = DB.GetSequenceNo<string>("StockOutBoxes", "BoxSerialNoWL"),
                                        PrintCollectNo = DB.GetSequenceNo<string>("StockOutCollectBoxes", "CollectSerialNoWL"),
                                        CreatedOn = currentDate,
                                        CreatedByName = sysName
                                    });
                                }
                                else
                                {
                                    //生成StockOutCollectBox
                                    StockOutCollectBox box = new StockOutCollectBox()
                                    {
                                        UniqueId = Guid.NewGuid(),
                                        CollectSerialNo = CollectionPrintHelper.GetCollectionNOByWarehouseID(currentWarehouseId, customer.FrontWebsiteId, 10),
                                        TargetWarehouseId = targetWareId,
                                        SerialNo = "1",
                                        WarehouseId = currentWarehouseId,
                                        InStockStatusId = (byte) InStockStatusEnum.AvailableInStock,
                                        TranationalFreightTypeId = ferghtT.ID,
                                        BoxLength = item.PackageLength,
                                        BoxWidth = item.PackageWidth,
                                        BoxHeight = item.PackageHeight,
                                        TotalWeight = item.TotalWeight,
                                        TotalVolume = item.TotalVolume,
                                        CreatedOn = currentDate,
                                        CreatedById = sysId,
                                        CreatedByName = sysName,
                                        ModifiedOn = currentDate,
                                        ModifiedById = sysId,
                                        ModifiedByName = sysName,
                                        DeletionStateCode = (byte) DeletionStateCodeEnum.Normal,
                                        TotalQuantity = item.Quantity,
                                        CollectBoxTypeId = (byte) CollectBoxTypeEnum.NoramlNotSplitBox,
                                        TypeId = (byte) TransportPackageTypeEnum.Collect,
                                        CategoryId = PackageCategoryId,
                                        VipCode = null,
                                        ShippingMark = !String.IsNullOrEmpty(shippingMark) ? shippingMark : null
                                    };
                                    db.StockOutCollectBoxes.AddObject(box);

                                    //添加StockOutBox
                                    StockOutBox tempCollectionBox = new StockOutBox();
                                    // The random BoxId is assigned in memory so that the stock-in
                                    // record can reference this box at the end of the branch.
                                    tempCollectionBox.BoxId = RandomHelper.GetRandomNumber();
                                    tempCollectionBox.BoxSerialNo = DB.GetSequenceNo<string>("StockOutBoxes", "BoxSerialNoZ");
                                    tempCollectionBox.BoxWeight = item.TotalWeight;
                                    tempCollectionBox.BoxVolume = item.TotalVolume;
                                    tempCollectionBox.BoxLength = item.PackageLength;
                                    tempCollectionBox.BoxWidth = item.PackageWidth;
                                    tempCollectionBox.BoxHeight = item.PackageHeight;
                                    tempCollectionBox.CustomerCode = customer.CustomerCode;
                                    tempCollectionBox.TargetWarehouseId = targetWareId;
                                    tempCollectionBox.WarehouseId = currentWarehouseId;
                                    tempCollectionBox.InStockStatusId = (byte) InStockStatusEnum.AvailableInStock;
                                    tempCollectionBox.CreatedOn = currentDate;
                                    tempCollectionBox.CreatedById = sysId;
                                    tempCollectionBox.CreatedByName = sysName;
                                    tempCollectionBox.ModifiedOn = currentDate;
                                    tempCollectionBox.ModifiedById = sysId;
                                    tempCollectionBox.ModifiedByName = sysName;
                                    tempCollectionBox.DeletionStateCode = (byte) DeletionStateCodeEnum.Normal;
                                    tempCollectionBox.UniqueId = Guid.NewGuid();
                                    tempCollectionBox.IsBrand = false;
                                    tempCollectionBox.BoxTypeId = (byte) BoxTypeEnum.W005;
                                    tempCollectionBox.CommonModeId = 5;
                                    tempCollectionBox.E3SubCataName = item.GoodName;
                                    tempCollectionBox.BoxCost = 0;
                                    tempCollectionBox.BoxFreight = 0;
                                    tempCollectionBox.CalculateFreightTypeId = calFreightTypeId;
                                    tempCollectionBox.BoxCategoryId = PackageCategoryId == 0 ? null : PackageCategoryId;
                                    tempCollectionBox.IsNormalBox = true;
                                    tempCollectionBox.TranationalFreightTypeId = ferghtT.ID;
                                    tempCollectionBox.IsNeedPayFreight = true;
                                    tempCollectionBox.VipCode = null;
                                    // Ties this stock-out box to the collect box created for the
                                    // same line.
                                    tempCollectionBox.CollectUniqueId = box.UniqueId;
                                    db.StockOutBoxes.AddObject(tempCollectionBox);
                                    stockOrder.BoxId = tempCollectionBox.BoxId;
                                }
                            }
                        });

                        // This writes the accumulated totals onto the shared boxes. TotalQuantity
                        // counts product lines, not units. collectBox and tempBox are only set
                        // when the type is 20, which is the same condition as here.
                        if (packageTypeId == 20)
                        {
                            // Example: lines A and B with volumes 0.06 and 0.001 and weights 2.5
                            // and 0 give the shared boxes a volume of 0.061, a weight of 2.5 and
                            // the name A/B.
                            tempBox.BoxWeight = totalWeight;
                            tempBox.BoxVolume = totalVolume;
                            tempBox.E3SubCataName = goodName;
                            collectBox.TotalWeight = totalWeight;
                            collectBox.TotalVolume = totalVolume;
                            // Three lines of ten units each give a TotalQuantity of 3, not 30.
                            collectBox.TotalQuantity = packageCount;
                        }

                        //添加一条货件明细
                        if (totalVolume != null && totalVolume > 0)
                        {
                            // The shipment detail carries the summed volume and the line count,
                            // with weight fixed at 0 and each dimension at 1.
                            db.ExpressOrder2Attributes.AddObject(new ExpressOrder2Attributes()
                            {
                                ID = Guid.NewGuid(),
                                ExpressOrderId = expressModel.ExpressOrderId,
                                Volume = (decimal) (totalVolume),
                                PackageCount = packageCount,
                                Weight = 0,
                                PackageHeight = 1,
                                PackageWidth = 1,
                                PackageLength = 1,
                                Remark = Remark,
                                CreatedById = sysId,
                                CreatedByName = sysName,
                                CreatedOn = currentDate,
                                DeletionStateCode = (byte) DeletionStateCodeEnum.Normal
                            });
                        }

                        //添加入库转运中的物流信息
                        expressModel.QCCheckInEndById = sysId;
                        expressModel.Remark = Remark;
                        expressModel.SignInBoxCount = packageCount;
                        expressModel.Quantity = expressQuantity;
                        expressModel.Commodity = goodName;

                        //生成各种物流明细记录
                        methond.CreateExpressOrder2Distinct(db, expressModel.ExpressOrderId, sysName);
                        PublicMethod.AddExpressOrder2Catas(db, expressModel.ExpressOrderId, expressModel.ExpressNo, stockInCata, PackageCategoryId);
                        // The record is loaded again in this context; it exists because the first
                        // block either found it or created and saved it.
                        var tempMessage = db.PSIMessageRecords
                        .FirstOrDefault(m => m.StockOutDetailUniqueId == model.StockOutDetailUniqueId && m.DeletionStateCode == (byte) DeletionStateCodeEnum.Normal);
                        // The record is marked Success with the express order id and an empty
                        // failure reason, and that change is saved together with everything queued
                        // above.
                        tempMessage.ExpressId = expressModel.ExpressOrderId;
                        tempMessage.ConsumeStatus = (byte) PSIMessageRecordConsumeStatus.Success;
                        tempMessage.UnSuccessReason = string.Empty;
                        tempMessage.ModifiedOn = currentDate;
                        // Returns true only when the final SaveChanges wrote at least one row.
                        if (db.SaveChanges() > 0)
                        {
                            flag = true;
                        }
                        return flag;

                    }
                }
            }
            catch(Exception ex)
            {
                // A fresh context is used here, so pending changes from the failed context are not
                // saved. The ConsumeStatus is left as it was, so a redelivered message is
                // processed again.
                using (ErpEntities db = new ErpEntities())
                {
                    // Only the express order row committed by the first save is removed here,
                    // matched by the id stored right after that save.
                    if (tempExpressOrderId!= 0)
                    {
                        var tempExOrder = db.ExpressOrders.FirstOrDefault(m => m.ExpressOrderId == tempExpressOrderId);
                        if (tempExOrder != null)
                        {
                            db.ExpressOrders.DeleteObject(tempExOrder);
                        }
                       
                    }
                    // The record is matched by the same StockOutDetailUniqueId; when it is
                    // missing, only the order deletion is saved.
                    var tempMessage = db.PSIMessageRecords.FirstOrDefault(m => m.StockOutDetailUniqueId == model.StockOutDetailUniqueId && m.DeletionStateCode == (byte) DeletionStateCodeEnum.Normal);
                    if (tempMessage != null)
                    {
                        // string.Format renders a null inner exception as an empty segment, so an
                        // error with message X and no inner exception produces text that starts
                        // with 【X// and ends with the stack trace.
                        tempMessage.UnSuccessReason =string.Format("【{0}/{1}/{2}】",ex.Message,ex.InnerException,ex.StackTrace);
                        tempMessage.ModifiedOn = currentDate;
                    }
                    // SaveChanges runs even when neither the order nor the record was found, in
                    // which case it writes nothing.
                    db.SaveChanges();
                }
                // The exception is not rethrown, so callers only see false.
                return false;
            }
        }

        /// <summary>
        /// This handles one stock-transfer message. It returns false when the message was already
        /// consumed, when saving writes nothing, or when building the package fails. Failures
        /// during the initial record step are thrown, not returned.
        /// </summary>
        public static bool DealPOSMessage(string modelString, string customeCode)
        {
            // This is fixed UTC+8 time, shared by every row written for this message.
            DateTime currentDate = DateTime.UtcNow.AddHours(8.0);
            // This step runs outside the try block below, so its wrapped exception reaches the
            // caller. When it returns true, model is set and a PSIMessageRecord for
            // StockOutDetailUniqueId exists.
            if (AddSyncRecord(modelString, customeCode, currentDate, out PSIStockOutETO model) == false)
                return false;

            // Every exception inside this try, except one raised while publishing, ends in
            // UpdateExceptionReason and a false result.
            try
            {
                // This serialises package creation only among threads in this process.
                lock (_lockObject)
                {
                    //生成转运单
                    using (ErpEntities db = new ErpEntities())
                    {
                        // Re-checked under the lock so a message consumed meanwhile is not created again.
                        if (db.PSIMessageRecords.Any(m => m.StockOutDetailUniqueId == model.StockOutDetailUniqueId && m.DeletionStateCode == (byte) DeletionStateCodeEnum.Normal && m.ConsumeStatus == (byte) PSIMessageRecordConsumeStatus.Success))
                        {
                            // Returning false here leaves the record untouched and creates no
                            // package.
                            return false;
                        }
                        // A missing freight type, customer or website throws into the catch block.
                        // The reason is stored on the record, and the record stays unconsumed.
                        var ferghtT = db.TransnationalFreightTypes.FirstOrDefault(p => p.ID == model.TransportType) ?? throw new System.Exception("未找到运输方式");
                        var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == model.CustomerCode) ?? throw new System.Exception("未找到客户信息");
                        var website = db.FrontWebsites.FirstOrDefault(p => p.WebsiteId == customer.FrontWebsiteId) ?? throw new System.Exception("未找到前台站点");
                        //客户收件地址
                        long addressId = methond.GetCustomerReceiveAddress(customer.Country, customer.CustomerId, customer.Language);
                        //仓库
                        Mellatec.Api.Domain.Warehouse warehouse = new Mellatec.Api.Domain.Warehouse();
                        // District, city, province and region are loaded with the address in one
                        // query, so the names and ids inside the if block are read directly.
                        var adr = db.CustomerReceiveAddresses.Include("District").Include("District.City")
                        .Include("District.City.Province").Include("District.City.Province.Region").FirstOrDefault(o => o.AddressId == addressId);
                        // When the address is not found, the receiver and region fields stay at
                        // the Warehouse defaults, and the package is still created with them.
                        if (adr != null)
                        {
                            addressId = adr.AddressId;
                            // A missing city, province or region link throws a
                            // NullReferenceException here, which ends in UpdateExceptionReason.
                            District cy = adr.District;
                            warehouse.RegionName = cy.City.Province.Region.CnName;
                            warehouse.RegionId = cy.City.Province.RegionId;
                            warehouse.ProvinceName = cy.City.Province.CnName;
                            warehouse.ProvinceId = cy.City.ProvinceId;
                            warehouse.CityName = cy.City.CnName;
                            warehouse.CityId = cy.CityId;
                            warehouse.DistrictName = cy.CnName;
                            warehouse.DistrictId = cy.DistrictId;
                            warehouse.Address = adr.Address;
                            warehouse.ReceiverName = adr.CustomerName;
                            warehouse.Mobile = adr.Mobile;
                            warehouse.Tel = adr.Tel;
                        }
                        // The customer's inventory-type receive warehouse becomes the package's
                        // TargetWarehouseId.
                        int targetWareId = methond.GetCustomerReceiveWarehouse(customer.CustomerId, (byte) WarehouseTypeEnum.InventoryWarehouse);
                        // The creator name carries a prefix so that rows made by this flow can be
                        // told apart from other system-user rows.
                        string sysName = "调拨单自动生成转运单" + Constants.SystemUsername;
                        int sysId = Constants.SystemUserId;
                        // cataCode is written only on the items here, while the package itself
                        // stores a null category code; currentWarehouseId is the fixed source
                        // warehouse.
                        string cataCode = "08";
                        int currentWarehouseId = 39;
                        // This remark becomes the package's CustomerRemark and every item's
                        // Remark.
                        string Remark = "ERP消费进销存消息系统自动创建";
                        // Freight types 3, 4 and 5 switch to package type 30 with category 1, and
                        // every other type keeps 20 with no category; no boxes are built in this
                        // method, so the type only reaches the package.
                        byte? PackageCategoryId = null;
                        byte packageTypeId = 20;
                        //添加转运单  
                        if (ferghtT.ID == 3 || ferghtT.ID == 4 || ferghtT.ID == 5)
                        {
                            packageTypeId = 30;
                            PackageCategoryId = 1;
                        }
                        // The express number is the current UTC+8 time as 17 digits: four for the
                        // year, two each for month, day, hour, minute and second, then three for
                        // milliseconds. The package starts as Unfilled with no express company,
                        // all sign-in, stock-in and shipping times null, and source type Erp.
                        TransportPackage transportPackage = new TransportPackage()
                        {
                            UniqueId = Guid.NewGuid(),
                            WarehouseId = currentWarehouseId,
                            TargetWarehouseId = targetWareId,
                            ExpressCompanyId = null,
                            ExpressNo = currentDate.ToString("yyyyMMddHHmmssfff"),
                            CustomerId = customer.CustomerId,
                            CustomerCode = customer.CustomerCode,
                            CustomerName = customer.CustomerName,
                            ReceiverName = warehouse.ReceiverName,
                            Address = warehouse.Address,
                            RegionId = warehouse.RegionId,
                            RegionName = warehouse.RegionName,
                            ProvinceId = warehouse.ProvinceId,
                            ProvinceName = warehouse.ProvinceName,
                            CityId = warehouse.CityId,
                            CityName = warehouse.CityName,
                            DistrictId = warehouse.DistrictId,
                            DistrictName = warehouse.DistrictName,
                            Mobile = warehouse.Mobile,
                            Phone = warehouse.Tel,
                            PostalCode = warehouse.Postalcode,
                            NativeLogisticsCompanyId = 10,
                            TransnationalFreightTypes = ferghtT.Code,
                            CreatedOn = currentDate,
                            CreatedById = sysId,
                            CreatedByName = sysName,
                            ModifiedOn = currentDate,
                            ModifiedById = sysId,
                            ModifiedByName = sysName,
                            IsNeedQC = false,
                            TransportPackageStatuId = (byte) TransportPackageStatuEnum.Unfilled,
                            E3CataCode = null,
                            ProductDetailUrl = null,
                            DeletionStateCode = (byte) DeletionStateCodeEnum.Normal,
                            CreatedAt = Constants.MachineName,
                            ModifiedAt = Constants.MachineName,
                            CustomerRemark = Remark,
                            ChinaSignInOn = null,
                            ChinaStockInOn = null,
                            ChinaStockOutOn = null,
                            ChinaSendAbroad = null,
                            AbroadSignInOn = null,
                            AbroadStockOutOn = null,
                            SynCustomerOn = null,
                            AddressId = addressId,
                            TransnationalFreightTypeId = ferghtT.ID,
                            DeliveryTypeId = (byte) DeliveryTypeEnum.OrdinaryPackage,
                            IsCreateBySelf = false,
                            TransportPackageTypeId = packageTypeId,
                            PackageCategoryId = PackageCategoryId,
                            Quantity = model.ProductsInfo.Sum(x => x.Quantity),
                            SourceTypeId = (byte) PackageReceiveTypeEnum.Erp
                        };
                        // The package Quantity is the unit total over all products, for example
                        // quantities 4 and 6 give 10.
                        db.TransportPackages.AddObject(transportPackage);
                        //添加转运单商品数据
                        model.ProductsInfo.ForEach(M =>
                        {
                            // This is the product volume, rounded to 4 places with a floor of
                            // 0.001. For example, 50 × 40 × 30 / 1,000,000 = 0.06, while 10 × 10 ×
                            // 5 gives 0.0005, which is raised to 0.001.
                            decimal volume = Math.Round(M.Length * M.Width * M.Height / 1000000, 4);
                            if (volume == decimal.Zero || volume < decimal.Parse("0.001"))
                            {
                                volume = decimal.Parse("0.001");
                            }
                            // Weight is divided by 1000 and rounded to 4 places, for example 2500
                            // becomes 2.5; PackageCount is 1 for every item, and QcGoodName joins
                            // name, SKU and unit with hyphens.
                            TransportPackageItem item = new TransportPackageItem
                            {
                                UniqueId = Guid.NewGuid(),
                                PackageId = transportPackage.UniqueId,
                                GoodName = M.ProductName,
                                QcGoodName = M.ProductName + "-" + M.ProductSKU + "-" + M.ProductUnit,
                                E3CataCode = cataCode,
                                Remark = Remark,
                                PackType = (byte) PackageCatagoryTypeEnum.PackageOrder,
                                Quantity = M.Quantity,
                                SignQuantity = M.Quantity,
                                PackageCount = 1,
                                PackageLength = M.Length,
                                PackageWidth = M.Width,
                                PackageHeight = M.Height,
                                TotalWeight = Math.Round(M.Weight / 1000, 4),
                                TotalVolume = volume
                            };
                            // Items reference the package by the UniqueId assigned in memory, so
                            // no save is needed before adding them.
                            db.TransportPackageItems.AddObject(item);
                        });
                        //更新消息记录
                        var tempMessage = db.PSIMessageRecords.FirstOrDefault(m => m.StockOutDetailUniqueId == model.StockOutDetailUniqueId && m.DeletionStateCode == (byte) DeletionStateCodeEnum.Normal);
                        // ExpressId is 0 because this flow creates no express order; the link to
                        // the new package is TransportPackageUniqueId.
                        tempMessage.ExpressId = 0;
                        tempMessage.ConsumeStatus = (byte) PSIMessageRecordConsumeStatus.Success;
                        tempMessage.UnSuccessReason = string.Empty;
                        tempMessage.ModifiedOn = currentDate;
                        tempMessage.TransportPackageUniqueId = transportPackage.UniqueId;
                        // The package, its items and the consumed status are committed in a single
                        // SaveChanges, so either all of them are stored or none are.
                        if (db.SaveChanges() <= 0)
                        {
                            // A save that writes nothing returns false without publishing, and the
                            // record keeps its earlier status.
                            return false;
                        }
                        // Publishing happens only after the commit. A failure to publish is logged
                        // and still returns true. Because the record is already marked Success, a
                        // redelivery will not publish it again.
                        try
                        {
                            // A null routing key is sent as an empty string.
                            new RabbitProducerBuilder().SetExchange(ERPAndPSIMessageConstant.ERPAndPSIExchange, "direct", false).SetRoutingKey(ERPAndPSIMessageConstant.PushBusinessKey ?? "").Build().PublishMessage(JsonConvert.SerializeObject(new ErpPushPsiBusinessEto
                            {
                                StatusNodeType = (byte) BasicEtoEnums.ErpPushPsiBusinessEnums.ErpOrderCreatedSuccess,
                                StatusNodeValue = new ErpPushPsiBusinessStatusNodeValueObjectEto
                                {
                                    StockOutDetailUniqueId = model.StockOutDetailUniqueId,
                                    ValueString = transportPackage.ExpressNo
                                },
                                CreatedOn = currentDate
                            }), (byte) ErpMessageMQSenderTypeEnum.DefaultSendMQProducer);
                            // Reached only when PublishMessage returned without throwing; the log
                            // line records the detail id and the package's ExpressNo joined by two
                            // hyphens.
                            Mellatec.Trace.ServerSide.Instance.Info((BasicEtoEnums.ErpPushPsiBusinessEnums.ErpOrderCreatedSuccess).ToString() + ":操作成功【" + model.StockOutDetailUniqueId + "--" + transportPackage.ExpressNo + "】");
                        }
                        catch (Exception ex)
                        {
                            // The error is logged with the exception attached, and control falls
                            // through to return true because the package is already committed.
                            Mellatec.Trace.ServerSide.Instance.Error((BasicEtoEnums.ErpPushPsiBusinessEnums.ErpOrderCreatedSuccess).ToString() + ":操作失败【" + ex.Message + "】", ex);
                        }
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // model is always assigned at this point, because AddSyncRecord succeeded before
                // the try block.
                UpdateExceptionReason(ex, currentDate, model.StockOutDetailUniqueId);
                // The caller sees false, not the exception; the reason has been stored on the
                // record by the line above.
                return false;
            }
        }

        /// <summary>
        /// This returns the first storage location for the website and warehouse whose week code
        /// matches today and whose type matches stockOrderCode. It never returns null, and throws
        /// MellatecException when no location matches.
        /// </summary>
        public static Mellatec.Api.Domain.StorageLocation GetAvailableLocation(int website_id, int warehouse_id, int stockOrderCode)
        {
            // Filled only when a location matches; the values are copied into a new
            // StorageLocation, so callers receive an object holding just id and name, not the
            // database entity.
            System.Nullable<long> storageLocationId = null;
            string storageLocationName = string.Empty;
            using (Db db = new Db(true))
            {
                // This uses server local time, not the UTC+8 value used elsewhere, so the weekday
                // can differ near midnight. Enum names are English whatever the culture.
                var weekNum = DateTime.Now.DayOfWeek.ToString();
                // Monday maps to 1 and Sunday to 7, unlike the DayOfWeek numbering where Sunday is
                // 0.
                int week = 1;
                // Each of the seven DayOfWeek names has its own case; for example, on a Sunday the
                // search uses week code 7 and on a Wednesday 3.
                switch (weekNum)
                {
                    case "Monday":
                        week = 1;
                        break;
                    case "Tuesday":
                        week = 2;
                        break;
                    case "Wednesday":
                        week = 3;
                        break;
                    case "Thursday":
                        week = 4;
                        break;
                    case "Friday":
                        week = 5;
                        break;
                    case "Saturday":
                        week = 6;
                        break;
                    case "Sunday":
                        week = 7;
                        break;
                }

                // Only locations that are not deleted (DeletionStateCode 0) are considered. With
                // no ordering, the choice among several matches is left to the database.
                var location = db.StorageNewLocations.Join(db.Storages, e => e.StorageId, a => a.StorageId,
                    (e, a) => new { e, a }).Where(h => h.a.DefaultWebsiteId == website_id && h.e.WeekCode == week && h.e.TypeId == stockOrderCode && h.e.DeletionStateCode == 0 && h.a.WarehouseId == warehouse_id).Select(h => h.e).FirstOrDefault();

                if (location != null)
                {
                    storageLocationId = location.LocationId;
                    storageLocationName = location.LocationName;
                   // The id is cast from the value just read off the entity, and the returned
                   // object carries only id and name.
                   return new Mellatec.Api.Domain.StorageLocation { LocationId = ((long) storageLocationId), LocationName = storageLocationName };
                }
            }
            // Reached after the using block has disposed the context, whenever no row matched all
            // five conditions.
            throw new Mellatec.MellatecException("库位不存在，请添加库位！");
        }

        /// <summary>
        /// This deserialises the message, applies the customer code, and stores the record plus one
        /// detail row per product when the record is new. It returns false only when the message
        /// was already consumed successfully.
        /// </summary>
        private static bool AddSyncRecord(string modelString, string customeCode, DateTime currentDate, out PSIStockOutETO model)
        {
            try
            {
                // The JSON literal null yields a null model and a NullReferenceException on the
                // next line, and malformed JSON throws from Newtonsoft; both end in the wrapped
                // exception below, so the caller receives no model.
                model = JsonConvert.DeserializeObject<PSIStockOutETO>(modelString);
                // The customer code passed in overrides any value in the message body.
                model.CustomerCode = customeCode;
                using (ErpEntities db = new ErpEntities())
                {
                    // The query below compares against this local Guid rather than reading model
                    // inside the expression.
                    Guid tempUniqueId = model.StockOutDetailUniqueId;
                    var tempIsNewRec = db.PSIMessageRecords.FirstOrDefault(m => m.StockOutDetailUniqueId == tempUniqueId && m.DeletionStateCode == (byte) DeletionStateCodeEnum.Normal);
                    // A duplicate that has already succeeded is dropped. An existing unconsumed or
                    // failed record returns true without adding its details again, so the package
                    // step is retried.
                    if (tempIsNewRec != null && tempIsNewRec.ConsumeStatus == (byte) PSIMessageRecordConsumeStatus.Success)
                        return false;
                    else if (tempIsNewRec == null)
                    {
                        // This Guid is the record key and the RecordUniqueId of every detail row
                        // added below.
                        Guid tempGuid = Guid.NewGuid();
                        db.PSIMessageRecords.AddObject(new PSIMessageRecord()
                        {
                            UniqueId = tempGuid,
                            TransferNO = model.TransferNO,
                            StockOutDetailUniqueId = model.StockOutDetailUniqueId,
                            TransportType = (byte) model.TransportType,
                            PSICreatedByName = model.CreatedByName,
                            CustomerCode = model.CustomerCode,
                            CreatedOn = currentDate,
                            DeletionStateCode = (byte) DeletionStateCodeEnum.Normal,
                            ConsumeStatus = (byte) PSIMessageRecordConsumeStatus.Unconsumed
                        });
                        // When ProductsInfo is null, this throws and is wrapped below. An empty
                        // list stores the record with no details.
                        model.ProductsInfo.ForEach(M =>
                        {
                            db.PSIMessageDetails.AddObject(new PSIMessageDetail()
                            {
                                UniqueId = Guid.NewGuid(),
                                RecordUniqueId = tempGuid,
                                ProductName = M.ProductName ?? string.Empty,
                                ProductSKU = M.ProductSKU ?? string.Empty,
                                Quantity = M.Quantity,
                                ProductUnit = M.ProductUnit ?? string.Empty,
                                DateOfManufacture = M.DateOfManufacture,
                                Length = M.Length,
                                Height = M.Height,
                                Width = M.Width,
                                Weight = M.Weight
                            });
                        });
                        // Record and details are committed in one call; when it fails, none of
                        // them is stored and the failure surfaces as the wrapped exception.
                        db.SaveChanges();
                    }
                    // True covers both a newly stored record and an existing Unconsumed or failed
                    // one, so DealPOSMessage goes on to build the package in either case.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including bad JSON, is rethrown with the message and inner
                // exception text only. The original exception is not attached as InnerException.
                throw new System.Exception(string.Format("【ERP系统添加进销存的消息到数据库过程出现异常:{0}/{1}】", ex.Message, ex.InnerException));
            }
        }
        /// <summary>
        /// This stores the message, inner exception and stack trace on the matching record. The
        /// ConsumeStatus is left unchanged, and nothing is written when the record is missing.
        /// </summary>
        private static void UpdateExceptionReason(Exception ex, DateTime currentDate, Guid TransferUniqueId)
        {
            // A new context is used so that the pending changes from the failed one are not saved
            // with the reason.
            using (ErpEntities db = new ErpEntities())
            {
                // The parameter is compared with StockOutDetailUniqueId, so callers pass the
                // message's StockOutDetailUniqueId here.
                var tempMessage = db.PSIMessageRecords.FirstOrDefault(m => m.StockOutDetailUniqueId == TransferUniqueId && m.DeletionStateCode == (byte) DeletionStateCodeEnum.Normal);
                if (tempMessage != null)
                {
                    // For message X with no inner exception, the text starts with 【X// and ends
                    // with the stack trace, because a null inner exception renders as an empty
                    // segment.
                    tempMessage.UnSuccessReason = string.Format("【{0}/{1}/{2}】", ex.Message, ex.InnerException, ex.StackTrace);
                    tempMessage.ModifiedOn = currentDate;
                    db.SaveChanges();
                }
            }
        }
    }
}
