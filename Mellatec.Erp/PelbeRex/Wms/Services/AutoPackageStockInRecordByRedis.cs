/*
 * Processes one queued package stock-in record per call. Run pops a record id from the
 * "UpdatePackageStockInRecord" cache list and loads the record with its express order, customer,
 * front website and freight type. It resolves a delivery address from the customer's receive
 * address or, failing that, from the target warehouse in the passport database. It then records
 * domestic express freight, creates a transport package with its items and an optional VIP
 * sub-user link, and creates stock-in orders, plus a shared stock-out order and one box per serial
 * when a stock-out serial exists. Everything, including the record's IsAsync flag, is saved in one
 * SaveChanges, and results are reported through the BackgroundWorker's progress.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Mellatec;
using Mellatec.Server.Services.Contracts;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using System.Data.Entity.SqlServer;
using System.Data.Entity.Core.Objects;
using IWarehouseService = Mellatec.Wms.Contracts.IStorageService;
using Mellatec.Utilities.Helpers;
using Mellatec.Server.Services;
using Mellatec.Api;
using Mellatec.Cloud;
using Mellatec.Api.Enums;
using PelbeRex.Wms.Core;
using Mellatec.Api.Domain;
using ExpressFreightType = Mellatec.Api.Enums.ExpressFreightTypes;
using FinanceFeeType = Mellatec.Api.Enums.FinanceFeeTypes;
using TransportPackageItem = Mellatec.Data.SqlClient.TransportPackageItem;
using StockOutOrder = Mellatec.Data.SqlClient.StockOutOrder;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using CommonModeEnum = Mellatec.Api.Enums.CommonModeEnums;
namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 从redis更新包裹入库流水信息
    /// </summary>
    public class AutoPackageStockInRecordByRedis : IAsyncWorker
    {
        /// <summary>
        /// Holds the worker handed to Run. It is null until Run has been called once, so the
        /// BackgroundWorker property returns null before the first run.
        /// </summary>
        private BackgroundWorker _bw;

        /// <summary>
        /// Together with FromTime this gives a window from 00:00 to 24:00, which covers the whole
        /// day.
        /// </summary>
        public TimeSpan EndTime
        {
            get { return new TimeSpan(24, 0, 0); }
        }
        
        public TimeSpan FromTime
        {
            get { return new TimeSpan(0, 0, 0); }
        }

        /// <summary>
        /// Constant group key for this worker; it has no other use in this class.
        /// </summary>
        public string GroupName
        {
            get
            {
                return "tpSysRedis";
            }
        }

        /// <summary>
        /// Returns a fixed one-second interval; the property name is kept as it stands.
        /// </summary>
        public int IntevalSecondes
        {
            get { return 1; }
        }

        /// <summary>
        /// Display name for the worker; it is separate from the progress messages that Run builds.
        /// </summary>
        public string Name
        {
            get { return "包裹入库更新"; }
        }

        /// <summary>
        /// Exposes the same instance that Run stored, so callers see the worker from the latest
        /// run.
        /// </summary>
        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        /// <summary>
        /// Handles at most one record per call: either the popped id is processed or "not found" is
        /// reported. No exception leaves this method, because the catch below reports the failure
        /// instead.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            // Carries the express number into the success and failure messages. It is assigned
            // only after the record row is found.
            string number = string.Empty;
            // Stored before the try block, so the catch handler can report through it even when
            // resolving a service fails.
            _bw = bw;
            try
            {
                var redisCache = Kernel.GetService<ICenterCacheService>();
                var iThirdStorageService = Kernel.GetService<IThirdStorageService>();
                var iWarehouseService = Kernel.GetService<IWarehouseService>();
                // One instance serves the instance helpers used below (receive address lookup,
                // combined package, express-order-distinct). The static PublicMethod members are
                // called directly on the type.
                PublicMethod publicMethod = new PublicMethod();
                // The id is popped before any validation, so a record that throws below is not
                // requeued; Guid.Empty means the list was empty (or held an empty value) and the
                // run only reports that nothing was found.
                Guid uniqueId = redisCache.LPop<Guid>("UpdatePackageStockInRecord");
                // Every entity added below is tracked by this one context, which is what lets the
                // single SaveChanges at the end write them together. The context is disposed when
                // the block ends, including on exceptions.
                using (ErpEntities erp = new ErpEntities())
                {
                    if (uniqueId != Guid.Empty)
                    {
                        // The record is matched by its UniqueId, the same Guid that was queued.
                        // That Guid is also the PackageId key for its details and serial rows.
                        var record = erp.PackageStockInRecords.FirstOrDefault(p => p.UniqueId == uniqueId);
                        if (record == null)
                        {
                            throw new Exception("未找到入库操作记录");
                        }
                        // Set before the IsAsync check, so the "already synced" failure message
                        // still names the express number.
                        number = record.ExpressNo;
                        if (record.IsAsync)
                        {
                            throw new Exception("该包裹已经同步");
                        }
                        string employeeNo = record.EmployeeNo;
                        // Employee numbers longer than five characters are cut to their first
                        // four; numbers of length five or less, null or empty are kept unchanged.
                        if (!string.IsNullOrEmpty(record.EmployeeNo))
                        {
                            // Example: "A123456" has seven characters and becomes "A123"; "A1234"
                            // has exactly five and stays as is.
                            if (record.EmployeeNo.Length > 5)
                            {
                                employeeNo = record.EmployeeNo.Substring(0, 4);
                            }
                        }
                        // wareId is the source warehouse and targetWareId the destination. Both
                        // flow into the transport package, the stock-out order and the boxes, and
                        // targetWareId also drives the fallback address lookup.
                        int wareId = record.WarehouseId;
                        int targetWareId = record.TargetWarehouseId;

                        //包裹信息 
                        var expressOrder = erp.ExpressOrders.FirstOrDefault(p => p.ExpressOrderId == record.ExpressOrderId);
                        if (expressOrder == null)
                        {
                            throw new Exception("未找到包裹信息");
                        }
                        //客户信息
                        var customer = erp.Customers.FirstOrDefault(p => p.CustomerCode == record.CustomerCode);
                        if (customer == null)
                        {
                            throw new Exception("未找到客户信息");
                        }
                        // The front website must exist for the customer, otherwise the record
                        // fails here before anything is added to the context.
                        var fWebsite = erp.FrontWebsites.FirstOrDefault(p => p.WebsiteId == customer.FrontWebsiteId);
                        if (fWebsite == null)
                        {
                            throw new Exception("未找打前台站点");
                        }
                        // The freight type's Code goes to the package and to each stock-in order,
                        // and its ID goes to the package and to each box.
                        var freightType = erp.TransnationalFreightTypes.FirstOrDefault((p => p.ID == record.FreightTypeId));
                        if (freightType == null)
                        {
                            throw new Exception("未找到运输方式");
                        }
                        // Starts empty and is filled by at most one of the two branches below. Its
                        // Postalcode is set by neither branch, so the stock-out order gets the
                        // default value.
                        Mellatec.Api.Domain.Warehouse deliveryAddress = new Mellatec.Api.Domain.Warehouse();
                        // A positive address id means the customer has a receive address;
                        // otherwise the target warehouse's address is used with the customer's
                        // name as receiver.
                        long addressId = publicMethod.GetCustomerReceiveAddress(customer.Country, customer.CustomerId, customer.Language);
                        if (addressId > 0)
                        {
                            // The includes load the whole District→City→Province→Region chain in
                            // one query, because every level is read below.
                            var receiveAddress = erp.CustomerReceiveAddresses.Include("District").Include("District.City").Include("District.City.Province").Include("District.City.Province.Region").FirstOrDefault(o => o.AddressId == addressId);
                            if (receiveAddress != null)
                            {
                                var district = receiveAddress.District;
                                // Names come from each level's CnName, and ids come from the
                                // foreign keys on the child rows, for example RegionId read from
                                // the province.
                                deliveryAddress.RegionName = district.City.Province.Region.CnName;
                                deliveryAddress.RegionId = district.City.Province.RegionId;
                                deliveryAddress.ProvinceName = district.City.Province.CnName;
                                deliveryAddress.ProvinceId = district.City.ProvinceId;
                                deliveryAddress.CityName = district.City.CnName;
                                deliveryAddress.CityId = district.CityId;
                                deliveryAddress.DistrictName = district.CnName;
                                deliveryAddress.DistrictId = district.DistrictId;
                                deliveryAddress.Address = receiveAddress.Address;
                                addressId = receiveAddress.AddressId;
                                // In this branch the receiver name comes from the address row's
                                // own CustomerName, not from the customer entity.
                                deliveryAddress.ReceiverName = receiveAddress.CustomerName;
                                deliveryAddress.Mobile = receiveAddress.Mobile;
                                deliveryAddress.Tel = receiveAddress.Tel;
                            }
                        }
                        else
                        {
                            // A separate passport context is opened only for the warehouse lookup
                            // and disposed right after it. It plays no part in the final
                            // SaveChanges.
                            using (PassportEntities passport = new PassportEntities())
                            {

                                // If the target warehouse is not found, deliveryAddress stays
                                // empty and the shipment is still created with no address.
                                var tarWare = passport.Warehouses.FirstOrDefault(p => p.WarehouseId == targetWareId);
                                if (tarWare != null)
                                {
                                    int wareType = tarWare.WarehouseTypeId ?? 0;
                                    // The district is looked up from the target warehouse's
                                    // DistrictId; only the ids come from it, while the names come
                                    // from the warehouse row itself.
                                    var district = erp.Districts.Include("City.Province.Region").FirstOrDefault(p => p.DistrictId == tarWare.DistrictId);
                                    deliveryAddress.RegionName = tarWare.RegionName;
                                    deliveryAddress.RegionId = district.City.Province.RegionId;
                                    deliveryAddress.ProvinceName = tarWare.ProvinceName;
                                    deliveryAddress.ProvinceId = district.City.ProvinceId;
                                    deliveryAddress.CityName = tarWare.CityName;
                                    deliveryAddress.CityId = district.CityId;
                                    deliveryAddress.DistrictName = tarWare.DistrictName;
                                    deliveryAddress.DistrictId = tarWare.DistrictId;
                                    deliveryAddress.Address = tarWare.Address;
                                    deliveryAddress.ReceiverName = customer.CustomerName;
                                    deliveryAddress.Mobile = tarWare.Mobile;
                                    deliveryAddress.Tel = tarWare.Tel;
                                }
                            }
                        }

                        #region 录入快递运费
                        // Freight is recorded only for a positive amount; a zero or negative
                        // FreightAmount skips both the freight record and the finance detail.
                        if (expressOrder.FreightAmount > 0)
                        {
                            // Copied once so the freight record and the finance detail post the
                            // same amount. Boxes later read FreightAmount again directly from the
                            // express order.
                            decimal freightAmount = expressOrder.FreightAmount;
                            // An existing domestic express freight row for the same express number
                            // and order aborts the whole record, so the shipment is never created
                            // twice through this path.
                            var hasFreight = erp.ExpressFreightRecords.FirstOrDefault(p => p.ExpressNo == expressOrder.ExpressNo && p.ExpressFreightTypeId == (int?)ExpressFreightType.CNExpressPackage && p.ExpressOrderId == expressOrder.ExpressOrderId);
                            // Because this check sits inside the positive-amount branch, a parcel
                            // with zero freight is never checked for an existing freight row.
                            if (hasFreight != null)
                            {
                                throw new Exception("该包裹已经录入了签收金额");
                            }
                            // 80 is UTC+8 when used with AddHours(8); all system timestamps here
                            // are UTC shifted by eight hours.
                            iWarehouseService.CreateExpressFreightRecord(erp, expressOrder.ExpressCompanyId, expressOrder.ExpressNo, expressOrder.ExpressOrderId, null, (byte)OrderConfirm.WaitConfirm, null, freightAmount, wareId, 0M, 0, ExpressFreightTypes.CNExpressPackage, null);
                            // The finance service is resolved only when there is freight to post.
                            var finaceService = Kernel.GetService<IFinanceAmountsServices>();
                            // The finance detail is posted in RMB with a local time of UTC plus
                            // eight hours.
                            finaceService.CreateFreightItemDetail(erp, expressOrder.ExpressNo, expressOrder.Company.CompanyName, 2, (byte)FinanceFeeType.ExpressFreight, freightAmount, null, "RMB", DateTime.UtcNow.AddHours(8), null);
                        }
                        #endregion

                        // The package is created directly in the in-stock state rather than moving
                        // through earlier states in this path.
                        TransportPackageStatus packageStatus = TransportPackageStatus.InStocked;
                        // The returned package's PackageUniqueId links the items, the VIP sub-user
                        // row and the extend row created below. Its sign-in time comes from the
                        // express order, and its creation time is the current UTC plus eight
                        // hours.
                        var tranPackage = iThirdStorageService.CreateTransportPackage(erp, wareId, targetWareId, expressOrder.ExpressCompanyId, expressOrder.ExpressNo, customer.CustomerId, customer.CustomerName, customer.CustomerCode, expressOrder.SignInOn, DateTime.UtcNow.AddHours(8), null, null, null, null, false, "08", "", freightType.Code, deliveryAddress, 10, packageStatus, "员工录入", null, 1, addressId, freightType.ID, (byte)record.DeliveryTypeId, false, (byte)record.PackageTypeId, record.CategoryId);
                        // ToList runs the query once, so the foreach below loops over rows already
                        // in memory. An empty list simply creates a package with no items.
                        var details = erp.PackageStockInDetails.Where(p => p.PackageId == record.UniqueId).ToList();
                        // One shipment item is created per stock-in detail; signed quantity starts
                        // equal to the entered quantity.
                        foreach (var detail in details)
                        {
                            TransportPackageItem item = new TransportPackageItem();
                            item.UniqueId = Guid.NewGuid();
                            item.Remark = detail.Remark;
                            item.GoodName = detail.GoodName;
                            // The QC name starts as a copy of the entered goods name.
                            item.QcGoodName = detail.GoodName;
                            // The category code "08" matches the code passed to
                            // CreateTransportPackage above.
                            item.E3CataCode = "08";
                            item.PackageId = tranPackage.PackageUniqueId;
                            item.PackageCount = detail.PackageCount;
                            item.Quantity = detail.Quantity;
                            item.SignQuantity = detail.Quantity;
                            item.PackageWidth = detail.PackageWidth;
                            item.PackageLength = detail.PackageLength;
                            item.PackageHeight = detail.PackageHeight;
                            item.TotalWeight = detail.TotalWeight;
                            item.TotalVolume = detail.TotalVolume;
                            // Only added to the context here; the row is written by the final
                            // SaveChanges.
                            erp.TransportPackageItems.AddObject(item);
                        }

                        // A non-empty VipCode requires VipUserId to have a value, since .Value
                        // throws on null and aborts the record.
                        if (!string.IsNullOrEmpty(record.VipCode))
                        {
                            // Links the new package to the VIP sub-user with a default out-day of
                            // 3. Its audit fields use the stock-in operator and time, not the
                            // current time.
                            TransportPackage2VVipSubUsers model = new TransportPackage2VVipSubUsers();
                            model.UniqueId = Guid.NewGuid();
                            model.PackageId = tranPackage.PackageUniqueId;
                            model.VVipUserId = record.VipUserId.Value;
                            model.VVipCustomerId = record.VipCustomerId;
                            model.DefalutOutDay = 3;
                            model.CreatedByName = record.StockInByName;
                            model.CreatedOn = record.StockInOn;
                            model.ModifiedByName = record.StockInByName;
                            model.ModifiedOn = record.StockInOn;
                            erp.TransportPackage2VVipSubUsers.AddObject(model);
                            // The combined package is created with the same warehouse, customer,
                            // express number and VIP code as the link row above.
                            publicMethod.CreateCombinePackage(erp, wareId, customer.CustomerCode, expressOrder.ExpressNo, expressOrder.ExpressOrderId, record.StockInByName, record.VipCode);
                        }

                        #region 写入出库单
                        // A CalculateFreightTypeId of 20 skips all stock-in, stock-out and box
                        // creation; a null value is not 20 and so still enters this block.
                        int? radioIdValue = record.CalculateFreightTypeId;
                        if (radioIdValue != 20)
                        {
                            // The query is not materialized, so Count and FirstOrDefault here and
                            // the foreach below each run their own database query.
                            var serials = erp.PackageStockInSerialNos.Where(p => p.PackageId == record.UniqueId);
                            if (serials.Count() > 0)
                            {
                                // Serves as the switch for each serial below: it has a value only
                                // when a stock-out order was created, and then every stock-in
                                // order gets a box instead of a temporary stock-in order.
                                long? stockOutOrderId = null;
                                // Only the first serial row's StockOutSerialNo is read; when it is
                                // null no stock-out order is made and every stock-in order goes
                                // through the temporary stock-in path instead of getting a box.
                                string strOOSerialNo = serials.Select(p => p.StockOutSerialNo).FirstOrDefault();
                                if (strOOSerialNo != null)
                                {
                                    // A single stock-out order is shared by all serial rows of
                                    // this record. Its address fields come from deliveryAddress,
                                    // so they stay at default values if no address was resolved.
                                    StockOutOrder stockOutOrder = new StockOutOrder();
                                    // Ids come from a random number generator rather than the
                                    // database, so uniqueness depends on that helper.
                                    stockOutOrder.StockOutOrderId = RandomHelper.GetRandomNumber();
                                    stockOutOrder.StockOutSerialNo = strOOSerialNo;
                                    stockOutOrder.CustomerCode = customer.CustomerCode;
                                    stockOutOrder.WarehouseId = wareId;
                                    stockOutOrder.TargetWarehouseId = targetWareId;
                                    // The numeric status ids are fixed values. InStockStatusId 10
                                    // is also the value given to each box.
                                    stockOutOrder.InStockStatusId = 10;
                                    stockOutOrder.DistrictId = deliveryAddress.DistrictId;
                                    stockOutOrder.BoxUpStatuId = 3;
                                    stockOutOrder.PrintStatusId = 1;
                                    stockOutOrder.StockOutModeId = 1;
                                    stockOutOrder.Address = deliveryAddress.Address;
                                    stockOutOrder.Postalcode = deliveryAddress.Postalcode;
                                    stockOutOrder.ReceiverName = deliveryAddress.ReceiverName;
                                    stockOutOrder.Mobile = deliveryAddress.Mobile;
                                    stockOutOrder.Phone = deliveryAddress.Mobile;
                                    stockOutOrder.CreatedOn = record.StockInOn;
                                    stockOutOrder.CreatedById = record.StockInById;
                                    stockOutOrder.CreatedByName = record.StockInByName;
                                    stockOutOrder.ModifiedOn = record.StockInOn;
                                    stockOutOrder.ModifiedById = record.StockInById;
                                    stockOutOrder.ModifiedByName = record.StockInByName;
                                    stockOutOrder.DeletionStateCode = 0;
                                    stockOutOrder.UniqueId = Guid.NewGuid();
                                    // The order is created already assigned and checked, with the
                                    // stock-in operator and time as the checker.
                                    stockOutOrder.IsAssign = true;
                                    stockOutOrder.CheckedByName = record.StockInByName;
                                    stockOutOrder.CheckedOn = record.StockInOn;
                                    stockOutOrder.CheckedById = record.StockInById;
                                    stockOutOrder.VipCode = record.VipCode;
                                    erp.StockOutOrders.AddObject(stockOutOrder);
                                    // The generated id is captured here, before SaveChanges,
                                    // because the ids are assigned in code and need no round-trip
                                    // to the database.
                                    stockOutOrderId = stockOutOrder.StockOutOrderId;
                                }
                                // Each serial row yields one stock-in order, and when a stock-out
                                // order exists, one box tied to it; a serial whose detail row is
                                // missing aborts the whole record.
                                foreach (PackageStockInSerialNo inNo in serials)
                                {
                                    // Each serial row names its detail row through
                                    // PackageDetailId. That detail supplies the box's weight,
                                    // volume, dimensions and goods name.
                                    var packageDetail = erp.PackageStockInDetails.FirstOrDefault(p => p.UniqueId == inNo.PackageDetailId);
                                    if (packageDetail == null)
                                    {
                                        throw new Exception("明细异常");
                                    }
                                    // Each order starts with StockOutStatuId 5 and TotalQuantity
                                    // 0. LocationId is fixed at 2, and the record's own location
                                    // goes to NewLocationId.
                                    StockInOrder stockInOrder = new StockInOrder()
                                    {
                                        StockInOrderId = RandomHelper.GetRandomNumber(),
                                        StockInSerialNo = inNo.StockInSerialNo,
                                        WarehouseId = record.WarehouseId,
                                        LocationId = 2,
                                        NewLocationId = record.LocationId,
                                        IsNormalOrder = true,
                                        IsNormalStockOut = true,
                                        TotalQuantity = 0,
                                        CustomerCode = customer.CustomerCode,
                                        PrintStatusId = 1,
                                        ExpressOrderId = expressOrder.ExpressOrderId,
                                        StockOutStatuId = 5,
                                        CreatedOn = record.StockInOn,
                                        CreatedById = record.StockInById,
                                        CreatedByName = record.StockInByName,
                                        EmployeeNo = employeeNo,
                                        ModifiedOn = record.StockInOn,
                                        ModifiedById = record.StockInById,
                                        ModifiedByName = record.StockInByName,
                                        DeletionStateCode = 0,
                                        UniqueId = Guid.NewGuid(),
                                        TransnationalFreightTypes = freightType.Code
                                    };
                                    // A null or empty VipCode leaves the order's VipCode at its
                                    // default value instead of copying an empty string.
                                    if (!string.IsNullOrEmpty(record.VipCode))
                                    {
                                        stockInOrder.VipCode = record.VipCode;
                                    }
                                    // Added before the stock-out fields are set. The context
                                    // tracks the object, so the later changes below are still
                                    // saved.
                                    erp.StockInOrders.AddObject(stockInOrder);
                                    // With a stock-out order present, the stock-in order is marked
                                    // as already out (status 15 instead of 5) and linked to the
                                    // new box via BoxId.
                                    if (stockOutOrderId.HasValue)
                                    {
                                        stockInOrder.StockOutOrderId = stockOutOrderId;
                                        stockInOrder.StockOutStatuId = 15;
                                        stockInOrder.StockOutByName = record.StockInByName;
                                        stockInOrder.StockOutOn = record.StockInOn;
                                        stockInOrder.StockOutById = record.StockInById;
                                        StockOutBox stockOutBox = new StockOutBox();
                                        // A random id, copied back onto the stock-in order as
                                        // BoxId once the box is filled.
                                        stockOutBox.BoxId = RandomHelper.GetRandomNumber();
                                        int targetWarehouseId = targetWareId;

                                        // The box serial number comes from the serial row itself,
                                        // not from the detail row.
                                        stockOutBox.BoxSerialNo = inNo.BoxSerialNo;
                                        stockOutBox.BoxWeight = packageDetail.TotalWeight;
                                        stockOutBox.BoxVolume = packageDetail.TotalVolume;
                                        stockOutBox.BoxLength = packageDetail.PackageLength;
                                        stockOutBox.BoxWidth = packageDetail.PackageWidth;
                                        stockOutBox.BoxHeight = packageDetail.PackageHeight;

                                        stockOutBox.CustomerCode = customer.CustomerCode;
                                        stockOutBox.TargetWarehouseId = targetWarehouseId;
                                        stockOutBox.WarehouseId = wareId;
                                        stockOutBox.InStockStatusId = 10;
                                        stockOutBox.CreatedOn = record.StockInOn;
                                        stockOutBox.CreatedById = record.StockInById;
                                        stockOutBox.CreatedByName = record.StockInByName;
                                        stockOutBox.ModifiedOn = record.StockInOn;
                                        stockOutBox.ModifiedById = record.StockInById;
                                        stockOutBox.ModifiedByName = record.StockInByName;
                                        stockOutBox.DeletionStateCode = 0;
                                        stockOutBox.UniqueId = Guid.NewGuid();
                                        stockOutBox.IsBrand = false;
                                        // BoxTypeId is narrowed to a byte, and BoxCost is copied
                                        // from the record unchanged.
                                        stockOutBox.BoxTypeId = (byte)record.BoxTypeId;
                                        stockOutBox.BoxCost = record.BoxCost;
                                        // Every box created here is marked as cross-border
                                        // transport.
                                        stockOutBox.CommonModeId = (byte)CommonModeEnum.CrossBorderTransport;
                                        stockOutBox.E3SubCataName = packageDetail.GoodName;
                                        // This cast throws if CalculateFreightTypeId is null, even
                                        // though the null case passed the check against 20 above.
                                        stockOutBox.CalculateFreightTypeId = (int)record.CalculateFreightTypeId;
                                        stockOutBox.IsNormalBox = true;
                                        stockOutBox.TranationalFreightTypeId = freightType.ID;
                                        stockOutBox.IsNeedPayFreight = true;
                                        if (!string.IsNullOrEmpty(record.VipCode))
                                        {
                                            stockOutBox.VipCode = record.VipCode;
                                        }
                                        // Every box receives the full express freight amount of
                                        // the parcel, not a share of it.
                                        stockOutBox.BoxFreight = expressOrder.FreightAmount;
                                        stockOutBox.BoxCategoryId = record.CategoryId;
                                        stockOutBox.BoxGoodTypeId = record.GoodTypeId;
                                        erp.StockOutBoxes.AddObject(stockOutBox);

                                        //配送服务更新数量
                                        if (record.IsDisService)
                                        {
                                            var ser = new DistributionServiceBox()
                                            {
                                                UniqueId = Guid.NewGuid(),
                                                CustomerCode = customer.CustomerCode,
                                                BoxSerialNo = stockOutBox.BoxSerialNo,
                                                CreatedOn = record.StockInOn,
                                                CreatedById = record.StockInById,
                                                CreatedByName = record.StockInByName,
                                            };
                                            erp.DistributionServiceBoxes.AddObject(ser);
                                        }
                                        // Linking the order to the box by id is the only
                                        // association between them in this path.
                                        stockInOrder.BoxId = stockOutBox.BoxId;
                                    }
                                    else
                                    {
                                        // PackageSourceId.Value throws when the express order has
                                        // no package source, which aborts the record.
                                        PublicMethod.CreateTempStockInOrder(erp, stockInOrder.UniqueId, stockInOrder.StockInOrderId, stockInOrder.PurchaseOrderNo, stockInOrder.CustomerCode, stockInOrder.WarehouseId, stockInOrder.ExpressOrderId, stockInOrder.CreatedOn, expressOrder.PackageSourceId.Value, record.VipCode, stockInOrder.StockInSerialNo, stockInOrder.TransnationalFreightTypes, stockInOrder.TargetWarehouseId, stockInOrder.CustomerOrderNo);
                                    }
                                }
                            }
                        }
                        #endregion

                        // Setting IsAsync here, in the same save as the created rows, is what
                        // makes the earlier IsAsync check reject a second pop of the same id.
                        record.IsAsync = true;
                        // The record is stamped as modified by "sys", unlike the created rows,
                        // which carry the stock-in operator's name.
                        record.ModifiedByName = "sys";
                        // Uses the same UTC plus eight hours convention as the other timestamps
                        // set in this method.
                        record.ModifiedOn = DateTime.UtcNow.AddHours(8);
                        // Both helpers receive the same erp context, so anything they add to it is
                        // included in the SaveChanges below.
                        publicMethod.CreateExpressOrder2Distinct(erp, expressOrder.ExpressOrderId, record.StockInByName);
                        PublicMethod.AddExpressOrder2Catas(erp, expressOrder.ExpressOrderId, expressOrder.ExpressNo, record.StockInDataId, record.CategoryId);
                        // The extend row is written only when a stock-in reason was entered, so
                        // most packages may have no extend row.
                        if (!string.IsNullOrEmpty(record.StorageInReason))
                        {
                            // The creator is taken from the current user context, not from the
                            // record's stock-in operator.
                            erp.TransportPackageExtends.AddObject(new TransportPackageExtend
                            {
                                UniqueId = Guid.NewGuid(),
                                PackageId = tranPackage.PackageUniqueId,
                                CreatedOn = DateTime.UtcNow.AddHours(8),
                                CreatedById = MellatecContext.Current.User.UserId,
                                CreatedByName = MellatecContext.Current.User.NativeName,
                                StorageInReason = record.StorageInReason
                            });
                        }
                        // All entities added above, including the IsAsync flag, are written in
                        // this single SaveChanges, so an exception anywhere before this point
                        // leaves the database untouched for this record.
                        if (erp.SaveChanges() > 0)
                        {
                            // The success message is sent only when at least one row was written.
                            // A save that affects no rows reports nothing.
                            _bw.ReportProgress(100, string.Format("包裹：{0}更新包裹入库信息成功", number));
                        }

                    }
                    else
                    {
                        // Reached when the pop returned Guid.Empty. No database query runs in this
                        // case.
                        _bw.ReportProgress(100, string.Format("未找到数据"));
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is only reported through progress; number stays empty if the record
                // was never loaded.
                _bw.ReportProgress(100, string.Format("更新包裹入库信息失败:" + "{0},原因：{1}", number, ex.Message));
            }
        }
    }
}
