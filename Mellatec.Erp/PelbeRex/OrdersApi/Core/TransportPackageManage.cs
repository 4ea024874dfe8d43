/*
 * Creates, edits, soft-deletes, combines and lists customers' transport packages in the ERP
 * database, and charges or refunds each package's insurance fee. Each create and edit method opens
 * its own Db context and checks the customer, freight type and address. It links the package to
 * any live express order with the same number, takes that order over for the customer, and copies
 * its sign-in, stock-in, stock-out and abroad dates and status. Tracked edits are persisted only
 * by one SaveChanges near the end, so an exception before it leaves nothing written. After that
 * save, a separately guarded second step links fee rows to the balance record found by the
 * payment's serial number. Listing and reference methods call stored procedures and map DataTable
 * rows to Mellatec.Api.Domain objects; unexpected errors are logged through ServerSide.Instance
 * and rethrown as MellatecException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Portal.ApiClient.Helpers;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;
using Mellatec.Utilities.Helpers;
using Mellatec.Wms.Contracts;
using Mellatec.Wms.Enums;
using TransportPackageItem = Mellatec.Data.SqlClient.TransportPackageItem;
using Warehouse = Mellatec.Api.Domain.Warehouse;
using PackageSource = Mellatec.Api.Enums.PackageSources;
using DeletionStates = Mellatec.Api.DeletionStateCode;
namespace PelbeRex.OrdersApi.Core
{
    /// <summary>
    /// Holds no fields. Every public method gets its services through Kernel.GetService and opens
    /// its own context or stored-procedure call, so calls share nothing except the database and the
    /// ambient MellatecContext user that package creation and editing read.
    /// </summary>
    public class TransportPackageManage
    {
        /// <summary>
        /// Creates one transport package for each entry in request.PackageItemList, owned by
        /// customer_id. The receiver address is resolved once, and that same Warehouse object is
        /// reused for every entry. Each entry is matched to a live express order with the same
        /// number to derive its status and dates, then handed to
        /// IThirdStorageService.CreateTransportPackage together with the open context. No field of
        /// the returned response is filled in, so success is signalled only by returning without an
        /// exception.
        /// </summary>
        public Mellatec.Api.Response.TransportPackageAddResponse CreateTransportPackage(AddTransportPackageRequest request, long customer_id)
        {
            TransportPackageAddResponse response = new TransportPackageAddResponse();
            try
            {
                // The storage service gets the open context for every entry. The only SaveChanges
                // in this method runs after the loop, so everything this method adds or edits
                // through bd is written in that single call.
                IThirdStorageService thirdService = Kernel.GetService<IThirdStorageService>();
                var wmsStorageService = Kernel.GetService<IStorageService>();
                // One context covers the whole request. Every validation that throws does so
                // before SaveChanges, and leaving the using block drops edits that were tracked
                // but not saved. So a failure on the third entry also drops the customer-code
                // edits made here for the first two.
                using (Db bd = new Db(0))
                {
                    Customer customer = bd.Customers.FirstOrDefault((Customer p) => p.CustomerId == customer_id);
                    if (customer == null)
                    {
                        // A missing customer stops the request before any address or package
                        // lookup, with customer_id as the message argument.
                        throw new MellatecException(300, 144, 1, request.Language, new object[1] { customer_id });
                    }
                    // The freight type is looked up by request.FreightTypeId. Its Code and its ID
                    // are both passed for every entry created below.
                    TransnationalFreightType freightType = bd.TransnationalFreightTypes.FirstOrDefault((TransnationalFreightType p) => p.ID == request.FreightTypeId);
                    if (freightType == null)
                    {
                        throw new MellatecException(100, 152, 5, request.Language, new object[1] { request.FreightTypeId });
                    }
                    // ReceiveWarehouseId becomes the origin warehouse of every package.
                    // TargetWarehouseId is passed separately as the destination.
                    int warehouse_id = request.ReceiveWarehouseId;
                    //获取目标仓库地址
                    Warehouse warehouse = new Warehouse();

                    // Upload is the status a package keeps when no express order with its number
                    // exists; the loop resets it for each entry.
                    TransportPackageStatus transportPackageStatus = TransportPackageStatus.Upload;
                    // When AbroadCompanyId is 10, the receiver location is a warehouse of
                    // request.CountryCode and not the customer's address. The customer's address
                    // is still required, but only its contact fields are used. Any other value
                    // takes the full location from the customer's saved address.
                    if (request.AbroadCompanyId == 10)
                    {
                        // GetWarehouses gets CountryCode as both arguments. An empty result raises
                        // an error that carries the country code.
                        List<Warehouse> warehouses = Kernel.GetService<IBasicService>().GetWarehouses(request.CountryCode, request.CountryCode);
                        if (warehouses.Count == 0)
                        {
                            throw new MellatecException(300, 77, 21, request.Language, new object[1] { request.CountryCode });
                        }
                        // The requested target must be in that list. The Warehouse found there
                        // replaces the empty one created above and becomes the address template
                        // for every entry.
                        warehouse = warehouses.FirstOrDefault((Warehouse o) => o.WarehouseId == request.TargetWarehouseId);
                        if (warehouse == null)
                        {
                            throw new MellatecException(300, 77, 22, request.Language, new object[2] { request.CountryCode, request.TargetWarehouseId });
                        }
                        long a_id = DataTypeHelper.GetLongNull(request.AddressId).Value;
                        // The CustomerId filter ties the address to customer_id, so an address id
                        // that belongs to another customer counts as not found. The Include chain
                        // loads district, city, province and region with the address, although
                        // this branch reads only contact fields.
                        CustomerReceiveAddress cra = bd.CustomerReceiveAddresses.Include("District").Include("District.City").Include("District.City.Province").Include("District.City.Province.Region").FirstOrDefault((CustomerReceiveAddress o) => o.CustomerId == customer_id && o.AddressId == a_id);
                        if (cra == null)
                        {
                            throw new MellatecException(300, 77, 24, request.Language, new object[1] { request.AddressId });
                        }
                        // Only receiver name, mobile and tel are overwritten. The packages keep
                        // the warehouse's location fields and carry the customer's contact
                        // details.
                        warehouse.ReceiverName = cra.ReceiverName;
                        warehouse.Mobile = cra.Mobile;
                        warehouse.Tel = cra.Tel;
                    }
                    else
                    {
                        long addressId = request.AddressId;
                        // Same customer-bound lookup as in the other branch. Here every location
                        // field below is read through the District.City.Province.Region chain that
                        // this query loads.
                        CustomerReceiveAddress customerReceiveAddress = bd.CustomerReceiveAddresses.Include("District").Include("District.City").Include("District.City.Province").Include("District.City.Province.Region").FirstOrDefault((CustomerReceiveAddress o) => o.CustomerId == customer_id && o.AddressId == addressId);
                        if (customerReceiveAddress == null)
                        {
                            throw new MellatecException(300, 77, 24, request.Language, new object[1] { request.AddressId });
                        }
                        District district = customerReceiveAddress.District;
                        // Each name comes from ReflectHelper.GetCertainLanguageValue, given the
                        // entity instance, request.CountryCode, the entity name and the property
                        // name. The matching ids are read directly from the navigation properties.
                        warehouse.RegionName = ReflectHelper.GetCertainLanguageValue(district.City.Province.Region, request.CountryCode, "Region", "Name").ToString();
                        warehouse.RegionId = district.City.Province.RegionId;
                        warehouse.ProvinceName = ReflectHelper.GetCertainLanguageValue(district.City.Province, request.CountryCode, "Province", "Name").ToString();
                        warehouse.ProvinceId = district.City.ProvinceId;
                        warehouse.CityName = ReflectHelper.GetCertainLanguageValue(district.City, request.CountryCode, "City", "Name").ToString();
                        warehouse.CityId = district.CityId;
                        warehouse.DistrictName = ReflectHelper.GetCertainLanguageValue(district, request.CountryCode, "District", "Name").ToString();
                        warehouse.DistrictId = district.DistrictId;
                        // Receiver, street address, postal code and phones come from the saved
                        // address, so this Warehouse object holds a complete customer address and
                        // not a warehouse one.
                        warehouse.ReceiverName = customerReceiveAddress.ReceiverName;
                        warehouse.Address = customerReceiveAddress.Address;
                        warehouse.Postalcode = customerReceiveAddress.Postalcode;
                        warehouse.Mobile = customerReceiveAddress.Mobile;
                        warehouse.Tel = customerReceiveAddress.Tel;
                    }
                    // With an empty item list nothing is created, but SaveChanges still runs and
                    // the empty response is returned.
                    if (request.PackageItemList.Count > 0)
                    {
                        foreach (Mellatec.Api.Request.PackageItem item in request.PackageItemList)
                        {
                            // Status and the eight date variables are reset for each entry, so
                            // values from the previous entry's express order never carry over.
                            transportPackageStatus = TransportPackageStatus.Upload;
                            // Only a non-deleted express order counts. The number is compared as
                            // given, without trimming.
                            var package = bd.ExpressOrders.FirstOrDefault(p => p.ExpressNo == item.ExpressNo && p.DeletionStateCode == 0);
                            long? customerCode = null;
                            DateTime? ChinaSignInOn = null;
                            DateTime? ChinaStockInOn = null;
                            DateTime? ChinaStockOutOn = null;
                            DateTime? ChinaSendAbroad = null;
                            DateTime? AbroadSignInOn = null;
                            DateTime? AbroadStockOutOn = null;
                            DateTime? SynCustomerOn = null;
                            // Without a matching express order, customerCode and every date stay
                            // null and the package is created at Upload.
                            if (package != null)
                            {
                                // customerCode receives the order's ExpressCompanyId. It is
                                // checked against Companies below and passed in the company slot
                                // of the storage-service call.
                                customerCode = package.ExpressCompanyId;
                                // The order status comes from IStorageService, read through this
                                // context. The branches below treat 0, SignIn and every other
                                // value differently; 2 and 3 also stop the customer-code rewrites.
                                var statu = wmsStorageService.GetExpressOrderStatuByExpressOrderId(bd, package.ExpressOrderId);
                                ChinaSignInOn = package.SignInOn;
                                // Status 0 only marks the package Check. No warehouse record is
                                // touched and no stock-in date is recorded.
                                if (statu == 0)
                                {
                                    transportPackageStatus = TransportPackageStatus.Check;
                                }
                                else if (statu == (int)Mellatec.Wms.Enums.ExpressOrderStatus.SignIn)
                                {
                                    // For a signed-in order only the first stock-in order is used.
                                    // It gets the customer's code, its ExpressOrder, loaded by
                                    // Include, is marked InBox, and its CreatedOn becomes the
                                    // stock-in date. Without a stock-in order the package stays at
                                    // ChinaSignIn with only the sign-in date.
                                    transportPackageStatus = TransportPackageStatus.ChinaSignIn;
                                    var si = bd.StockInOrders.Include("ExpressOrder").FirstOrDefault(p => p.ExpressOrderId == package.ExpressOrderId);
                                    if (si != null)
                                    {
                                        si.CustomerCode = customer.CustomerCode;
                                        //更新包裹装箱状态
                                        si.ExpressOrder.ExpressOrderStatuId = (byte)ExpressOrderStatus.InBox;
                                        ChinaStockInOn = si.CreatedOn;
                                    }
                                }
                                else
                                {
                                    // Every later status needs at least one stock-in order, and
                                    // none raises an error. All of them are walked, because one
                                    // express order can have several.
                                    var stockInOrders = bd.StockInOrders.Include("ExpressOrder").Where(p => p.ExpressOrderId == package.ExpressOrderId);
                                    if (stockInOrders.Count() == 0)
                                    {
                                        throw new MellatecException(300, 244, 3, request.Language, new object[1] { request.CountryCode });
                                    }
                                    //更新包裹装箱状态
                                    var expressOrder = bd.ExpressOrders.FirstOrDefault(p => p.ExpressOrderId == package.ExpressOrderId);
                                    if (expressOrder == null)
                                    {
                                        throw new MellatecException(300, 244, 3, request.Language, new object[1] { request.CountryCode });
                                    }
                                    // The express order is marked InBox even when statu is 2 or 3,
                                    // unlike the customer codes below.
                                    expressOrder.ExpressOrderStatuId = (byte)ExpressOrderStatus.InBox;
                                    // Each stock-in order can lead to a stock-out order, a box and
                                    // that box's counterpart, and each one found moves the status
                                    // forward. Dates keep the first non-null value seen, but the
                                    // status is overwritten on every pass, so the last order
                                    // visited decides it. Example: an order with a stock-out
                                    // order, a box with StockOutOn and a counterpart with
                                    // ReceivedOn goes ChinaStockOut, then ChinaSendAbroad, then
                                    // AbroadSignIn.
                                    foreach (var so in stockInOrders)
                                    {
                                        // When statu is 2 or 3, the stock-in order, stock-out
                                        // order and box keep their current customer code. Dates
                                        // and status are still collected.
                                        if (statu != 2 && statu != 3)
                                            so.CustomerCode = customer.CustomerCode;
                                        if (ChinaStockInOn == null)
                                        {
                                            ChinaStockInOn = so.CreatedOn;
                                        }
                                        var so2 = so.StockOutOrder;
                                        if (so2 != null)
                                        {
                                            if (ChinaStockOutOn == null)
                                            {
                                                ChinaStockOutOn = so2.CreatedOn;
                                            }
                                            transportPackageStatus = TransportPackageStatus.ChinaStockOut;
                                            if (statu != 2 && statu != 3)
                                                so2.CustomerCode = customer.CustomerCode;
                                        }
                                        var stockInBox = so.StockOutBox;
                                        if (stockInBox != null)
                                        {
                                            if (statu != 2 && statu != 3)
                                                stockInBox.CustomerCode = customer.CustomerCode;
                                            if (stockInBox.StockOutOn != null)
                                            {
                                                if (ChinaSendAbroad == null)
                                                {
                                                    ChinaSendAbroad = stockInBox.StockOutOn;
                                                }
                                                transportPackageStatus = TransportPackageStatus.ChinaSendAbroad;
                                            }

                                            // The counterpart is a non-deleted box with the same
                                            // BoxSerialNo and no TargetWarehouseId. Its customer
                                            // code is always rewritten, whatever statu is.
                                            var sob = bd.StockOutBoxes.FirstOrDefault((StockOutBox p) => p.BoxSerialNo == stockInBox.BoxSerialNo && !p.TargetWarehouseId.HasValue && p.DeletionStateCode == 0);
                                            if (sob != null)
                                            {
                                                sob.CustomerCode = customer.CustomerCode;
                                                if (sob.ReceivedOn.HasValue)
                                                {
                                                    if (AbroadSignInOn == null)
                                                    {
                                                        AbroadSignInOn = sob.ReceivedOn;
                                                    }
                                                    transportPackageStatus = TransportPackageStatus.AbroadSignIn;
                                                }
                                                // StockOutOn is checked after ReceivedOn, so a box
                                                // with both values ends at AbroadStockOut, the
                                                // furthest status this walk can reach.
                                                if (sob.StockOutOn.HasValue)
                                                {
                                                    if (AbroadStockOutOn == null)
                                                    {
                                                        AbroadStockOutOn = sob.StockOutOn;
                                                    }
                                                    transportPackageStatus = TransportPackageStatus.AbroadStockOut;
                                                }
                                            }
                                        }
                                    }
                                }
                                // SynCustomerOn is stamped only when ownership was rewritten, that
                                // is, for any status other than 2 and 3. It stays null when no
                                // express order exists.
                                if (statu != 2 && statu != 3)
                                {
                                    SynCustomerOn = DateTime.Now;
                                }
                            }
                            // A company id taken from the express order must still exist and must
                            // not be deleted; otherwise the entry fails with an error naming the
                            // country code.
                            if (customerCode != null)
                            {
                                Company company = bd.Companies.FirstOrDefault((Company p) => p.CompanyId == customerCode && p.DeletionStateCode == 0);
                                if (company == null)
                                {
                                    throw new MellatecException(300, 244, 4, request.Language, new object[1] { request.CountryCode });
                                }
                            }
                            long abroadCompanyId = request.AbroadCompanyId;
                            int targetWarehouseId = request.TargetWarehouseId;
                            int? quantity = item.Quantity;
                            // Arguments are passed by position. is_need_qc is false and the
                            // product url is null for every entry, and the shared warehouse object
                            // supplies the receiver address. Six DateTime? arguments follow each
                            // other, so swapping two would still compile; keep ChinaSignInOn
                            // through AbroadStockOutOn in this order.
                            thirdService.CreateTransportPackage(bd, warehouse_id, targetWarehouseId, customerCode, item.ExpressNo, customer.CustomerId, customer.CustomerName, customer.CustomerCode, ChinaSignInOn, ChinaStockInOn, ChinaStockOutOn, ChinaSendAbroad, AbroadSignInOn, AbroadStockOutOn, false, item.E3CataCode, null, freightType.Code, warehouse, abroadCompanyId, transportPackageStatus, item.Remark, SynCustomerOn, quantity, request.AddressId, freightType.ID, request.DeliveryTypeId);
                        }
                    }

                    // The only save for everything tracked during the loop.
                    bd.SaveChanges();
                    return response;
                }

            }
            catch (MellatecException ye)
            {
                // Business errors raised above reach the caller unchanged.
                throw ye;
            }
            catch (Exception ex)
            {
                // Any other exception is logged at Fatal level with the customer id and message.
                // The caller receives only the generic creation error.
                ServerSide.Instance.Fatal($"客户：{customer_id} 录入转运包裹失败，失败原因：{ex.Message}", ex);
                throw new MellatecException(100, 152, 6, request.Language);
            }
        }

        /// <summary>
        /// 创建转运包裹 2024/10/09新增备注输入
        /// </summary>
        public TransportPackageAddResponse CreateTransportPackageByBatchByNew(CreateTransportPackageBatchByNewRequest request, long customer_id)
        {
            // Creates one package per PackageList entry, all addressed to the target warehouse
            // under the customer's code, each with one item built from the entry's GoodName. The
            // insurance fees of all entries are added into a single PayInterFreight charge. After
            // saving, each fee row is linked to the resulting balance record.
            TransportPackageAddResponse response = new TransportPackageAddResponse();
            try
            {
                Kernel.GetService<IThirdStorageService>();
                var wmsStorageService = Kernel.GetService<IStorageService>();
                using (Db bd = new Db(0))
                {
                    Customer customer = bd.Customers.FirstOrDefault((Customer p) => p.CustomerId == customer_id);
                    if (customer == null)
                    {
                        throw new MellatecException(300, 144, 1, request.Language, new object[1] { customer_id });
                    }
                    TransnationalFreightType freightType = bd.TransnationalFreightTypes.FirstOrDefault((TransnationalFreightType p) => p.ID == request.FreightTypeId);
                    if (freightType == null)
                    {
                        throw new MellatecException(100, 152, 5, request.Language, new object[1] { request.FreightTypeId });
                    }

                    // An empty list is rejected before any package or fee is prepared.
                    if (request.PackageList.Count() == 0)
                    {
                        throw new MellatecException(300, 244, 17, request.Language);
                    }
                    // newGoodAmount adds up insurance fees across entries. packageIdList keeps the
                    // ids of packages that produced a fee; after saving, it is used to find their
                    // fee rows.
                    decimal newGoodAmount = 0;
                    List<Guid> packageIdList = new List<Guid>();
                    int taregetWarehouseId = request.TargetWarehouseId;
                    // The target warehouse must exist; it supplies the delivery address for every
                    // package in the batch.
                    var targetWarehouse = bd.Warehouses.FirstOrDefault(p => p.WarehouseId == taregetWarehouseId);
                    if (targetWarehouse == null)
                        throw new MellatecException(300, 255, 97, request.Language);

                    // The receiver is the warehouse itself: ReceiverName holds the customer code
                    // and Address holds the warehouse code. Names come from the warehouse row,
                    // while the region, province and city ids come from its District navigation
                    // chain.
                    Warehouse warehouse = new Warehouse();
                    warehouse.ReceiverName = customer.CustomerCode;
                    warehouse.Address = targetWarehouse.WareHouseCode;
                    warehouse.RegionId = targetWarehouse.District.City.Province.RegionId;
                    warehouse.RegionName = targetWarehouse.RegionName;
                    warehouse.ProvinceId = targetWarehouse.District.City.ProvinceId;
                    warehouse.ProvinceName = targetWarehouse.ProvinceName;
                    warehouse.CityId = targetWarehouse.District.CityId;
                    warehouse.CityName = targetWarehouse.CityName;
                    warehouse.DistrictId = targetWarehouse.DistrictId;
                    warehouse.DistrictName = targetWarehouse.DistrictName;
                    warehouse.Mobile = targetWarehouse.Mobile;
                    warehouse.Tel = targetWarehouse.Tel;
                    warehouse.Postalcode = targetWarehouse.Postalcode;

                    foreach (var package in request.PackageList)
                    {
                        // State for each entry: the status starts at Upload and the type starts
                        // from the request; both may change below.
                        TransportPackageStatus transportPackageStatus = TransportPackageStatus.Upload;
                        byte transportTypeId = request.TransportPackageTypeId;
                        Guid? packageId = null;
                        long? customerCode = null;
                        DateTime? ChinaSignInOn = null;
                        bool isCheckExpressNo = false;
                        // A given number is trimmed on the request entry itself, so the trimmed
                        // value is what the package, the fee row and all later lookups use.
                        if (!string.IsNullOrEmpty(package.ExpressNo))
                        {
                            package.ExpressNo = package.ExpressNo.Trim();
                            // Any live transport package with this number blocks the entry; this
                            // method never takes over an existing package.
                            var transportPackage = bd.TransportPackages.FirstOrDefault((TransportPackage p) => p.ExpressNo == package.ExpressNo && p.DeletionStateCode == 0);
                            if (transportPackage != null)
                            {
                                throw new MellatecException(100, 255, 42, request.Language, new object[1] { package.ExpressNo });
                            }
                            var checkPackage = bd.ExpressOrders.FirstOrDefault(p => p.ExpressNo == package.ExpressNo && p.DeletionStateCode == 0);
                            if (checkPackage != null)
                            {
                                // An express order marked In for a different customer code cannot
                                // be claimed by this customer.
                                if (checkPackage.OwnerStatuId == (byte)ExpressOrderOwnerStatu.In && checkPackage.CustomerCode != customer.CustomerCode)
                                {
                                    throw new MellatecException(300, 244, 19, request.Language, new object[1] { package.ExpressNo });
                                }
                                //新建转运包裹需要处理仓库入库相关写入操作
                                customer.CustomerCode = customer.CustomerCode;
                                customerCode = checkPackage.ExpressCompanyId;
                                var statu = wmsStorageService.GetExpressOrderStatuByExpressOrderId(bd, checkPackage.ExpressOrderId);
                                ChinaSignInOn = checkPackage.SignInOn;
                                // The order is claimed for this customer: its code is replaced,
                                // Temp ownership becomes In and its source becomes Member. These
                                // edits persist only if the whole batch reaches SaveChanges.
                                checkPackage.CustomerCode = customer.CustomerCode;
                                if (checkPackage.OwnerStatuId == (byte)ExpressOrderOwnerStatu.Temp)
                                {
                                    checkPackage.OwnerStatuId = (byte)ExpressOrderOwnerStatu.In;
                                }
                                if (checkPackage.PackageSourceId != (int)PackageSource.Member)
                                {
                                    checkPackage.PackageSourceId = (byte)PackageSource.Member;
                                }
                                // Only an order at status 0 is accepted. Any later status raises
                                // an error naming the number, and since nothing has been saved,
                                // the claim made above is dropped as well.
                                if (statu == 0)
                                {
                                    transportPackageStatus = TransportPackageStatus.Check;
                                }
                                else
                                {
                                    throw new MellatecException(100, 152, 21, request.Language, new object[1] { package.ExpressNo });
                                }
                            }
                        }
                        else
                        {
                            // Without a number, only a MemberPackage request is allowed. Its
                            // number comes from DB.GetSequenceNo for the ExpressOrders ExpressNo
                            // sequence and is written back onto the entry.
                            if (request.TransportPackageTypeId != (byte)TransportPackageTypeId.MemberPackage)
                            {
                                throw new MellatecException(100, 152, 12, request.Language);
                            }
                            else
                            {
                                package.ExpressNo = DB.GetSequenceNo<string>("ExpressOrders", "ExpressNo");
                            }
                        }

                        // isCheckExpressNo is false for every entry in this method, so each entry
                        // creates a new package and one item.
                        if (!isCheckExpressNo)
                        {
                            // A MemberPackage request sets DeliveryTypeId to Personal on the
                            // request itself, so every later entry uses it too. Freight types 3
                            // and 4 change the package type to Custom, and freight type 4 also
                            // needs a PackageCategoryId on the entry.
                            if (request.TransportPackageTypeId == (byte)TransportPackageTypeId.MemberPackage)
                            {
                                transportTypeId = (byte)TransportPackageTypeId.MemberPackage;
                                request.DeliveryTypeId = (byte)DeliveryTypeEnum.Personal;
                            }
                            else if (request.FreightTypeId == 4 || request.FreightTypeId == 3)
                            {
                                transportTypeId = (byte)TransportPackageTypeId.Custom;
                                if (freightType.ID == 4)
                                {
                                    if (package.PackageCategoryId == null)
                                    {
                                        throw new MellatecException(100, 255, 100, request.Language);
                                    }
                                }
                            }
                            // The local CreateTransportPackage adds the package to bd without
                            // saving it. request.WarehouseId is the origin here, the stock-in and
                            // abroad dates are null, and only the sign-in date of a claimed order
                            // is carried over.
                            var transportPackage = CreateTransportPackage(bd, request.WarehouseId,
                                taregetWarehouseId, customerCode, package.ExpressNo, customer.CustomerId, customer.CustomerName,
                                customer.CustomerCode, ChinaSignInOn, null, null, null, null, null, false, null,
                                null, freightType.Code, warehouse, null, transportPackageStatus, package.Remark, null, package.Quantity, null, freightType.ID, request.DeliveryTypeId, transportTypeId);
                            // The new package's UniqueId is kept for the fee row and for
                            // packageIdList below.
                            packageId = transportPackage.UniqueId;

                            // These fields are not parameters of CreateTransportPackage, so they
                            // are set on the returned tracked entity before the save.
                            transportPackage.IsNeedBox = package.IsNeedBox;
                            transportPackage.SourceTypeId = request.SourceTypeId;
                            if (package.PackageCategoryId != null)
                            {
                                transportPackage.PackageCategoryId = package.PackageCategoryId;
                            }

                            // GoodName is required. The check runs after the package was added,
                            // but the exception means the batch never saves.
                            if (string.IsNullOrEmpty(package.GoodName))
                            {
                                throw new MellatecException(300, 255, 33, request.Language);
                            }

                            // Every item created by this method gets the same E3CataCode, "08",
                            // and no dimensions, count or weight.
                            string E3CataCode = "08";

                            {
                                // Quantity is stored as an absolute value, so an entry quantity of
                                // -3 is saved as 3.
                                TransportPackageItem item = new TransportPackageItem
                                {
                                    UniqueId = Guid.NewGuid(),
                                    PackageId = transportPackage.UniqueId,
                                    GoodName = package.GoodName,
                                    Quantity = Math.Abs(package.Quantity),
                                    Remark = package.Remark,
                                    E3CataCode = E3CataCode,
                                    PackageHeight = null,
                                    PackageLength = null,
                                    PackageWidth = null,
                                    PackageCount = null,
                                    TotalWeight = null

                                };
                                bd.TransportPackageItems.AddObject(item);
                            }
                        }
                        /*
                         * 计算录入保险费
                         * 
                    */
                        if (package.GoodAmount != null)
                        {
                            // A fee is charged only for a positive GoodAmount. A null, zero or
                            // negative value skips insurance for this entry.
                            if (package.GoodAmount > 0)
                            {
                                // The fee is priced from the customer's front website, the origin
                                // and target warehouses, the source type and the customer's
                                // default currency. Any pricing failure arrives as a business
                                // error and aborts the batch.
                                var insuranceFee = GetTransportPackageFeeAmountByInterPackage(customer.FrontWebsiteId, request.WarehouseId, request.TargetWarehouseId, request.SourceTypeId,
                                (decimal)package.GoodAmount, customer.DefaultCurrencyCode, request.Language);
                                // The fee row stores the insured value and the fee as Credit.
                                // After saving it is found again through its PackageId and linked
                                // to the balance record by its ID.
                                var itemfinance = new PackageItem2FinanceDetails();
                                itemfinance.ID = Guid.NewGuid();
                                itemfinance.PackageId = packageId.Value;
                                itemfinance.ExpressNo = package.ExpressNo;
                                itemfinance.FeeItem = (byte)InternationalCargoFeeItem.InsurancePrice;
                                itemfinance.GoodAmount = package.GoodAmount;
                                itemfinance.FeeRate = null;
                                itemfinance.Credit = insuranceFee;
                                itemfinance.CurrencyCode = customer.DefaultCurrencyCode;
                                itemfinance.OperationTime = DateTime.Now;
                                itemfinance.BusinessTypeId = 1;
                                bd.PackageItem2FinanceDetails.AddObject(itemfinance);
                                // Example: entries with fees 1.50 and 2.00 give newGoodAmount
                                // 3.50, which becomes one PayInterFreight charge of 3.50 and not
                                // two separate charges.
                                newGoodAmount += insuranceFee;
                                // Keeps packageIdList free of repeated ids.
                                if (!packageIdList.Contains(packageId.Value))
                                {
                                    packageIdList.Add(packageId.Value);
                                }
                            }
                        }


                    }

                    /*
                        * 扣费
                        */
                    string BalanceSerialNo = string.Empty;
                    // The charge is made before the first SaveChanges, and only when the summed
                    // fee is positive. newGoodAmount goes in the third amount slot of
                    // PayInterFreight, with the customer's default currency.
                    if (newGoodAmount > 0)
                    {
                        var IPayService = Kernel.GetService<IPayService>();
                        var payResult = IPayService.PayInterFreight(bd, customer.FrontWebsiteId, customer_id, customer.CustomerCode, customer.CustomerName,
  0, 0, newGoodAmount, 0, customer.DefaultCurrencyCode, 1, null, null, customer.Language, customer_id, customer.CustomerName);
                        // The serial number returned by the payment is the key used after saving
                        // to find the balance record.
                        BalanceSerialNo = payResult.SerialNo;
                    }

                    // Linking runs only when the first save wrote rows. It comes after that save
                    // so the balance record and fee rows can be read back by query.
                    if (bd.SaveChanges() > 0)
                    {
                        //增加新版财务详细及包裹保险费的纳入
                        try
                        {
                            // No charge means no serial number and nothing to link; the packages
                            // are already saved and the response is returned.
                            if (string.IsNullOrEmpty(BalanceSerialNo))
                            {
                                return response;
                            }
                            if (packageIdList.Count() <= 0)
                            {
                                return response;
                            }
                            var financeAmountsServices = Kernel.GetService<IFinanceAmountsServices>();
                            //查找 BalanceDetail的数据流水
                            var balanceDetail = bd.BalanceDetails.FirstOrDefault(p => p.SerialNo == BalanceSerialNo);
                            if (balanceDetail == null)
                            {
                                return response;
                            }
                            // Every fee row with a Credit for the batch's packages is linked, not
                            // only the rows added in this call.
                            List<PackageItem2FinanceDetails> packageItem2FinanceDetails = bd.PackageItem2FinanceDetails.Where(p => packageIdList.Contains(p.PackageId) && p.Credit != null).ToList();
                            if (packageItem2FinanceDetails.Count() <= 0)
                            {
                                return response;
                            }
                            foreach (var item in packageItem2FinanceDetails)
                            {
                                // A fee row that already has a live balance item detail is
                                // skipped, so linking never creates a second entry for the same
                                // fee.
                                var balanceItemDetail = bd.BalanceItemDetails.FirstOrDefault(p => p.FeeId == item.ID && p.DeletionStateCode == 0);
                                if (balanceItemDetail != null)
                                {
                                    continue;
                                }
                                // Each link passes the balance record's ChargeId and CreatedOn
                                // together with the fee row's Credit, FeeItem, CurrencyCode and
                                // ID; the other amount argument is null.
                                financeAmountsServices.CreateBalanceItemDetail(bd, balanceDetail.ChargeId, item.Credit, null, item.FeeItem, item.CurrencyCode, item.ID, balanceDetail.CreatedOn);
                            }
                            // Second save, which writes only the balance item details.
                            bd.SaveChanges();
                        }
                        catch (Exception innerEx)
                        {
                            // A linking failure is logged at Fatal level and swallowed. The
                            // packages and the charge from the first save stay in place, and the
                            // caller still gets a normal response.
                            ServerSide.Instance.Fatal($"包裹保险费扣费成功，但是纳入新版财务详情失败", innerEx);
                        }


                    }
                    return response;
                }

            }
            catch (MellatecException ye)
            {
                throw ye;
            }
            catch (Exception ex)
            {
                // Unexpected errors are logged with the customer id and replaced by the generic
                // creation error, as in the other create methods.
                ServerSide.Instance.Fatal($"客户：{customer_id} 录入转运包裹失败，失败原因：{ex.Message}", ex);
                throw new MellatecException(100, 152, 6, request.Language);
            }
        }

        /// <summary>
        /// 创建转运包裹 2024/10/09新增备注输入
        /// </summary>
        public TransportPackageAddResponse CreateTransportPackageByBatch(CreateTransportPackageBatchRequest request, long customer_id)
        {
            // Creates packages from PackageList, each with several items. The receiver address is
            // the customer's saved address, or, when the address id does not match, one built from
            // the origin warehouse and the customer's own name and phones. Unlike
            // CreateTransportPackageByBatchByNew, a live package owned by userId is taken over
            // instead of rejected, and express orders at any status are accepted.
            TransportPackageAddResponse response = new TransportPackageAddResponse();
            try
            {
                Kernel.GetService<IThirdStorageService>();
                var wmsStorageService = Kernel.GetService<IStorageService>();
                using (Db bd = new Db(0))
                {
                    Customer customer = bd.Customers.FirstOrDefault((Customer p) => p.CustomerId == customer_id);
                    if (customer == null)
                    {
                        throw new MellatecException(300, 144, 1, request.Language, new object[1] { customer_id });
                    }
                    TransnationalFreightType freightType = bd.TransnationalFreightTypes.FirstOrDefault((TransnationalFreightType p) => p.ID == request.FreightTypeId);
                    if (freightType == null)
                    {
                        throw new MellatecException(100, 152, 5, request.Language, new object[1] { request.FreightTypeId });
                    }
                    // ReceiveWarehouseId is the origin for new packages and also the origin used
                    // to price insurance.
                    int warehouseId = request.ReceiveWarehouseId;
                    //获取目标仓库地址
                    Warehouse warehouse = new Warehouse();
                    //收件人信息
                    var customerReceiveAddress = bd.CustomerReceiveAddresses.Include("District").Include("District.City").Include("District.City.Province").Include("District.City.Province.Region").FirstOrDefault((CustomerReceiveAddress o) => o.CustomerId == customer_id && o.AddressId == request.AddressId);
                    if (customerReceiveAddress == null)
                    {
                        // Fallback address: location names and ids come from the origin
                        // warehouse's district, street and postal code from the warehouse, and
                        // receiver name, mobile and tel from the customer record.
                        var ware = bd.Warehouses.FirstOrDefault(p => p.WarehouseId == warehouseId);
                        var district = bd.Districts.FirstOrDefault(p => p.DistrictId == ware.DistrictId);
                        warehouse.RegionName = ReflectHelper.GetCertainLanguageValue(district.City.Province.Region, request.CountryCode, "Region", "Name").ToString();
                        warehouse.RegionId = district.City.Province.RegionId;
                        warehouse.ProvinceName = ReflectHelper.GetCertainLanguageValue(district.City.Province, request.CountryCode, "Province", "Name").ToString();
                        warehouse.ProvinceId = district.City.ProvinceId;
                        warehouse.CityName = ReflectHelper.GetCertainLanguageValue(district.City, request.CountryCode, "City", "Name").ToString();
                        warehouse.CityId = district.CityId;
                        warehouse.DistrictName = ReflectHelper.GetCertainLanguageValue(district, request.CountryCode, "District", "Name").ToString();
                        warehouse.DistrictId = district.DistrictId;
                        warehouse.ReceiverName = customer.CustomerName;
                        warehouse.Address = ware.Address;
                        warehouse.Postalcode = ware.Postalcode;
                        warehouse.Mobile = customer.Mobile;
                        warehouse.Tel = customer.Tel;
                    }
                    else
                    {
                        District district = customerReceiveAddress.District;
                        warehouse.RegionName = ReflectHelper.GetCertainLanguageValue(district.City.Province.Region, request.CountryCode, "Region", "Name").ToString();
                        warehouse.RegionId = district.City.Province.RegionId;
                        warehouse.ProvinceName = ReflectHelper.GetCertainLanguageValue(district.City.Province, request.CountryCode, "Province", "Name").ToString();
                        warehouse.ProvinceId = district.City.ProvinceId;
                        warehouse.CityName = ReflectHelper.GetCertainLanguageValue(district.City, request.CountryCode, "City", "Name").ToString();
                        warehouse.CityId = district.CityId;
                        warehouse.DistrictName = ReflectHelper.GetCertainLanguageValue(district, request.CountryCode, "District", "Name").ToString();
                        warehouse.DistrictId = district.DistrictId;
                        warehouse.ReceiverName = customerReceiveAddress.ReceiverName;
                        warehouse.Address = customerReceiveAddress.Address;
                        warehouse.Postalcode = customerReceiveAddress.Postalcode;
                        warehouse.Mobile = customerReceiveAddress.Mobile;
                        warehouse.Tel = customerReceiveAddress.Tel;
                    }

                    // The empty-list check runs only after the address is resolved; nothing has
                    // been written at this point.
                    if (request.PackageList.Count() == 0)
                    {
                        throw new MellatecException(300, 244, 17, request.Language);
                    }
                    // userId is compared with the CustomerId of an existing package that has the
                    // same number. A match lets this customer take that package over; any other
                    // owner raises the duplicate-number error.
                    int userId = 1304665;
                    decimal newGoodAmount = 0;
                    List<Guid> packageIdList = new List<Guid>();

                    foreach (var package in request.PackageList)
                    {
                        TransportPackageStatus transportPackageStatus = TransportPackageStatus.Upload;
                        long? customerCode = null;
                        DateTime? ChinaSignInOn = null;
                        DateTime? ChinaStockInOn = null;
                        DateTime? ChinaStockOutOn = null;
                        DateTime? ChinaSendAbroad = null;
                        DateTime? AbroadSignInOn = null;
                        DateTime? AbroadStockOutOn = null;
                        DateTime? SynCustomerOn = null;
                        // packageId stays null until a package is taken over or created; the fee
                        // row below reads it with .Value.
                        Guid? packageId = null;
                        bool isCheckExpressNo = false;
                        if (!string.IsNullOrEmpty(package.ExpressNo))
                        {
                            package.ExpressNo = package.ExpressNo.Trim();

                            // A live package with this number is either taken over or rejected; it
                            // is never duplicated.
                            var transportPackage = bd.TransportPackages.FirstOrDefault((TransportPackage p) => p.ExpressNo == package.ExpressNo && p.DeletionStateCode == 0);
                            if (transportPackage != null)
                            {
                                if (transportPackage.CustomerId == userId)
                                {
                                    // Takeover: the existing package is reassigned to this
                                    // customer, gets the request's address and source type, and
                                    // isCheckExpressNo prevents a second package or new items for
                                    // this entry.
                                    isCheckExpressNo = true;
                                    transportPackage.CustomerCode = customer.CustomerCode;
                                    transportPackage.CustomerId = customer.CustomerId;
                                    transportPackage.CustomerName = customer.CustomerName;
                                    transportPackage.AddressId = request.AddressId;
                                    packageId = transportPackage.UniqueId;
                                    transportPackage.SourceTypeId = request.SourceTypeId;
                                }
                                else
                                {
                                    throw new MellatecException(100, 255, 42, request.Language, new object[1] { package.ExpressNo });
                                }
                            }

                            var checkPackage = bd.ExpressOrders.FirstOrDefault(p => p.ExpressNo == package.ExpressNo && p.DeletionStateCode == 0);
                            if (checkPackage != null)
                            {
                                // On takeover the ownership-conflict check is skipped, so the
                                // matching express order is claimed even when it is marked In
                                // under another customer code.
                                if (!isCheckExpressNo && checkPackage.OwnerStatuId == (byte)ExpressOrderOwnerStatu.In && checkPackage.CustomerCode != customer.CustomerCode)
                                {
                                    throw new MellatecException(300, 244, 19, request.Language, new object[1] { package.ExpressNo });
                                }
                                //新建转运包裹需要处理仓库入库相关写入操作
                                customer.CustomerCode = customer.CustomerCode;
                                customerCode = checkPackage.ExpressCompanyId;
                                var statu = wmsStorageService.GetExpressOrderStatuByExpressOrderId(bd, checkPackage.ExpressOrderId);
                                ChinaSignInOn = checkPackage.SignInOn;
                                checkPackage.CustomerCode = customer.CustomerCode;
                                if (checkPackage.OwnerStatuId == (byte)ExpressOrderOwnerStatu.Temp)
                                {
                                    checkPackage.OwnerStatuId = (byte)ExpressOrderOwnerStatu.In;
                                }
                                if (checkPackage.PackageSourceId != (int)PackageSource.Member)
                                {
                                    checkPackage.PackageSourceId = (byte)PackageSource.Member;
                                }
                                // Same three-way status split as in CreateTransportPackage above:
                                // 0 gives Check, SignIn uses the first stock-in order, and
                                // anything else walks all stock-in orders.
                                if (statu == 0)
                                {
                                    transportPackageStatus = TransportPackageStatus.Check;
                                }
                                else if (statu == (int)Mellatec.Wms.Enums.ExpressOrderStatus.SignIn)
                                {
                                    transportPackageStatus = TransportPackageStatus.ChinaSignIn;
                                    var si = bd.StockInOrders.Include("ExpressOrder").FirstOrDefault(p => p.ExpressOrderId == checkPackage.ExpressOrderId);
                                    if (si != null)
                                    {
                                        si.CustomerCode = customer.CustomerCode;
                                        //更新包裹装箱状态
                                        si.ExpressOrder.ExpressOrderStatuId = (byte)ExpressOrderStatus.InBox;
                                        ChinaStockInOn = si.CreatedOn;
                                    }
                                }
                                else
                                {
                                    // Past sign-in, insurance is refused: a positive GoodAmount
                                    // raises an error before any charge is made.
                                    if (package.GoodAmount != null)
                                    {
                                        if (package.GoodAmount > 0)
                                        {
                                            throw new MellatecException(100, 152, 13, request.Language);
                                        }
                                    }
                                    var stockInOrders = bd.StockInOrders.Include("ExpressOrder").Where(p => p.ExpressOrderId == checkPackage.ExpressOrderId);
                                    if (stockInOrders.Count() == 0)
                                    {
                                        throw new MellatecException(300, 244, 3, request.Language, new object[1] { request.CountryCode });
                                    }
                                    // Same walk as in CreateTransportPackage above, but without
                                    // the exception for statu 2 and 3: the customer code is always
                                    // rewritten. The last order visited sets the status, and each
                                    // date keeps its first non-null value.
                                    foreach (var so in stockInOrders)
                                    {
                                        so.CustomerCode = customer.CustomerCode;
                                        if (ChinaStockInOn == null)
                                        {
                                            ChinaStockInOn = so.CreatedOn;
                                        }
                                        var so2 = so.StockOutOrder;
                                        if (so2 != null)
                                        {
                                            if (ChinaStockOutOn == null)
                                            {
                                                ChinaStockOutOn = so2.CreatedOn;
                                            }
                                            transportPackageStatus = TransportPackageStatus.ChinaStockOut;
                                            so2.CustomerCode = customer.CustomerCode;
                                        }
                                        var stockInBox = so.StockOutBox;
                                        if (stockInBox != null)
                                        {
                                            stockInBox.CustomerCode = customer.CustomerCode;
                                            if (stockInBox.StockOutOn != null)
                                            {
                                                if (ChinaSendAbroad == null)
                                                {
                                                    ChinaSendAbroad = stockInBox.StockOutOn;
                                                }
                                                transportPackageStatus = TransportPackageStatus.ChinaSendAbroad;
                                            }
                                            var sob = bd.StockOutBoxes.FirstOrDefault((StockOutBox p) => p.BoxSerialNo == stockInBox.BoxSerialNo && !p.TargetWarehouseId.HasValue && p.DeletionStateCode == 0);
                                            if (sob != null)
                                            {
                                                sob.CustomerCode = customer.CustomerCode;
                                                if (sob.ReceivedOn.HasValue)
                                                {
                                                    if (AbroadSignInOn == null)
                                                    {
                                                        AbroadSignInOn = sob.ReceivedOn;
                                                    }
                                                    transportPackageStatus = TransportPackageStatus.AbroadSignIn;
                                                }
                                                if (sob.StockOutOn.HasValue)
                                                {
                                                    if (AbroadStockOutOn == null)
                                                    {
                                                        AbroadStockOutOn = sob.StockOutOn;
                                                    }
                                                    transportPackageStatus = TransportPackageStatus.AbroadStockOut;
                                                }
                                            }
                                        }
                                    }
                                }
                                // SynCustomerOn is stamped whenever a matching express order
                                // exists, whatever its status.
                                SynCustomerOn = DateTime.Now;
                            }
                            if (customerCode != null)
                            {
                                Company company = bd.Companies.FirstOrDefault((Company p) => p.CompanyId == customerCode && p.DeletionStateCode == 0);
                                if (company == null)
                                {
                                    throw new MellatecException(300, 244, 4, request.Language, new object[1] { request.CountryCode });
                                }
                            }
                        }
                        else
                        {
                            // Without a number, only MemberPackage requests may continue, and they
                            // get a generated number written back onto the entry.
                            if (request.TransportPackageTypeId != (byte)TransportPackageTypeId.MemberPackage)
                            {
                                throw new MellatecException(100, 152, 12, request.Language);
                            }
                            else
                            {
                                package.ExpressNo = DB.GetSequenceNo<string>("ExpressOrders", "ExpressNo");
                            }
                        }
                        if (customerCode != null)
                        {
                            Company company = bd.Companies.FirstOrDefault((Company p) => p.CompanyId == customerCode && p.DeletionStateCode == 0);
                            if (company == null)
                            {
                                throw new MellatecException(300, 244, 4, request.Language, new object[1] { request.CountryCode });
                            }
                        }
                        // Only a new package goes through the target-warehouse and item checks. A
                        // taken-over package keeps its items and other fields and only goes
                        // through the insurance step below.
                        if (!isCheckExpressNo)
                        {
                            long abroadCompanyId = request.AbroadCompanyId;
                            int targetWarehouseId = request.TargetWarehouseId;
                            // A non-positive target warehouse raises a plain Exception, which the
                            // outer handler turns into the generic creation error.
                            if (targetWarehouseId <= 0)
                            {
                                throw new Exception("请选择提货仓库");
                            }
                            // A new package needs at least one item.
                            if (package.TransportPackageItems.Count() == 0)
                            {
                                throw new MellatecException(300, 244, 11, request.Language);
                            }
                            // The package quantity is the sum of the absolute item quantities:
                            // items of 2 and -3 give 5.
                            int? quantity = new int?(package.TransportPackageItems.Count() > 0 ? package.TransportPackageItems.Sum(p => Math.Abs(p.Quantity)) : 0);
                            // MemberPackage sets Personal delivery on the request. A Custom
                            // package with freight type 4 must carry the request-level
                            // PackageCategoryId.
                            if (request.TransportPackageTypeId == (byte)TransportPackageTypeId.MemberPackage)
                            {
                                request.DeliveryTypeId = (byte)DeliveryTypeEnum.Personal;
                            }
                            else if (request.TransportPackageTypeId == (byte)TransportPackageTypeId.Custom && freightType.ID == 4)
                            {
                                if (request.PackageCategoryId == null)
                                {
                                    throw new MellatecException(100, 255, 100, request.Language);
                                }
                            }
                            // Passes ReceiveWarehouseId as origin, all collected dates, the
                            // entry's CustomerRemark as remark, and the request's AbroadCompanyId,
                            // AddressId and package type. The package is tracked but not saved
                            // yet.
                            var transportPackage = CreateTransportPackage(bd, warehouseId,
                            targetWarehouseId, customerCode, package.ExpressNo, customer.CustomerId, customer.CustomerName,
                            customer.CustomerCode, ChinaSignInOn, ChinaStockInOn, ChinaStockOutOn, ChinaSendAbroad, AbroadSignInOn, AbroadStockOutOn, false, null,
                            null, freightType.Code, warehouse, abroadCompanyId, transportPackageStatus, package.CustomerRemark, SynCustomerOn, quantity, request.AddressId, freightType.ID, request.DeliveryTypeId, request.TransportPackageTypeId);
                            packageId = transportPackage.UniqueId;

                            transportPackage.IsNeedBox = package.IsNeedBox;
                            transportPackage.SourceTypeId = request.SourceTypeId;
                            // The category is taken from the request, so every package in the
                            // batch gets the same one.
                            if (request.PackageCategoryId != null)
                            {
                                transportPackage.PackageCategoryId = request.PackageCategoryId;
                            }

                            foreach (var item in package.TransportPackageItems)
                            {
                                // Each item needs a GoodName. A blank E3CataCode defaults to "08"
                                // and is written back onto the request item.
                                if (string.IsNullOrEmpty(item.GoodName))
                                {
                                    throw new MellatecException(300, 255, 33, request.Language);
                                }
                                if (string.IsNullOrEmpty(item.E3CataCode))
                                {
                                    item.E3CataCode = "08";
                                }
                                // Dimensions, count and weight are copied as given; Quantity is
                                // stored as its absolute value, matching the package total.
                                TransportPackageItem packageItem = new TransportPackageItem
                                {
                                    UniqueId = Guid.NewGuid(),
                                    PackageId = transportPackage.UniqueId,
                                    GoodName = item.GoodName,
                                    Quantity = Math.Abs(item.Quantity),
                                    Remark = item.Remark,
                                    E3CataCode = item.E3CataCode,
                                    PackageHeight = item.PackageHeight,
                                    PackageLength = item.PackageLength,
                                    PackageWidth = item.PackageWidth,
                                    PackageCount = item.PackageCount,
                                    TotalWeight = item.TotalWeight
                                };
                                bd.TransportPackageItems.AddObject(packageItem);
                            }
                        }
                        /*
                         * 计算录入保险费
                         * 
                    */
                        if (package.GoodAmount != null)
                        {
                            // For a taken-over package, packageId is the existing package's id, so
                            // the fee row is attached to it.
                            if (package.GoodAmount > 0)
                            {
                                var insuranceFee = GetTransportPackageFeeAmountByInterPackage(customer.FrontWebsiteId, warehouseId, request.TargetWarehouseId, request.SourceTypeId,
                                    (decimal)package.GoodAmount, customer.DefaultCurrencyCode, request.Language);
                                var itemfinance = new PackageItem2FinanceDetails();
                                itemfinance.ID = Guid.NewGuid();
                                itemfinance.PackageId = packageId.Value;
                                itemfinance.ExpressNo = package.ExpressNo;
                                itemfinance.FeeItem = (byte)InternationalCargoFeeItem.InsurancePrice;
                                itemfinance.GoodAmount = package.GoodAmount;
                                itemfinance.FeeRate = null;
                                itemfinance.Credit = insuranceFee;
                                itemfinance.CurrencyCode = customer.DefaultCurrencyCode;
                                itemfinance.OperationTime = DateTime.Now;
                                itemfinance.BusinessTypeId = 1;
                                bd.PackageItem2FinanceDetails.AddObject(itemfinance);
                                newGoodAmount += insuranceFee;
                                if (!packageIdList.Contains(packageId.Value))
                                {
                                    packageIdList.Add(packageId.Value);
                                }
                            }
                        }
                    }
                    /*
                        * 扣费
                        */
                    string BalanceSerialNo = string.Empty;
                    // Same single charge for the summed fee as in
                    // CreateTransportPackageByBatchByNew, made before the first save.
                    if (newGoodAmount > 0)
                    {
                        var IPayService = Kernel.GetService<IPayService>();
                        var payResult = IPayService.PayInterFreight(bd, customer.FrontWebsiteId, customer_id, customer.CustomerCode, customer.CustomerName,
  0, 0, newGoodAmount, 0, customer.DefaultCurrencyCode, 1, null, null, customer.Language, customer_id, customer.CustomerName);
                        BalanceSerialNo = payResult.SerialNo;
                    }

                    // Linking follows the same steps as in the batch method above: find the
                    // balance record by serial number, then link every credited fee row of the
                    // listed packages that is not yet linked.
                    if (bd.SaveChanges() > 0)
                    {
                        //增加新版财务详细及包裹保险费的纳入
                        try
                        {
                            if (string.IsNullOrEmpty(BalanceSerialNo))
                            {
                                return response;
                            }
                            if (packageIdList.Count() <= 0)
                            {
                                return response;
                            }
                            var financeAmountsServices = Kernel.GetService<IFinanceAmountsServices>();
                            //查找 BalanceDetail的数据流水
                            var balanceDetail = bd.BalanceDetails.FirstOrDefault(p => p.SerialNo == BalanceSerialNo);
                            if (balanceDetail == null)
                            {
                                return response;
                            }
                            // Includes credited rows written for these packages by earlier calls,
                            // which is why the already-linked check below matters.
                            List<PackageItem2FinanceDetails> packageItem2FinanceDetails = bd.PackageItem2FinanceDetails.Where(p => packageIdList.Contains(p.PackageId) && p.Credit != null).ToList();
                            if (packageItem2FinanceDetails.Count() <= 0)
                            {
                                return response;
                            }
                            foreach (var item in packageItem2FinanceDetails)
                            {
                                var balanceItemDetail = bd.BalanceItemDetails.FirstOrDefault(p => p.FeeId == item.ID && p.DeletionStateCode == 0);
                                if (balanceItemDetail != null)
                                {
                                    continue;
                                }
                                financeAmountsServices.CreateBalanceItemDetail(bd, balanceDetail.ChargeId, item.Credit, null, item.FeeItem, item.CurrencyCode, item.ID, balanceDetail.CreatedOn);
                            }
                            bd.SaveChanges();
                        }
                        catch (Exception innerEx)
                        {
                            // The failure is logged and not thrown, so the saved packages and the
                            // charge stay in place.
                            ServerSide.Instance.Fatal($"包裹保险费扣费成功，但是纳入新版财务详情失败", innerEx);
                        }


                    }
                    return response;
                }

            }
            catch (MellatecException ye)
            {
                throw ye;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Fatal($"客户：{customer_id} 录入转运包裹失败，失败原因：{ex.Message}", ex);
                throw new MellatecException(100, 152, 6, request.Language);
            }
        }

        /// <summary>
        /// Creates or takes over a single package from one request. The flow is that of
        /// CreateTransportPackageByBatch for one entry, except that the saved address is mandatory,
        /// every Custom package needs PackageCategoryId, the insurance fee is charged on its own at
        /// once, and failures are logged at Info level.
        /// </summary>
        public Mellatec.Api.Response.TransportPackageAddResponse CreateTransportPackageBySingle(Mellatec.Api.Request.CreateTransportPackageRequest request, long customer_id)
        {
            TransportPackageAddResponse response = new TransportPackageAddResponse();
            try
            {
                IThirdStorageService thirdService = Kernel.GetService<IThirdStorageService>();
                var wmsStorageService = Kernel.GetService<IStorageService>();
                using (Db bd = new Db(0))
                {
                    Customer customer = bd.Customers.FirstOrDefault((Customer p) => p.CustomerId == customer_id);
                    if (customer == null)
                    {
                        throw new MellatecException(300, 144, 1, request.Language, new object[1] { customer_id });
                    }
                    TransnationalFreightType freightType = bd.TransnationalFreightTypes.FirstOrDefault((TransnationalFreightType p) => p.ID == request.FreightTypeId);
                    if (freightType == null)
                    {
                        throw new MellatecException(100, 152, 5, request.Language, new object[1] { request.FreightTypeId });
                    }
                    int warehouseId = request.ReceiveWarehouseId;
                    //获取目标仓库地址
                    Warehouse warehouse = new Warehouse();
                    // The address must belong to customer_id; a miss raises an error here and does
                    // not fall back to a warehouse address.
                    long a_id = request.AddressId;
                    CustomerReceiveAddress cra = bd.CustomerReceiveAddresses.Include("District").Include("District.City").Include("District.City.Province").Include("District.City.Province.Region").FirstOrDefault((CustomerReceiveAddress o) => o.CustomerId == customer_id && o.AddressId == a_id);
                    if (cra == null)
                    {
                        throw new MellatecException(300, 77, 24, request.Language, new object[1] { request.AddressId });
                    }
                    // Location names follow request.CountryCode, while ids and contact fields come
                    // directly from the saved address and its loaded chain.
                    District district = cra.District;
                    warehouse.RegionName = ReflectHelper.GetCertainLanguageValue(district.City.Province.Region, request.CountryCode, "Region", "Name").ToString();
                    warehouse.RegionId = district.City.Province.RegionId;
                    warehouse.ProvinceName = ReflectHelper.GetCertainLanguageValue(district.City.Province, request.CountryCode, "Province", "Name").ToString();
                    warehouse.ProvinceId = district.City.ProvinceId;
                    warehouse.CityName = ReflectHelper.GetCertainLanguageValue(district.City, request.CountryCode, "City", "Name").ToString();
                    warehouse.CityId = district.CityId;
                    warehouse.DistrictName = ReflectHelper.GetCertainLanguageValue(district, request.CountryCode, "District", "Name").ToString();
                    warehouse.DistrictId = district.DistrictId;
                    warehouse.ReceiverName = cra.ReceiverName;
                    warehouse.Address = cra.Address;
                    warehouse.Postalcode = cra.Postalcode;
                    warehouse.Mobile = cra.Mobile;
                    warehouse.Tel = cra.Tel;

                    TransportPackageStatus transportPackageStatus = TransportPackageStatus.Upload;
                    long? customerCode = null;
                    DateTime? ChinaSignInOn = null;
                    DateTime? ChinaStockInOn = null;
                    DateTime? ChinaStockOutOn = null;
                    DateTime? ChinaSendAbroad = null;
                    DateTime? AbroadSignInOn = null;
                    DateTime? AbroadStockOutOn = null;
                    DateTime? SynCustomerOn = null;
                    bool isCheckExpressNo = false;
                    // A live package with the request's number that belongs to userId is taken
                    // over; one that belongs to anyone else is rejected.
                    int userId = 1304665;
                    Guid? packageId = null;
                    // The trimmed number is written back onto the request, so the package, fee row
                    // and lookups all use it.
                    if (!string.IsNullOrEmpty(request.ExpressNo))
                    {
                        request.ExpressNo = request.ExpressNo.Trim();

                        var transportPackage = bd.TransportPackages.FirstOrDefault((TransportPackage p) => p.ExpressNo == request.ExpressNo && p.DeletionStateCode == 0);
                        if (transportPackage != null)
                        {
                            if (transportPackage.CustomerId == userId)
                            {
                                isCheckExpressNo = true;
                                transportPackage.CustomerCode = customer.CustomerCode;
                                transportPackage.CustomerId = customer.CustomerId;
                                transportPackage.CustomerName = customer.CustomerName;
                                transportPackage.AddressId = request.AddressId;
                                packageId = transportPackage.UniqueId;
                                transportPackage.SourceTypeId = request.SourceTypeId;
                            }
                            else
                            {
                                throw new MellatecException(100, 255, 42, request.Language, new object[1] { request.ExpressNo });
                            }
                        }
                        var checkPackage = bd.ExpressOrders.FirstOrDefault(p => p.ExpressNo == request.ExpressNo && p.DeletionStateCode == 0);
                        if (checkPackage != null)
                        {
                            // The ownership-conflict check applies only when no package is being
                            // taken over.
                            if (!isCheckExpressNo && checkPackage.OwnerStatuId == (byte)ExpressOrderOwnerStatu.In && checkPackage.CustomerCode != customer.CustomerCode)
                            {
                                throw new MellatecException(300, 244, 19, request.Language, new object[1] { request.ExpressNo });
                            }
                            //新建转运包裹需要处理仓库入库相关写入操作
                            customer.CustomerCode = customer.CustomerCode;
                            customerCode = checkPackage.ExpressCompanyId;
                            var statu = wmsStorageService.GetExpressOrderStatuByExpressOrderId(bd, checkPackage.ExpressOrderId);
                            ChinaSignInOn = checkPackage.SignInOn;
                            checkPackage.CustomerCode = customer.CustomerCode;
                            if (checkPackage.OwnerStatuId == (byte)ExpressOrderOwnerStatu.Temp)
                            {
                                checkPackage.OwnerStatuId = (byte)ExpressOrderOwnerStatu.In;
                            }
                            if (checkPackage.PackageSourceId != (int)PackageSource.Member)
                            {
                                checkPackage.PackageSourceId = (byte)PackageSource.Member;
                            }
                            if (statu == 0)
                            {
                                transportPackageStatus = TransportPackageStatus.Check;
                            }
                            else if (statu == (int)Mellatec.Wms.Enums.ExpressOrderStatus.SignIn)
                            {
                                transportPackageStatus = TransportPackageStatus.ChinaSignIn;
                                var si = bd.StockInOrders.Include("ExpressOrder").FirstOrDefault(p => p.ExpressOrderId == checkPackage.ExpressOrderId);
                                if (si != null)
                                {
                                    si.CustomerCode = customer.CustomerCode;
                                    //更新包裹装箱状态
                                    si.ExpressOrder.ExpressOrderStatuId = (byte)ExpressOrderStatus.InBox;
                                    ChinaStockInOn = si.CreatedOn;
                                }
                            }
                            else
                            {
                                // Insurance is refused for orders past sign-in, before any stock
                                // record is touched.
                                if (request.GoodAmount != null)
                                {
                                    if (request.GoodAmount > 0)
                                    {
                                        throw new MellatecException(100, 152, 13, request.Language);
                                    }
                                }
                                var stockInOrders = bd.StockInOrders.Include("ExpressOrder").Where(p => p.ExpressOrderId == checkPackage.ExpressOrderId);
                                if (stockInOrders.Count() == 0)
                                {
                                    throw new MellatecException(300, 244, 3, request.Language, new object[1] { request.CountryCode });
                                }
                                // Each stock-in order, its stock-out order, box and counterpart
                                // box get this customer's code. The last order visited sets the
                                // status, and each date keeps its first non-null value.
                                foreach (var so in stockInOrders)
                                {

                                    so.CustomerCode = customer.CustomerCode;
                                    if (ChinaStockInOn == null)
                                    {
                                        ChinaStockInOn = so.CreatedOn;
                                    }
                                    var so2 = so.StockOutOrder;
                                    if (so2 != null)
                                    {
                                        if (ChinaStockOutOn == null)
                                        {
                                            ChinaStockOutOn = so2.CreatedOn;
                                        }
                                        transportPackageStatus = TransportPackageStatus.ChinaStockOut;
                                        so2.CustomerCode = customer.CustomerCode;
                                    }
                                    var stockInBox = so.StockOutBox;
                                    if (stockInBox != null)
                                    {
                                        stockInBox.CustomerCode = customer.CustomerCode;
                                        if (stockInBox.StockOutOn != null)
                                        {
                                            if (ChinaSendAbroad == null)
                                            {
                                                ChinaSendAbroad = stockInBox.StockOutOn;
                                            }
                                            transportPackageStatus = TransportPackageStatus.ChinaSendAbroad;
                                        }
                                        var sob = bd.StockOutBoxes.FirstOrDefault((StockOutBox p) => p.BoxSerialNo == stockInBox.BoxSerialNo && !p.TargetWarehouseId.HasValue && p.DeletionStateCode == 0);
                                        if (sob != null)
                                        {
                                            sob.CustomerCode = customer.CustomerCode;
                                            if (sob.ReceivedOn.HasValue)
                                            {
                                                if (AbroadSignInOn == null)
                                                {
                                                    AbroadSignInOn = sob.ReceivedOn;
                                                }
                                                transportPackageStatus = TransportPackageStatus.AbroadSignIn;
                                            }
                                            if (sob.StockOutOn.HasValue)
                                            {
                                                if (AbroadStockOutOn == null)
                                                {
                                                    AbroadStockOutOn = sob.StockOutOn;
                                                }
                                                transportPackageStatus = TransportPackageStatus.AbroadStockOut;
                                            }
                                        }
                                    }
                                }
                            }
                            // Stamped for any matched express order, whatever its status.
                            SynCustomerOn = DateTime.Now;

                            if (customerCode != null)
                            {
                                Company company = bd.Companies.FirstOrDefault((Company p) => p.CompanyId == customerCode && p.DeletionStateCode == 0);
                                if (company == null)
                                {
                                    throw new MellatecException(300, 244, 4, request.Language, new object[1] { request.CountryCode });
                                }
                            }
                        }
                    }
                    else
                    {
                        //如果是集运仓，那么必须生成单号
                        if (request.TransportPackageTypeId != (byte)TransportPackageTypeId.MemberPackage)
                        {
                            throw new MellatecException(100, 152, 12, request.Language);
                        }
                        else
                        {
                            // The generated number is written to request.ExpressNo, which the
                            // package and the fee row then record.
                            request.ExpressNo = DB.GetSequenceNo<string>("ExpressOrders", "ExpressNo");
                        }
                    }
                    if (!isCheckExpressNo)
                    {
                        long abroadCompanyId = request.AbroadCompanyId;
                        int targetWarehouseId = request.TargetWarehouseId;
                        // A non-positive target raises a plain Exception, which ends as the
                        // generic creation error.
                        if (targetWarehouseId <= 0)
                        {
                            throw new Exception("请选择提货仓库");
                        }
                        if (request.PackageItemList.Count() == 0)
                        {
                            throw new MellatecException(300, 244, 11, request.Language);
                        }
                        // Sum of absolute item quantities; items of 1, -1 and 4 give 6.
                        int? quantity = new int?(request.PackageItemList.Count() > 0 ? request.PackageItemList.Sum((Mellatec.Api.Request.TransportPackageItem p) => Math.Abs(p.Quantity)) : 0);
                        if (request.TransportPackageTypeId == (byte)TransportPackageTypeId.MemberPackage)
                        {
                            request.DeliveryTypeId = (byte)DeliveryTypeEnum.Personal;
                        }
                        else if (request.TransportPackageTypeId == (byte)TransportPackageTypeId.Custom)
                        {
                            // Unlike the batch methods, every Custom package needs
                            // PackageCategoryId, whatever the freight type.
                            if (request.PackageCategoryId == null)
                            {
                                throw new MellatecException(100, 255, 100, request.Language);
                            }
                        }
                        // warehouseId, abroadCompanyId and AddressId are wrapped as nullable
                        // values to match the local CreateTransportPackage signature;
                        // request.Remark becomes CustomerRemark.
                        var transportPackage = CreateTransportPackage(bd, new int?(warehouseId),
                        targetWarehouseId, customerCode, request.ExpressNo, customer.CustomerId, customer.CustomerName,
                        customer.CustomerCode, ChinaSignInOn, ChinaStockInOn, ChinaStockOutOn, ChinaSendAbroad, AbroadSignInOn, AbroadStockOutOn, false, null,
                        null, freightType.Code, warehouse, new long?(abroadCompanyId), transportPackageStatus, request.Remark, SynCustomerOn, quantity, new long?(request.AddressId), freightType.ID, request.DeliveryTypeId, request.TransportPackageTypeId);
                        packageId = transportPackage.UniqueId;

                        // Extra fields are set on the tracked entity before the save.
                        transportPackage.IsNeedBox = request.IsNeedBox;
                        transportPackage.SourceTypeId = request.SourceTypeId;
                        if (request.PackageCategoryId != null)
                        {
                            transportPackage.PackageCategoryId = request.PackageCategoryId;
                        }

                        foreach (Mellatec.Api.Request.TransportPackageItem item in request.PackageItemList)
                        {
                            if (string.IsNullOrEmpty(item.GoodName))
                            {
                                throw new MellatecException(300, 255, 33, request.Language);
                            }
                            if (string.IsNullOrEmpty(item.E3CataCode))
                            {
                                item.E3CataCode = "08";
                            }
                            TransportPackageItem packageItem = new TransportPackageItem
                            {
                                UniqueId = Guid.NewGuid(),
                                PackageId = transportPackage.UniqueId,
                                GoodName = item.GoodName,
                                Quantity = Math.Abs(item.Quantity),
                                Remark = item.Remark,
                                E3CataCode = item.E3CataCode,
                                PackageHeight = item.PackageHeight,
                                PackageLength = item.PackageLength,
                                PackageWidth = item.PackageWidth,
                                PackageCount = item.PackageCount,
                                TotalWeight = item.TotalWeight
                            };
                            bd.TransportPackageItems.AddObject(packageItem);
                        }
                    }
                    string BalanceSerialNo = string.Empty;
                    // Insurance for this one package: the fee row is added to bd and the charge
                    // for insuranceFee is made immediately, with no adding up across packages.
                    if (request.GoodAmount != null)
                    {
                        if (request.GoodAmount > 0)
                        {
                            var insuranceFee = GetTransportPackageFeeAmountByInterPackage(customer.FrontWebsiteId, warehouseId, request.TargetWarehouseId, request.SourceTypeId,
                                (decimal)request.GoodAmount, customer.DefaultCurrencyCode, request.Language);
                            var itemfinance = new PackageItem2FinanceDetails();
                            itemfinance.ID = Guid.NewGuid();
                            itemfinance.PackageId = packageId.Value;
                            itemfinance.ExpressNo = request.ExpressNo;
                            itemfinance.FeeItem = (byte)InternationalCargoFeeItem.InsurancePrice;
                            itemfinance.GoodAmount = request.GoodAmount;
                            itemfinance.FeeRate = null;
                            itemfinance.Credit = insuranceFee;
                            itemfinance.CurrencyCode = customer.DefaultCurrencyCode;
                            itemfinance.OperationTime = DateTime.Now;
                            itemfinance.BusinessTypeId = 1;
                            bd.PackageItem2FinanceDetails.AddObject(itemfinance);
                            /*
                                * 扣费
                                */
                            var IPayService = Kernel.GetService<IPayService>();
                            // PayInterFreight receives the single fee in the same amount slot that
                            // the batch methods fill with their total.
                            var payResult = IPayService.PayInterFreight(bd, customer.FrontWebsiteId, customer_id, customer.CustomerCode, customer.CustomerName,
                      0, 0, insuranceFee, 0, customer.DefaultCurrencyCode, 1, null, null, customer.Language, customer_id, customer.CustomerName);
                            BalanceSerialNo = payResult.SerialNo;
                        }
                    }
                    // If the save wrote rows and a charge was made, the package's credited fee
                    // rows that are not yet linked are linked to the balance record.
                    if (bd.SaveChanges() > 0)
                    {
                        //增加新版财务详细及包裹保险费的纳入
                        try
                        {
                            if (!string.IsNullOrEmpty(BalanceSerialNo))
                            {
                                var financeAmountsServices = Kernel.GetService<IFinanceAmountsServices>();
                                //查找 BalanceDetail的数据流水
                                var balanceDetail = bd.BalanceDetails.FirstOrDefault(p => p.SerialNo == BalanceSerialNo);
                                if (balanceDetail != null)
                                {
                                    // The filter is packageId alone, so for a taken-over package,
                                    // older credited rows of that package are linked as well.
                                    List<PackageItem2FinanceDetails> packageItem2FinanceDetails = bd.PackageItem2FinanceDetails.Where(p => p.PackageId == packageId.Value && p.Credit != null).ToList();
                                    if (packageItem2FinanceDetails.Count() > 0)
                                    {
                                        foreach (var item in packageItem2FinanceDetails)
                                        {
                                            var balanceItemDetail = bd.BalanceItemDetails.FirstOrDefault(p => p.FeeId == item.ID && p.DeletionStateCode == 0);
                                            if (balanceItemDetail != null)
                                            {
                                                continue;
                                            }
                                            financeAmountsServices.CreateBalanceItemDetail(bd, balanceDetail.ChargeId, item.Credit, null, item.FeeItem, item.CurrencyCode, item.ID, balanceDetail.CreatedOn);
                                        }
                                        bd.SaveChanges();
                                    }
                                }


                            }
                        }
                        catch (Exception innerEx)
                        {
                            // Here the linking failure is logged at Info level with its message
                            // and swallowed.
                            ServerSide.Instance.Info($"包裹保险费扣费成功，但是纳入新版财务详情失败:{innerEx.Message}", innerEx);
                        }

                    }
                    return response;
                }

            }
            catch (MellatecException ye)
            {
                throw ye;
            }
            catch (Exception ex)
            {
                // Unexpected errors are logged at Info level and replaced by the generic creation
                // error.
                ServerSide.Instance.Info($"客户：{customer_id} 录入转运包裹失败，失败原因：{ex.Message}", ex);
                throw new MellatecException(100, 152, 6, request.Language);
            }
        }

        /// <summary>
        /// Builds a TransportPackage entity from the arguments and adds it to db without saving.
        /// Callers set further fields on the returned instance and then call SaveChanges
        /// themselves. Address fields are read from the warehouse argument, so it must not be null.
        /// Audit fields read MellatecContext.Current.User, which must be set.
        /// </summary>
        public Mellatec.Data.SqlClient.TransportPackage CreateTransportPackage(Mellatec.Data.SqlClient.ErpEntities db, int? warehouse_id, int target_warehouse_id, long? company_id, string express_no, long customer_id, string customer_name, string customer_code, DateTime? china_sign_in_on, DateTime? china_stock_in_on, DateTime? china_stock_out_on, DateTime? china_send_abroad, DateTime? abroad_sign_in_on, DateTime? abroad_stock_out_on, bool is_need_qc, string e3_cata_code, string product_url, string cn2th_freight_type, Warehouse warehouse, long? local_company_id, TransportPackageStatus transport_statu_id, string remark, DateTime? syn_customer_on, int? quantity, long? address_id, byte freight_type_id, byte delivery_type_id, byte transport_type_id)
        {
            long? local_company_id1 = null;
            TransportPackage transportPackage = new TransportPackage();
            transportPackage.UniqueId = Guid.NewGuid();
            // A null origin falls back to warehouse 39.
            transportPackage.WarehouseId = warehouse_id.HasValue ? warehouse_id.Value : 39; //是集运仓地址
            transportPackage.TargetWarehouseId = target_warehouse_id;
            // ExpressCompanyId copies company_id and is null when none is given.
            transportPackage.ExpressCompanyId = company_id.HasValue ? new long?(company_id.Value) : local_company_id1;
            transportPackage.ExpressNo = express_no;
            transportPackage.CustomerId = customer_id;
            transportPackage.CustomerCode = customer_code;
            transportPackage.CustomerName = customer_name;
            transportPackage.ReceiverName = warehouse.ReceiverName;
            transportPackage.Address = warehouse.Address;
            transportPackage.RegionId = warehouse.RegionId;
            transportPackage.RegionName = warehouse.RegionName;
            transportPackage.ProvinceId = warehouse.ProvinceId;
            transportPackage.ProvinceName = warehouse.ProvinceName;
            transportPackage.CityId = warehouse.CityId;
            transportPackage.CityName = warehouse.CityName;
            transportPackage.DistrictId = warehouse.DistrictId;
            transportPackage.DistrictName = warehouse.DistrictName;
            transportPackage.Mobile = warehouse.Mobile;
            // Warehouse.Tel is stored as Phone and Postalcode as PostalCode.
            transportPackage.Phone = warehouse.Tel;
            transportPackage.PostalCode = warehouse.Postalcode;
            // Every package built here gets NativeLogisticsCompanyId 10, whatever the caller
            // passes.
            transportPackage.NativeLogisticsCompanyId = 10;
            transportPackage.TransnationalFreightTypes = cn2th_freight_type;
            transportPackage.CreatedOn = DateTime.Now;
            // Creator and modifier are both the ambient user. The created and modified times come
            // from two separate DateTime.Now reads.
            transportPackage.CreatedById = MellatecContext.Current.User.UserId;
            transportPackage.CreatedByName = MellatecContext.Current.User.NativeName;
            transportPackage.ModifiedOn = DateTime.Now;
            transportPackage.ModifiedById = MellatecContext.Current.User.UserId;
            transportPackage.ModifiedByName = MellatecContext.Current.User.NativeName;
            transportPackage.IsNeedQC = is_need_qc;
            // The enum value is stored as a byte status id.
            transportPackage.TransportPackageStatuId = (byte)transport_statu_id;
            transportPackage.E3CataCode = e3_cata_code;
            transportPackage.ProductDetailUrl = product_url;
            transportPackage.DeletionStateCode = (byte)DeletionStates.Default;
            // CreatedAt and ModifiedAt both record Mellatec.Api.Constants.MachineName.
            transportPackage.CreatedAt = Mellatec.Api.Constants.MachineName;
            transportPackage.ModifiedAt = Mellatec.Api.Constants.MachineName;
            transportPackage.CustomerRemark = remark;
            transportPackage.ChinaSignInOn = china_sign_in_on;
            transportPackage.ChinaStockInOn = china_stock_in_on;
            transportPackage.ChinaStockOutOn = china_stock_out_on;
            transportPackage.ChinaSendAbroad = china_send_abroad;
            transportPackage.AbroadSignInOn = abroad_sign_in_on;
            transportPackage.AbroadStockOutOn = abroad_stock_out_on;
            transportPackage.SynCustomerOn = syn_customer_on;
            transportPackage.AddressId = address_id;
            transportPackage.TransnationalFreightTypeId = freight_type_id;
            transportPackage.DeliveryTypeId = delivery_type_id;
            // IsCreateBySelf is always true, and the package type comes from transport_type_id.
            transportPackage.IsCreateBySelf = true;
            transportPackage.TransportPackageTypeId = transport_type_id;
            // Quantity is assigned only when given; otherwise the entity keeps its default.
            if (quantity.HasValue)
                transportPackage.Quantity = quantity;
            // AddObject only tracks the entity, and it is inserted at the caller's next
            // SaveChanges. A caller can therefore still throw afterwards without leaving a package
            // behind.
            db.TransportPackages.AddObject(transportPackage);
            return transportPackage;
        }

        /// <summary>
        /// 快递单上传批量
        /// </summary>
        public TransportPackageListResponse GetCustomerTransportPackageList(long customer_id, string page_size, string page_index, byte? statu_id, string language)
        {
            // Returns one page of the customer's packages from
            // dbo.GetTransportPackagesFromCustomer_NEW, with an optional status filter.
            TransportPackageListResponse response = new TransportPackageListResponse();
            // The page arguments are checked by ParametersFilter.RequireInt32 outside the try
            // block, so a bad value surfaces with its own error and not as the list error below.
            var pageSize = ParametersFilter.RequireInt32(page_size, "page_size", language);
            var pageIndex = ParametersFilter.RequireInt32(page_index, "page_index", language);
            try
            {
                // statu_id is sent as @Status, while the two newer list methods send their status
                // filter as a string under @StatuId.
                SqlParameter[] @params = {
                                             new SqlParameter("@PageSize",pageSize),
                                             new SqlParameter("@PageIndex",pageIndex),
                                             new SqlParameter("@CustomerID",customer_id),
                                             new SqlParameter("@Status",statu_id),
                                              new SqlParameter("@Language", language)
                                         };
                // The procedure must return two tables: the page rows first, then a single total
                // count in the first cell of the second table.
                var data = DB.GetDataSet(DB.DataBase.ERP, "dbo.GetTransportPackagesFromCustomer_NEW", @params);
                List<Mellatec.Api.Domain.TransportPackage> transportItems = new List<Mellatec.Api.Domain.TransportPackage>();
                DateTime? nullData = null;
                Guid? nullGuid = null;
                foreach (System.Data.DataRow row in data.Tables[0].Rows)
                {
                    // Columns that are always expected are parsed directly, so an empty or
                    // malformed value throws and the whole call fails with the list error. The
                    // date, quantity and combine columns are optional: an empty string maps to
                    // null, or to 0 for Quantity.
                    Mellatec.Api.Domain.TransportPackage transport = new Mellatec.Api.Domain.TransportPackage
                    {
                        TransportPackageStatus = row["StatuName"].ToString(),
                        ExpressNo = row["ExpressNo"].ToString(),
                        PackageUniqueId = Guid.Parse(row["UniqueId"].ToString()),
                        CustomerCode = row["CustomerCode"].ToString(),
                        CreatedOn = DateTime.Parse(row["CreatedOn"].ToString()),
                        TransportPackageStatuId = byte.Parse(row["TransportPackageStatuId"].ToString()),
                        TransnationalFreightTypes = row["FreightType"].ToString(),
                        CustomerRemark = row["CustomerRemark"].ToString(),
                        Address = row["Address"].ToString(),
                        ReceiverName = row["ReceiverName"].ToString(),
                        CompanyName = row["CompanyName"].ToString(),
                        ModifiedOn = DateTime.Parse(row["ModifiedOn"].ToString()),
                        ChinaSignInOn = !string.IsNullOrEmpty(row["ChinaSignInOn"].ToString()) ? DateTime.Parse(row["ChinaSignInOn"].ToString()) : nullData,
                        ChinaStockInOn = !string.IsNullOrEmpty(row["ChinaStockInOn"].ToString()) ? DateTime.Parse(row["ChinaStockInOn"].ToString()) : nullData,
                        ChinaStockOutOn = !string.IsNullOrEmpty(row["ChinaStockOutOn"].ToString()) ? DateTime.Parse(row["ChinaStockOutOn"].ToString()) : nullData,
                        ChinaSendAbroad = !string.IsNullOrEmpty(row["ChinaSendAbroad"].ToString()) ? DateTime.Parse(row["ChinaSendAbroad"].ToString()) : nullData,
                        AbroadSignInOn = !string.IsNullOrEmpty(row["AbroadSignInOn"].ToString()) ? DateTime.Parse(row["AbroadSignInOn"].ToString()) : nullData,
                        AbroadStockOutOn = !string.IsNullOrEmpty(row["AbroadStockOutOn"].ToString()) ? DateTime.Parse(row["AbroadStockOutOn"].ToString()) : nullData,
                        Quantity = !string.IsNullOrEmpty(row["Quantity"].ToString()) ? int.Parse(row["Quantity"].ToString()) : 0,
                        E3CataCode = row["E3CataCode"].ToString(),
                        E3CataName = row["E3CataName"].ToString(),
                        DeliveryTypeId = byte.Parse(row["DeliveryTypeId"].ToString()),
                        DeliveryTypeName = row["DeliveryName"].ToString(),
                        CombinedShippingIdentifier = !string.IsNullOrEmpty(row["CombinedShippingIdentifier"].ToString()) ? Guid.Parse(row["CombinedShippingIdentifier"].ToString()) : nullGuid
                    };

                    transportItems.Add(transport);
                }
                response.TransportPackageList = transportItems;
                // The total comes from the second table and not from counting the rows of the
                // page.
                response.TotalRecordsCount = int.Parse(data.Tables[1].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info($"客户：{customer_id} 获取转运包裹列表失败：{ex.Message}", ex);
                // Any failure, including a missing table or column, is logged at Info level and
                // becomes the same list error.
                throw new MellatecException(300, 245, 3, language);
            }
            return response;
        }


        /// <summary>
        /// 快递包裹列表
        /// </summary>
        public TransportPackageListResponse GetCustomerTransportPackageListByNew2025(long customer_id, string page_size, string page_index, string statu_id, string language, string freight_type_id, string combine_statu_id, string source_type_id, string start_date, string end_date, string express_no)
        {
            // Same row mapping as GetCustomerTransportPackageList, against
            // dbo.GetTransportPackagesFromCustomer. Status, freight, combine and source-type
            // filters, date range and express number are passed through as raw strings, and source
            // type, origin country and origin warehouse columns are added.
            TransportPackageListResponse response = new TransportPackageListResponse();
            var pageSize = ParametersFilter.RequireInt32(page_size, "page_size", language);
            var pageIndex = ParametersFilter.RequireInt32(page_index, "page_index", language);
            try
            {
                // Every filter goes to the procedure unparsed; only page size and page index were
                // checked as integers.
                SqlParameter[] @params = {
                                             new SqlParameter("@PageSize",pageSize),
                                             new SqlParameter("@PageIndex",pageIndex),
                                             new SqlParameter("@CustomerID",customer_id),
                                             new SqlParameter("@StatuId",statu_id),
                                             new SqlParameter("@Language", language),
                                             new SqlParameter("@FreightTypeId", freight_type_id),
                                             new SqlParameter("@CombineStatuId", combine_statu_id),
                                             new SqlParameter("@SourceTypeId", source_type_id),
                                             new SqlParameter("@StartDate", start_date),
                                             new SqlParameter("@EndDate", end_date),
                                             new SqlParameter("@ExpressNo", express_no)
                                         };

                // The same two-table layout is required: page rows, then the total count.
                var data = DB.GetDataSet(DB.DataBase.ERP, "dbo.GetTransportPackagesFromCustomer", @params);
                List<Mellatec.Api.Domain.TransportPackage> transportItems = new List<Mellatec.Api.Domain.TransportPackage>();
                DateTime? nullData = null;
                Guid? nullGuid = null;
                foreach (System.Data.DataRow row in data.Tables[0].Rows)
                {
                    // IsCombine is true exactly when the row has a CombinedShippingIdentifier, and
                    // that column is parsed as the Guid. SourceTypeId, TransportPackageTypeId and
                    // WarehouseId must be present and numeric, otherwise the call fails.
                    Mellatec.Api.Domain.TransportPackage transport = new Mellatec.Api.Domain.TransportPackage
                    {
                        TransportPackageStatus = row["StatuName"].ToString(),
                        ExpressNo = row["ExpressNo"].ToString(),
                        PackageUniqueId = Guid.Parse(row["UniqueId"].ToString()),
                        CustomerCode = row["CustomerCode"].ToString(),
                        CreatedOn = DateTime.Parse(row["CreatedOn"].ToString()),
                        TransportPackageStatuId = byte.Parse(row["TransportPackageStatuId"].ToString()),
                        TransnationalFreightTypes = row["FreightType"].ToString(),
                        CustomerRemark = row["CustomerRemark"].ToString(),
                        Address = row["Address"].ToString(),
                        ReceiverName = row["ReceiverName"].ToString(),
                        CompanyName = row["CompanyName"].ToString(),
                        ModifiedOn = DateTime.Parse(row["ModifiedOn"].ToString()),
                        ChinaSignInOn = !string.IsNullOrEmpty(row["ChinaSignInOn"].ToString()) ? DateTime.Parse(row["ChinaSignInOn"].ToString()) : nullData,
                        ChinaStockInOn = !string.IsNullOrEmpty(row["ChinaStockInOn"].ToString()) ? DateTime.Parse(row["ChinaStockInOn"].ToString()) : nullData,
                        ChinaStockOutOn = !string.IsNullOrEmpty(row["ChinaStockOutOn"].ToString()) ? DateTime.Parse(row["ChinaStockOutOn"].ToString()) : nullData,
                        ChinaSendAbroad = !string.IsNullOrEmpty(row["ChinaSendAbroad"].ToString()) ? DateTime.Parse(row["ChinaSendAbroad"].ToString()) : nullData,
                        AbroadSignInOn = !string.IsNullOrEmpty(row["AbroadSignInOn"].ToString()) ? DateTime.Parse(row["AbroadSignInOn"].ToString()) : nullData,
                        AbroadStockOutOn = !string.IsNullOrEmpty(row["AbroadStockOutOn"].ToString()) ? DateTime.Parse(row["AbroadStockOutOn"].ToString()) : nullData,
                        Quantity = !string.IsNullOrEmpty(row["Quantity"].ToString()) ? int.Parse(row["Quantity"].ToString()) : 0,
                        E3CataCode = row["E3CataCode"].ToString(),
                        E3CataName = row["E3CataName"].ToString(),
                        DeliveryTypeId = byte.Parse(row["DeliveryTypeId"].ToString()),
                        DeliveryTypeName = row["DeliveryName"].ToString(),
                        IsCombine = !string.IsNullOrEmpty(row["CombinedShippingIdentifier"].ToString()),
                        CombinedShippingIdentifier = !string.IsNullOrEmpty(row["CombinedShippingIdentifier"].ToString()) ? Guid.Parse(row["CombinedShippingIdentifier"].ToString()) : nullGuid,
                        TransportPackageTypeName = row["TransportPackageTypeName"].ToString(),
                        TransportPackageTypeId = byte.Parse(row["TransportPackageTypeId"].ToString()),
                        SourceTypeId = byte.Parse(row["SourceTypeId"].ToString()),
                        SourceType = row["SourceType"].ToString(),
                        FromCountryCode = row["FromCountryCode"].ToString(),
                        WarehouseId = int.Parse(row["WarehouseId"].ToString()),
                        WarehouseName = row["WarehouseName"].ToString()
                    };

                    transportItems.Add(transport);
                }
                response.TransportPackageList = transportItems;
                // Total count taken from the first cell of the second table.
                response.TotalRecordsCount = int.Parse(data.Tables[1].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info($"客户：{customer_id} 获取转运包裹列表失败：{ex.Message}", ex);
                throw new MellatecException(300, 245, 3, language);
            }
            return response;
        }

        /// <summary>
        /// 快递单上传
        /// </summary>
        public TransportPackageListResponse GetCustomerTransportPackageListByNew2022(long customer_id, string page_size, string page_index, string statu_id, string language, string freight_type_id, string combine_statu_id, string start_date, string end_date, string express_no)
        {
            // Variant for dbo.GetTransportPackagesFromCustomer_NEW2022: the same filters except
            // source type, and no source or origin-warehouse columns in the result.
            TransportPackageListResponse response = new TransportPackageListResponse();
            var pageSize = ParametersFilter.RequireInt32(page_size, "page_size", language);
            var pageIndex = ParametersFilter.RequireInt32(page_index, "page_index", language);
            try
            {
                SqlParameter[] @params = {
                                             new SqlParameter("@PageSize",pageSize),
                                             new SqlParameter("@PageIndex",pageIndex),
                                             new SqlParameter("@CustomerID",customer_id),
                                             new SqlParameter("@StatuId",statu_id),
                                              new SqlParameter("@Language", language),
                                              new SqlParameter("@FreightTypeId", freight_type_id),
                                              new SqlParameter("@CombineStatuId", combine_statu_id),
                                              new SqlParameter("@StartDate", start_date),
                                              new SqlParameter("@EndDate", end_date),
                                              new SqlParameter("@ExpressNo", express_no)
                                         };
                // Same two-table layout; the mapping below matches the one above except for the
                // missing source and warehouse fields.
                var data = DB.GetDataSet(DB.DataBase.ERP, "dbo.GetTransportPackagesFromCustomer_NEW2022", @params);
                List<Mellatec.Api.Domain.TransportPackage> transportItems = new List<Mellatec.Api.Domain.TransportPackage>();
                DateTime? nullData = null;
                Guid? nullGuid = null;
                foreach (System.Data.DataRow row in data.Tables[0].Rows)
                {
                    Mellatec.Api.Domain.TransportPackage transport = new Mellatec.Api.Domain.TransportPackage
                    {
                        TransportPackageStatus = row["StatuName"].ToString(),
                        ExpressNo = row["ExpressNo"].ToString(),
                        PackageUniqueId = Guid.Parse(row["UniqueId"].ToString()),
                        CustomerCode = row["CustomerCode"].ToString(),
                        CreatedOn = DateTime.Parse(row["CreatedOn"].ToString()),
                        TransportPackageStatuId = byte.Parse(row["TransportPackageStatuId"].ToString()),
                        TransnationalFreightTypes = row["FreightType"].ToString(),
                        CustomerRemark = row["CustomerRemark"].ToString(),
                        Address = row["Address"].ToString(),
                        ReceiverName = row["ReceiverName"].ToString(),
                        CompanyName = row["CompanyName"].ToString(),
                        ModifiedOn = DateTime.Parse(row["ModifiedOn"].ToString()),
                        ChinaSignInOn = !string.IsNullOrEmpty(row["ChinaSignInOn"].ToString()) ? DateTime.Parse(row["ChinaSignInOn"].ToString()) : nullData,
                        ChinaStockInOn = !string.IsNullOrEmpty(row["ChinaStockInOn"].ToString()) ? DateTime.Parse(row["ChinaStockInOn"].ToString()) : nullData,
                        ChinaStockOutOn = !string.IsNullOrEmpty(row["ChinaStockOutOn"].ToString()) ? DateTime.Parse(row["ChinaStockOutOn"].ToString()) : nullData,
                        ChinaSendAbroad = !string.IsNullOrEmpty(row["ChinaSendAbroad"].ToString()) ? DateTime.Parse(row["ChinaSendAbroad"].ToString()) : nullData,
                        AbroadSignInOn = !string.IsNullOrEmpty(row["AbroadSignInOn"].ToString()) ? DateTime.Parse(row["AbroadSignInOn"].ToString()) : nullData,
                        AbroadStockOutOn = !string.IsNullOrEmpty(row["AbroadStockOutOn"].ToString()) ? DateTime.Parse(row["AbroadStockOutOn"].ToString()) : nullData,
                        Quantity = !string.IsNullOrEmpty(row["Quantity"].ToString()) ? int.Parse(row["Quantity"].ToString()) : 0,
                        E3CataCode = row["E3CataCode"].ToString(),
                        E3CataName = row["E3CataName"].ToString(),
                        DeliveryTypeId = byte.Parse(row["DeliveryTypeId"].ToString()),
                        DeliveryTypeName = row["DeliveryName"].ToString(),
                        IsCombine = !string.IsNullOrEmpty(row["CombinedShippingIdentifier"].ToString()),
                        CombinedShippingIdentifier = !string.IsNullOrEmpty(row["CombinedShippingIdentifier"].ToString()) ? Guid.Parse(row["CombinedShippingIdentifier"].ToString()) : nullGuid,
                        TransportPackageTypeName = row["TransportPackageTypeName"].ToString(),
                        TransportPackageTypeId = byte.Parse(row["TransportPackageTypeId"].ToString())
                    };

                    transportItems.Add(transport);
                }
                response.TransportPackageList = transportItems;
                response.TotalRecordsCount = int.Parse(data.Tables[1].Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info($"客户：{customer_id} 获取转运包裹列表失败：{ex.Message}", ex);
                throw new MellatecException(300, 245, 3, language);
            }
            return response;
        }

        /// <summary>
        /// Checks whether express_no can be used for a new package and changes nothing. It fails
        /// when the number is empty, when a live transport package already uses it, or when a live
        /// express order with OwnerStatuId 1 carries it; otherwise it reports the number as
        /// available. The number is compared as given, without trimming.
        /// </summary>
        public TransportPackageIsExistGetResponse CheckExpressNoIsAvailable(long customer_id, string express_no, string language)
        {
            try
            {
                using (Db bd = new Db(0))
                {
                    // An empty or null number is rejected before any query.
                    if (String.IsNullOrEmpty(express_no))
                    {
                        throw new MellatecException(300, 244, 17, language);
                    }
                    var transportPackage = bd.TransportPackages.FirstOrDefault(p => p.ExpressNo == express_no && p.DeletionStateCode == 0);
                    if (transportPackage != null)
                    {
                        throw new MellatecException(300, 244, 18, language, new object[1] { express_no });
                    }

                    //判断仓库包裹信息，客户仅允许认领仓库临时包裹
                    var checkPackage = bd.ExpressOrders.FirstOrDefault(p => p.ExpressNo == express_no && p.DeletionStateCode == 0 && p.OwnerStatuId == 1);
                    // Only express orders with OwnerStatuId 1 block the number; orders with any
                    // other owner status still let it count as available.
                    if (checkPackage != null)
                    {
                        throw new MellatecException(300, 244, 19, language, new object[1] { express_no });
                    }

                    // Reaching this point means neither a live package nor a blocking express
                    // order was found.
                    return new TransportPackageIsExistGetResponse { ExpressNo = express_no, IsAvilable = true };
                }
            }
            catch (MellatecException ye)
            {
                throw ye;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info($"客户：{customer_id}查询转运包裹失败，失败原因：{ex.Message}", ex);
                throw new MellatecException(100, 153, 4, language);
            }
        }

        /// <summary>
        /// Soft-deletes one of the customer's packages, refunds its insurance fee if one was
        /// charged, and frees its express number by renaming it.
        /// </summary>
        public TransportPackageIsDeleteGetResponse DeleteTransportPackageByCustomer(long customer_id, string customer_name, string transport_package_unique_id, string language)
        {
            try
            {
                // This method opens the context with Db.DB_ERP_Write and not 0.
                using (Db bd = new Db(Db.DB_ERP_Write))
                {
                    // The id is checked before Guid.Parse, so parsing never sees a malformed
                    // string.
                    ParametersFilter.RequireGuid(transport_package_unique_id, "transport_package_unique_id", language);
                    Guid packageUniqueId = Guid.Parse(transport_package_unique_id);
                    // The lookup ignores DeletionStateCode, so an already deleted package is found
                    // and rejected explicitly below instead of being reported as missing.
                    var transportPackage = bd.TransportPackages.FirstOrDefault(p => p.UniqueId == packageUniqueId && p.CustomerId == customer_id);
                    if (transportPackage != null)
                    {
                        // Packages at status 5 or higher cannot be deleted. This check runs before
                        // the deleted check, so a deleted package at such a status reports the
                        // status error.
                        if (transportPackage.TransportPackageStatuId >= 5)
                        {
                            throw new MellatecException(300, 244, 20, language, new object[1] { transportPackage.ExpressNo });
                        }
                        if (transportPackage.DeletionStateCode != 0)
                        {
                            throw new Exception("该包裹已经删除，请勿重复删除");
                        }
                        // Any express order with the package's number, deleted or not, blocks
                        // deletion once it has a SignInOn.
                        var expressOrder = bd.ExpressOrders.FirstOrDefault(p => p.ExpressNo == transportPackage.ExpressNo);
                        if (expressOrder != null)
                        {
                            if (expressOrder.SignInOn != null)
                            {
                                throw new MellatecException(300, 244, 20, language, new object[1] { transportPackage.ExpressNo });
                            }
                        }

                        //如果当前包裹有合并，需要将合并去掉
                        if (transportPackage.CombinedShippingIdentifier != null)
                        {
                            // When the package is combined, the other live packages of its group
                            // are counted. Example: in a group of two, the remaining partner has
                            // its identifier cleared so it is no longer combined alone; in a group
                            // of three, the two left stay combined.
                            List<TransportPackage> items = bd.TransportPackages.Where(p => p.CombinedShippingIdentifier == transportPackage.CombinedShippingIdentifier && p.UniqueId != transportPackage.UniqueId && p.DeletionStateCode == 0).ToList();
                            if (items.Count == 1)
                            {
                                TransportPackage item = items.FirstOrDefault();
                                item.CombinedShippingIdentifier = null;
                            }
                        }

                        // The number gets a "-1" suffix, so ABC123 becomes ABC123-1 and no longer
                        // matches ExpressNo lookups for the original. The package also leaves its
                        // group and records the customer as modifier.
                        transportPackage.ExpressNo = transportPackage.ExpressNo + "-1";
                        transportPackage.DeletionStateCode = (byte)DeletionStates.UserDelete;
                        transportPackage.CombinedShippingIdentifier = null;
                        transportPackage.ModifiedOn = DateTime.Now;
                        transportPackage.ModifiedById = customer_id;
                        transportPackage.ModifiedByName = customer_name;
                        // Items are deleted outright, unlike the package, which is only marked
                        // UserDelete.
                        var items2 = bd.TransportPackageItems.Where(p => p.PackageId == transportPackage.UniqueId).ToList();
                        if (items2.Count() > 0)
                        {
                            items2.ForEach(o =>
                            {
                                bd.TransportPackageItems.DeleteObject(o);
                            });
                        }

                        string BalanceSerialNo = string.Empty;
                        Guid? feeId = null; //贷记分录ID
                        //查找保险费
                        var insurancenFee = bd.PackageItem2FinanceDetails.FirstOrDefault(p => p.PackageId == transportPackage.UniqueId && p.FeeItem == (int)InternationalCargoFeeItem.InsurancePrice && p.Credit > 0);
                        if (insurancenFee != null)
                        {
                            // The refund is recorded as a mirror row: same insured value and
                            // currency, the earlier Credit as Debit, and FeeRate 0. Its ExpressNo
                            // is read after the rename, so it carries the suffixed number.
                            var insurancenFee2 = new PackageItem2FinanceDetails();
                            insurancenFee2.ID = Guid.NewGuid();
                            insurancenFee2.PackageId = transportPackage.UniqueId;
                            insurancenFee2.ExpressNo = transportPackage.ExpressNo;
                            insurancenFee2.FeeItem = (byte)InternationalCargoFeeItem.InsurancePrice;
                            insurancenFee2.GoodAmount = insurancenFee.GoodAmount;
                            insurancenFee2.FeeRate = 0;
                            insurancenFee2.Debit = insurancenFee.Credit;
                            insurancenFee2.CurrencyCode = insurancenFee.CurrencyCode;
                            insurancenFee2.OperationTime = DateTime.Now;
                            insurancenFee2.BusinessTypeId = 1;
                            bd.PackageItem2FinanceDetails.AddObject(insurancenFee2);
                            // feeId keeps the refund row's id so it can be linked to the recharge
                            // after saving.
                            feeId = insurancenFee2.ID;
                            /*
                            *退款
                            */
                            var customerBalanceService = Kernel.GetService<ICustomerBalanceService>();
                            var customer = bd.Customers.FirstOrDefault(p => p.CustomerId == transportPackage.CustomerId);

                            if (customer == null)
                            {
                                throw new Exception("未找到客户信息");
                            }
                            // A recharge of the refunded Credit is created through
                            // ICustomerBalanceService with IncomeModes.TransportPackage in the
                            // customer's default currency; its SerialNo is the key used for
                            // linking.
                            var balanceDetail = customerBalanceService.CreateRecharge(bd, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerName, IncomeModes.TransportPackage, insurancenFee.Credit.Value, customer.DefaultCurrencyCode);
                            BalanceSerialNo = balanceDetail.SerialNo;
                        }
                        // A save that writes nothing counts as failure and raises the delete
                        // error.
                        if (bd.SaveChanges() > 0)
                        {
                            //增加新版财务详细及包裹保险费的纳入
                            try
                            {
                                if (!string.IsNullOrEmpty(BalanceSerialNo) && feeId.HasValue)
                                {
                                    var financeAmountsServices = Kernel.GetService<IFinanceAmountsServices>();

                                    //查找 BalanceDetail的数据流水
                                    var balanceDetail = bd.BalanceDetails.FirstOrDefault(p => p.SerialNo == BalanceSerialNo);
                                    if (balanceDetail != null)
                                    {
                                        var balanceItemDetail = bd.BalanceItemDetails.FirstOrDefault(p => p.FeeId == feeId && p.DeletionStateCode == 0);
                                        if (balanceItemDetail == null)
                                        {
                                            // The link passes the balance record's Income as the
                                            // second amount and leaves the first null, the reverse
                                            // of the charge links in the create methods, which
                                            // pass Credit first.
                                            financeAmountsServices.CreateBalanceItemDetail(bd, balanceDetail.ChargeId, null, balanceDetail.Income, (byte)InternationalCargoFeeItem.InsurancePrice, balanceDetail.CurrencyCode, feeId, balanceDetail.CreatedOn);
                                        }
                                        bd.SaveChanges();
                                    }

                                }
                            }
                            catch (Exception innerEx)
                            {
                                ServerSide.Instance.Info($"包裹保险费退款成功，但是纳入新版财务详情失败:{innerEx.Message}", innerEx);
                            }

                            // Success is logged with the customer name and the time. The returned
                            // ExpressNo is the suffixed one.
                            ServerSide.Instance.Info($"{customer_name} 于 {DateTime.Now} 删除转运包裹{transportPackage.ExpressNo}"); return new TransportPackageIsDeleteGetResponse
                            {
                                ExpressNo = transportPackage.ExpressNo,
                                IsDelete = true
                            };
                        }
                        else
                        {
                            throw new MellatecException(300, 244, 21, language);
                        }

                    }
                    // Reached only when no package with this id belongs to the customer.
                    throw new MellatecException(300, 244, 22, language, new object[1] { transport_package_unique_id });
                }
            }
            catch (MellatecException ye)
            {
                throw ye;
            }
            catch (Exception ex)
            {
                // Other failures, including the plain Exceptions above, are logged and reported as
                // the delete error.
                ServerSide.Instance.Info($"客户：{customer_id}操作删除转运包裹：{transport_package_unique_id} 失败，失败原因：{ex.Message}", ex);
                throw new MellatecException(300, 244, 21, language);
            }
        }

        /// <summary>
        /// Combines between two and the configured maximum of the customer's live packages into one
        /// shipment by giving them a shared new identifier. All must share freight type and target
        /// warehouse, and for two freight types also the package category. None may already be
        /// combined, and each must have DeliveryTypeId 2. Any failing package aborts the whole
        /// request before saving.
        /// </summary>
        public Mellatec.Api.Response.TransportPackageUpdateResponse CustomerSetMergeTransportPackage(Mellatec.Api.Request.TransportPackageSetMergeRequest request, long user_id, string user_name)
        {
            try
            {
                using (Db bd = new Db(0))
                {
                    TransportPackageUpdateResponse response = new TransportPackageUpdateResponse();
                    if (request.PackageIdList.Count() == 0)
                    {
                        throw new MellatecException(300, 255, 39, request.Language);
                    }
                    // A single id is rejected with its own error, separate from the empty-list
                    // error.
                    if (request.PackageIdList.Count() < 2)
                    {
                        throw new MellatecException(100, 255, 25, request.Language);
                    }
                    //获取设置合并预设值
                    int maxCombinePackageCount = 10;
                    // The limit defaults to 10 and can be changed through the MergeCount app
                    // setting. A non-numeric setting makes int.Parse throw, which ends in the
                    // generic error. Example: without the setting, 11 ids are rejected before any
                    // package is read.
                    string strCombinePackageCount = System.Web.Configuration.WebConfigurationManager.AppSettings["MergeCount"];
                    if (!string.IsNullOrEmpty(strCombinePackageCount))
                    {
                        maxCombinePackageCount = int.Parse(strCombinePackageCount);
                    }
                    if (request.PackageIdList.Count() > maxCombinePackageCount)
                    {
                        throw new MellatecException(100, 255, 47, request.Language, new object[1] { maxCombinePackageCount });
                    }

                    // One identifier is shared by every package in this request.
                    Guid identifier = Guid.NewGuid();
                    byte? freightTypeId = null;
                    int innerIndex = 0;
                    int? TargetWarehouseId = null;
                    byte? PackageCategoryId = null;
                    foreach (var packageId in request.PackageIdList)
                    {
                        // Only live packages of user_id qualify; any other id stops the whole
                        // merge with a not-found error that names it.
                        var transportPackage = bd.TransportPackages.FirstOrDefault(p => p.UniqueId == packageId && p.CustomerId == user_id && p.DeletionStateCode == 0);

                        if (transportPackage != null)
                        {
                            // The first package sets the freight type, target warehouse and
                            // category that the others are compared with.
                            if (freightTypeId == null)
                            {
                                freightTypeId = transportPackage.TransnationalFreightTypeId;
                            }
                            else
                            {
                                if (freightTypeId != transportPackage.TransnationalFreightTypeId)
                                {
                                    throw new MellatecException(300, 255, 26, request.Language);
                                }
                            }
                            //判断合并的包裹是否为一个国家
                            if (TargetWarehouseId == null)
                            {
                                TargetWarehouseId = transportPackage.TargetWarehouseId;
                            }
                            else
                            {
                                if (TargetWarehouseId != transportPackage.TargetWarehouseId)
                                {
                                    throw new MellatecException(100, 255, 101, request.Language);
                                }
                            }
                            // Category equality is checked only when the package has one of these
                            // two freight types.
                            if (transportPackage.TransnationalFreightTypeId == (int)TransnationalFreightTypes.包裹件 || transportPackage.TransnationalFreightTypeId == (int)TransnationalFreightTypes.全球吖件)
                            {
                                if (PackageCategoryId == null)
                                {
                                    PackageCategoryId = transportPackage.PackageCategoryId;
                                }
                                else
                                {
                                    if (PackageCategoryId != transportPackage.PackageCategoryId)
                                    {
                                        throw new MellatecException(100, 152, 20, request.Language);
                                    }
                                }
                            }
                            // A package already in a group cannot join another. A repeated id in
                            // the list fails here too, because the second lookup returns the same
                            // tracked entity whose identifier was just set.
                            if (transportPackage.CombinedShippingIdentifier.HasValue)
                            {
                                throw new MellatecException(300, 255, 28, request.Language);
                            }
                            // Only packages with DeliveryTypeId 2 can be combined.
                            if (transportPackage.DeliveryTypeId != 2)
                            {
                                throw new MellatecException(300, 255, 29, request.Language);
                            }

                            transportPackage.CombinedShippingIdentifier = identifier;
                            transportPackage.ModifiedOn = DateTime.Now;
                            transportPackage.ModifiedByName = user_name;
                            transportPackage.ModifiedById = user_id;
                            innerIndex++;
                        }
                        else
                        {
                            throw new MellatecException(300, 244, 22, request.Language, new object[1] { packageId });
                        }
                    }
                    if (innerIndex > maxCombinePackageCount)
                    {
                        throw new MellatecException(100, 255, 47, request.Language, new object[1] { maxCombinePackageCount });
                    }
                    // A save that writes nothing counts as failure and ends as the generic error.
                    if (bd.SaveChanges() <= 0)
                    {
                        throw new Exception("设置合并失败");
                    }
                    return response;
                }

            }
            catch (MellatecException ye)
            {
                throw ye;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info($"客户：{user_name}操作设置合并失败，失败原因：{ex.Message}", ex);
                throw new MellatecException(300, 244, 21, request.Language);
            }
        }

        /// <summary>
        /// Edits a package by id from individual arguments: express number, freight type,
        /// warehouses, remark, delivery type, source type, box flag and category. If good_amount is
        /// positive and the package has no credited insurance row yet, it also prices and charges
        /// insurance once. Every check runs before the single SaveChanges, so a rejected edit
        /// leaves the package unchanged.
        /// </summary>
        public Mellatec.Api.Response.TransportPackageUpdateResponse UpdateTransportPackageByUniqueId(
           string transport_package_unique_id, long customer_id, byte freight_type_id, long address_id,
          long local_express_id, int abroad_warehouse_id, byte source_type_id,
            string language, int china_warehouse_id,
            string china_express_no, string country_code, string customer_remark, int quantity, string e3_cata_code,
            byte delivery_type_id, decimal? good_amount, string pwd, byte? package_category_id, bool is_need_box)
        {
            try
            {
                IThirdStorageService thirdService = Kernel.GetService<IThirdStorageService>();
                var wmsStorageService = Kernel.GetService<IStorageService>();
                // The id is checked before the context opens.
                ParametersFilter.RequireGuid(transport_package_unique_id, "transport_package_unique_id", language);
                using (Db bd = new Db(0))
                {
                    Guid uniqueId = Guid.Parse(transport_package_unique_id);
                    // The lookup ignores the deletion state; only ownership by the customer is
                    // checked.
                    var transportPackage = bd.TransportPackages.FirstOrDefault((TransportPackage p) => p.UniqueId == uniqueId && p.CustomerId == customer_id);
                    if (transportPackage == null)
                    {
                        throw new MellatecException(100, 244, 6, language, new object[1] { country_code });
                    }
                    // Packages at status 15 or above cannot be edited here.
                    if (transportPackage.TransportPackageStatuId >= 15)
                    {
                        throw new MellatecException(300, 244, 7, language, new object[2] { country_code, transportPackage.ExpressNo });
                    }
                    // Freight types 3 and 4 copy package_category_id onto the package, and type 4
                    // requires it. Other freight types leave the category as it is.
                    if (freight_type_id == 4 || freight_type_id == 3)
                    {
                        if (freight_type_id == 4)
                        {
                            if (package_category_id == null)
                            {
                                throw new MellatecException(100, 255, 100, language);
                            }
                        }
                        transportPackage.PackageCategoryId = package_category_id;
                    }
                    Customer customer = bd.Customers.FirstOrDefault((Customer p) => p.CustomerId == customer_id);
                    if (customer == null)
                    {
                        throw new MellatecException(300, 144, 1, language, new object[1] { customer_id });
                    }
                    TransnationalFreightType freightType = bd.TransnationalFreightTypes.FirstOrDefault((TransnationalFreightType p) => p.ID == freight_type_id);
                    if (freightType == null)
                    {
                        throw new MellatecException(100, 152, 5, language, new object[1] { freight_type_id });
                    }
                    // The new number must not belong to another live package. The package itself
                    // is excluded, so keeping the same number passes.
                    if (bd.TransportPackages.FirstOrDefault((TransportPackage p) => p.ExpressNo == china_express_no && p.DeletionStateCode == 0 && p.UniqueId != transportPackage.UniqueId) != null)
                    {
                        throw new MellatecException(300, 244, 18, language, new object[1] { china_express_no });
                    }
                    // Changing the number is refused once any express order exists under the
                    // current number.
                    if (transportPackage.ExpressNo != china_express_no && bd.ExpressOrders.FirstOrDefault((ExpressOrder p) => p.ExpressNo == transportPackage.ExpressNo) != null)
                    {
                        throw new Exception("该包裹已经在仓库签收，请勿编辑快递单号");
                    }

                    // A live express order under the new number with OwnerStatuId 2 is switched to
                    // 1 and given this customer and source Member. The change is dropped if a
                    // later check throws.
                    var expressOrder = bd.ExpressOrders.FirstOrDefault((ExpressOrder p) => p.ExpressNo == china_express_no && p.DeletionStateCode == 0);
                    if (expressOrder != null)
                    {
                        if (expressOrder.OwnerStatuId == 2)
                        {
                            expressOrder.OwnerStatuId = 1;
                            expressOrder.CustomerCode = customer.CustomerCode;
                            expressOrder.CustomerName = customer.CustomerName;
                            expressOrder.PackageSourceId = (byte)PackageSource.Member;//转运入参类型为PackageSource.Member
                        }
                    }
                    long? chinaCompanyId = null;
                    DateTime? chinaSignInOn = null;
                    if (expressOrder != null)
                    {
                        chinaCompanyId = expressOrder.ExpressCompanyId;
                        var statu = wmsStorageService.GetExpressOrderStatuByExpressOrderId(bd, expressOrder.ExpressOrderId);
                        chinaSignInOn = expressOrder.SignInOn;
                        // Order statuses above 1 block the edit.
                        if (statu > 1)
                        {
                            throw new Exception("该包裹已经出库请勿操作编辑");
                        }
                    }
                    TransportPackageUpdateResponse response = new TransportPackageUpdateResponse();
                    // When the package has items, their quantities are summed and replace the
                    // quantity argument: items of 2 and 4 store 6 even if quantity was 1.
                    var packageItems = bd.TransportPackageItems.Where(p => p.PackageId == transportPackage.UniqueId).ToList();
                    if (packageItems.Count() > 0)
                    {
                        quantity = (int)packageItems.Sum(p => p.Quantity);
                    }
                    // The express company changes only when an express order was found.
                    // ChinaSignInOn is always overwritten and becomes null when there is no order.
                    if (chinaCompanyId != null)
                    {
                        transportPackage.ExpressCompanyId = new long?((long)chinaCompanyId);
                    }
                    transportPackage.ExpressNo = china_express_no;
                    transportPackage.TransnationalFreightTypes = freightType.Code;
                    transportPackage.ModifiedOn = DateTime.Now;
                    transportPackage.ModifiedById = MellatecContext.Current.User.UserId;
                    transportPackage.ModifiedByName = MellatecContext.Current.User.NativeName;
                    transportPackage.Quantity = new int?(quantity);
                    transportPackage.CustomerRemark = customer_remark;
                    transportPackage.TransnationalFreightTypeId = new byte?(freight_type_id);
                    transportPackage.DeliveryTypeId = delivery_type_id;
                    transportPackage.ChinaSignInOn = chinaSignInOn;
                    transportPackage.SourceTypeId = source_type_id;
                    transportPackage.IsNeedBox = is_need_box;
                    // Zero means keep: a zero warehouse id leaves the target or origin unchanged.
                    if (abroad_warehouse_id != 0)
                    {
                        transportPackage.TargetWarehouseId = abroad_warehouse_id;
                    }
                    if (china_warehouse_id != 0)
                    {
                        transportPackage.WarehouseId = china_warehouse_id;
                    }
                    if (freight_type_id == 4 || freight_type_id == 3)
                    {
                        if (package_category_id != null)
                        {
                            transportPackage.PackageCategoryId = package_category_id;
                        }
                    }
                    // DeliveryTypeId 1 removes the package from any combined group.
                    if (delivery_type_id == 1)
                    {
                        transportPackage.CombinedShippingIdentifier = null;
                    }

                    string BalanceSerialNo = string.Empty;
                    // The new Guid becomes the ID of the fee row, not of a package.
                    var packageId = Guid.NewGuid();
                    if (good_amount != null)
                    {
                        // The Any check allows insurance only once per package; later edits with a
                        // good amount do nothing while a credited insurance row exists.
                        if (good_amount > 0 && !bd.PackageItem2FinanceDetails.Any(p => p.PackageId == transportPackage.UniqueId && p.FeeItem == (int)InternationalCargoFeeItem.InsurancePrice && p.Credit > 0))
                        {
                            // Pricing reads the package's origin, target and source type after the
                            // updates above, so the fee reflects the warehouses set by this edit.
                            var insuranceFee = GetTransportPackageFeeAmountByInterPackage(customer.FrontWebsiteId, transportPackage.WarehouseId, transportPackage.TargetWarehouseId, transportPackage.SourceTypeId,
                                (decimal)good_amount, customer.DefaultCurrencyCode, language);
                            var item = new PackageItem2FinanceDetails();
                            item.ID = packageId;
                            item.PackageId = transportPackage.UniqueId;
                            item.ExpressNo = transportPackage.ExpressNo;
                            item.FeeItem = (byte)InternationalCargoFeeItem.InsurancePrice;
                            item.GoodAmount = good_amount;
                            item.FeeRate = null;
                            item.Credit = insuranceFee;
                            item.CurrencyCode = customer.DefaultCurrencyCode;
                            item.OperationTime = DateTime.Now;
                            item.BusinessTypeId = 1;
                            bd.PackageItem2FinanceDetails.AddObject(item);
                            /*
                                * 扣费
                                */
                            var IPayService = Kernel.GetService<IPayService>();
                            var payResult = IPayService.PayInterFreight(bd, customer.FrontWebsiteId, customer_id, customer.CustomerCode, customer.CustomerName,
                      0, 0, insuranceFee, 0, customer.DefaultCurrencyCode, 1, null, null, customer.Language, customer_id, customer.CustomerName);
                            BalanceSerialNo = payResult.SerialNo;
                        }
                    }

                    // After a save that wrote rows, the package's credited fee rows that are not
                    // yet linked are linked to the charge's balance record. A failure there is
                    // logged and does not undo the edit.
                    if (bd.SaveChanges() > 0)
                    {
                        //增加新版财务详细及包裹保险费的纳入
                        try
                        {
                            if (!string.IsNullOrEmpty(BalanceSerialNo))
                            {
                                var financeAmountsServices = Kernel.GetService<IFinanceAmountsServices>();
                                //查找 BalanceDetail的数据流水
                                var balanceDetail = bd.BalanceDetails.FirstOrDefault(p => p.SerialNo == BalanceSerialNo);
                                if (balanceDetail != null)
                                {
                                    List<PackageItem2FinanceDetails> packageItem2FinanceDetails = bd.PackageItem2FinanceDetails.Where(p => p.PackageId == transportPackage.UniqueId && p.Credit != null).ToList();
                                    if (packageItem2FinanceDetails.Count() > 0)
                                    {
                                        foreach (var item in packageItem2FinanceDetails)
                                        {
                                            var balanceItemDetail = bd.BalanceItemDetails.FirstOrDefault(p => p.FeeId == item.ID && p.DeletionStateCode == 0);
                                            if (balanceItemDetail != null)
                                            {
                                                continue;
                                            }
                                            financeAmountsServices.CreateBalanceItemDetail(bd, balanceDetail.ChargeId, item.Credit, null, item.FeeItem, item.CurrencyCode, item.ID, balanceDetail.CreatedOn);
                                        }
                                        bd.SaveChanges();
                                    }
                                }


                            }
                        }
                        catch (Exception innerEx)
                        {
                            ServerSide.Instance.Fatal($"包裹保险费扣费成功，但是纳入新版财务详情失败", innerEx);
                        }
                    }

                    return response;
                }

            }
            catch (MellatecException ye)
            {
                throw ye;
            }
            catch (Exception ex)
            {
                // The full exception, not only its message, is logged before the generic edit
                // error is raised.
                ServerSide.Instance.Info($"客户：{customer_id}操作编辑转运包裹：{transport_package_unique_id} 失败，失败原因：{ex}");
                throw new MellatecException(300, 244, 21, language);
            }
        }

        /// <summary>
        /// Edits a package from a request object. Besides the fields handled by
        /// UpdateTransportPackageByUniqueId, it switches the package type with the freight type,
        /// updates the first item's quantity and name, and writes the new freight code to pending
        /// stock records. It also clears the combined group when destination or freight changes,
        /// and writes a trace when the freight type changes.
        /// </summary>
        public Mellatec.Api.Response.TransportPackageUpdateResponse UpdateTransportPackageByUniqueIdByNEW(Mellatec.Api.Request.TransportPackageUpdateByNewRequest request, long customer_id)
        {

            try
            {
                IThirdStorageService thirdService = Kernel.GetService<IThirdStorageService>();
                var wmsStorageService = Kernel.GetService<IStorageService>();
                using (Db bd = new Db(0))
                {
                    // PackageUniqueId is parsed without a prior check; a malformed id throws
                    // FormatException and ends as the generic edit error.
                    Guid uniqueId = Guid.Parse(request.PackageUniqueId);
                    var transportPackage = bd.TransportPackages.FirstOrDefault((TransportPackage p) => p.UniqueId == uniqueId && p.CustomerId == customer_id);
                    if (transportPackage == null)
                    {
                        throw new MellatecException(100, 244, 5, request.Language);
                    }
                    if (transportPackage.TransportPackageStatuId >= 15)
                    {
                        throw new MellatecException(300, 244, 7, request.Language, new object[2] { "", transportPackage.ExpressNo });
                    }
                    // The delivery type is assigned before the checks; a later exception drops it
                    // along with everything else.
                    transportPackage.DeliveryTypeId = request.DeliveryTypeId;
                    // Freight type 3 or 4 makes the package Custom and copies the category, which
                    // type 4 requires. Any other freight type turns a Custom package back to
                    // Normal and leaves other types unchanged.
                    if (request.FreightTypeId == 4 || request.FreightTypeId == 3)
                    {
                        transportPackage.TransportPackageTypeId = (byte)TransportPackageTypeId.Custom;
                        if (request.FreightTypeId == 4)
                        {
                            if (request.PackageCategoryId == null)
                            {
                                throw new MellatecException(100, 255, 100, request.Language);
                            }
                        }
                        transportPackage.PackageCategoryId = request.PackageCategoryId;
                    }
                    else if (transportPackage.TransportPackageTypeId == (byte)TransportPackageTypeId.Custom)
                    {
                        transportPackage.TransportPackageTypeId = (byte)TransportPackageTypeId.Normal;
                    }
                    var customer = bd.Customers.FirstOrDefault((Customer p) => p.CustomerId == customer_id);
                    if (customer == null)
                    {
                        throw new MellatecException(300, 144, 1, request.Language, new object[1] { customer_id });
                    }
                    TransnationalFreightType freightType = bd.TransnationalFreightTypes.FirstOrDefault((TransnationalFreightType p) => p.ID == request.FreightTypeId);
                    if (freightType == null)
                    {
                        throw new MellatecException(100, 152, 5, request.Language, new object[1] { request.FreightTypeId });
                    }
                    if (bd.TransportPackages.FirstOrDefault((TransportPackage p) => p.ExpressNo == request.ExpressNo && p.DeletionStateCode == 0 && p.UniqueId != transportPackage.UniqueId) != null)
                    {
                        throw new MellatecException(300, 244, 18, request.Language, new object[1] { request.ExpressNo });
                    }
                    // Changing the number is refused once an express order exists under the
                    // current number; the error names that number.
                    if (transportPackage.ExpressNo != request.ExpressNo && bd.ExpressOrders.FirstOrDefault((ExpressOrder p) => p.ExpressNo == transportPackage.ExpressNo) != null)
                    {
                        throw new MellatecException(100, 255, 201, request.Language, new object[1] { transportPackage.ExpressNo });
                    }

                    var expressOrder = bd.ExpressOrders.FirstOrDefault((ExpressOrder p) => p.ExpressNo == request.ExpressNo && p.DeletionStateCode == 0);
                    if (expressOrder != null)
                    {
                        if (expressOrder.OwnerStatuId == 2)
                        {
                            expressOrder.OwnerStatuId = 1;
                            expressOrder.CustomerCode = customer.CustomerCode;
                            expressOrder.CustomerName = customer.CustomerName;
                            expressOrder.PackageSourceId = (byte)PackageSource.Member;//转运入参类型为PackageSource.Member
                        }
                    }
                    if (expressOrder != null)
                    {
                        // For the express order under the new number, each temp stock-in order,
                        // and each stock-in order with the same serial and no StockOutOn, gets the
                        // new freight code. These changes are dropped if a later check throws.
                        var tempStocks = bd.TempStockInOrders.Where(p => p.ExpressOrderId == expressOrder.ExpressOrderId).ToList();
                        if (tempStocks.Count() > 0)
                        {
                            foreach (var tempStock in tempStocks)
                            {
                                tempStock.TransnationalFreightTypes = freightType.Code;
                                var stocks = bd.StockInOrders.FirstOrDefault(p => p.StockInSerialNo == tempStock.StockInSerialNo && p.StockOutOn == null);
                                if (stocks != null)
                                {
                                    stocks.TransnationalFreightTypes = freightType.Code;
                                }
                            }
                        }
                    }
                    long? chinaCompanyId = null;
                    DateTime? chinaSignInOn = null;
                    if (expressOrder != null)
                    {
                        chinaCompanyId = expressOrder.ExpressCompanyId;
                        var stockInOrder = bd.StockInOrders.FirstOrDefault(p => p.ExpressOrderId == expressOrder.ExpressOrderId);
                        if (stockInOrder != null)
                        {
                            // A stock-in order already linked to a stock-out order or box blocks
                            // the edit, with a different message depending on whether the freight
                            // type was being changed. Only the first stock-in order is checked.
                            if (stockInOrder.StockOutOrderId != null || stockInOrder.BoxId != null)
                            {
                                if (transportPackage.TransnationalFreightTypeId != freightType.ID)
                                    throw new Exception("该包裹已经在仓库入库，不予更改运输方式，请联系客服通知仓库人员进行更改");
                                else
                                    throw new Exception("该包裹已经出库请勿操作编辑");

                            }
                        }

                        chinaSignInOn = expressOrder.SignInOn;
                    }
                    TransportPackageUpdateResponse response = new TransportPackageUpdateResponse();

                    // Only the package's first item gets the request's quantity and good name.
                    var packageItem = bd.TransportPackageItems.FirstOrDefault(p => p.PackageId == transportPackage.UniqueId);
                    if (packageItem != null)
                    {
                        packageItem.Quantity = request.Quantity;

                        packageItem.GoodName = request.GoodName;
                    }
                    if (chinaCompanyId != null)
                    {
                        transportPackage.ExpressCompanyId = new long?((long)chinaCompanyId);
                    }
                    transportPackage.ExpressNo = request.ExpressNo;
                    // A new destination also removes the package from its combined group.
                    if (transportPackage.TargetWarehouseId != request.TargetWarehouseId)
                    {
                        transportPackage.TargetWarehouseId = request.TargetWarehouseId;
                        transportPackage.CombinedShippingIdentifier = null;//目的地修改了那么拼邮也要清除
                    }
                    // A zero ReceiveWarehouseId keeps the current origin.
                    if (request.ReceiveWarehouseId != 0)
                    {
                        if (transportPackage.WarehouseId != request.ReceiveWarehouseId)
                            transportPackage.WarehouseId = request.ReceiveWarehouseId;
                    }
                    transportPackage.TransnationalFreightTypes = freightType.Code;
                    transportPackage.ModifiedOn = DateTime.Now;
                    transportPackage.ModifiedById = MellatecContext.Current.User.UserId;
                    transportPackage.ModifiedByName = MellatecContext.Current.User.NativeName;
                    transportPackage.Quantity = new int?(request.Quantity);
                    transportPackage.CustomerRemark = request.Remark;
                    transportPackage.SourceTypeId = request.SourceTypeId;
                    // This comparison must run before TransnationalFreightTypeId is overwritten
                    // below, because both the check and the trace remark read the old id. The
                    // trace records ModifyFreightWay, the current user, the old id and the new
                    // type's CnName, and uses the package's already updated express number as
                    // SerialNo.
                    if (transportPackage.TransnationalFreightTypeId != freightType.ID)
                    {
                        //处理物流方式进出日志
                        transportPackage.CombinedShippingIdentifier = null;
                        TransportPackageTrace transportPackageTrace = new Mellatec.Data.SqlClient.TransportPackageTrace();
                        transportPackageTrace.ID = Guid.NewGuid();
                        transportPackageTrace.PackageId = transportPackage.UniqueId;
                        transportPackageTrace.CustomerCode = transportPackage.CustomerCode;
                        transportPackageTrace.TypeId = (byte)TrackTypes.ModifyFreightWay;
                        transportPackageTrace.OperationTime = DateTime.Now;
                        transportPackageTrace.OperationByName = MellatecContext.Current.User.NativeName;
                        transportPackageTrace.Remark = "旧的运输类型：" + transportPackage.TransnationalFreightTypeId + "新运输类型：" + freightType.CnName;
                        transportPackageTrace.SerialNo = transportPackage.ExpressNo;
                        bd.TransportPackageTraces.AddObject(transportPackageTrace);
                    }
                    transportPackage.TransnationalFreightTypeId = new byte?(freightType.ID);
                    transportPackage.DeliveryTypeId = request.DeliveryTypeId;
                    transportPackage.ChinaSignInOn = chinaSignInOn;
                    transportPackage.IsNeedBox = request.IsNeedBox;
                    // DeliveryTypeId 1 clears any combined group, as in the other edit method.
                    if (request.DeliveryTypeId == 1)
                    {
                        transportPackage.CombinedShippingIdentifier = null;
                    }
                    string BalanceSerialNo = string.Empty;
                    var packageId = Guid.NewGuid();
                    if (request.GoodAmount != null)
                    {
                        // Insurance is charged once per package. Pricing uses the package's origin
                        // with the request's target warehouse and source type, and the result goes
                        // through the same save and link steps as above.
                        if (request.GoodAmount > 0 && !bd.PackageItem2FinanceDetails.Any(p => p.PackageId == transportPackage.UniqueId && p.FeeItem == (int)InternationalCargoFeeItem.InsurancePrice && p.Credit > 0))
                        {
                            var insuranceFee = GetTransportPackageFeeAmountByInterPackage(customer.FrontWebsiteId, transportPackage.WarehouseId, request.TargetWarehouseId, request.SourceTypeId,
                                (decimal)request.GoodAmount, customer.DefaultCurrencyCode, request.Language);
                            var item = new PackageItem2FinanceDetails();
                            item.ID = packageId;
                            item.PackageId = transportPackage.UniqueId;
                            item.ExpressNo = transportPackage.ExpressNo;
                            item.FeeItem = (byte)InternationalCargoFeeItem.InsurancePrice;
                            item.GoodAmount = request.GoodAmount;
                            item.FeeRate = null;
                            item.Credit = insuranceFee;
                            item.CurrencyCode = customer.DefaultCurrencyCode;
                            item.OperationTime = DateTime.Now;
                            item.BusinessTypeId = 1;
                            bd.PackageItem2FinanceDetails.AddObject(item);
                            /*
                                * 扣费
                                */
                            var IPayService = Kernel.GetService<IPayService>();
                            var payResult = IPayService.PayInterFreight(bd, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName,
                      0, 0, insuranceFee, 0, customer.DefaultCurrencyCode, 1, null, null, customer.Language, customer.CustomerId, customer.CustomerName);
                            BalanceSerialNo = payResult.SerialNo;
                        }
                    }

                    if (bd.SaveChanges() > 0)
                    {
                        //增加新版财务详细及包裹保险费的纳入
                        try
                        {
                            if (!string.IsNullOrEmpty(BalanceSerialNo))
                            {
                                var financeAmountsServices = Kernel.GetService<IFinanceAmountsServices>();
                                //查找 BalanceDetail的数据流水
                                var balanceDetail = bd.BalanceDetails.FirstOrDefault(p => p.SerialNo == BalanceSerialNo);
                                if (balanceDetail != null)
                                {
                                    List<PackageItem2FinanceDetails> packageItem2FinanceDetails = bd.PackageItem2FinanceDetails.Where(p => p.PackageId == transportPackage.UniqueId && p.Credit != null).ToList();
                                    if (packageItem2FinanceDetails.Count() > 0)
                                    {
                                        foreach (var item in packageItem2FinanceDetails)
                                        {
                                            var balanceItemDetail = bd.BalanceItemDetails.FirstOrDefault(p => p.FeeId == item.ID && p.DeletionStateCode == 0);
                                            if (balanceItemDetail != null)
                                            {
                                                continue;
                                            }
                                            financeAmountsServices.CreateBalanceItemDetail(bd, balanceDetail.ChargeId, item.Credit, null, item.FeeItem, item.CurrencyCode, item.ID, balanceDetail.CreatedOn);
                                        }
                                        bd.SaveChanges();
                                    }
                                }


                            }
                        }
                        catch (Exception innerEx)
                        {
                            ServerSide.Instance.Fatal($"包裹保险费扣费成功，但是纳入新版财务详情失败", innerEx);
                        }
                    }

                    return response;
                }

            }
            catch (MellatecException ye)
            {
                throw ye;
            }
            catch (Exception ex)
            {
                // Logs the full exception with the package id and raises the generic edit error.
                ServerSide.Instance.Info($"客户：{customer_id}操作编辑转运包裹：{request.PackageUniqueId} 失败，失败原因：{ex}");
                throw new MellatecException(300, 244, 21, request.Language);
            }
        }

        /// <summary>
        /// 按保价规则计算保险费
        /// </summary>
        public decimal GetTransportPackageFeeAmount(ErpEntities db, byte type_id, decimal good_amount, string currency_code)
        {
            // Prices insurance from InsurancePriceRules, taking the first rule with matching
            // type_id and currency_code where StartAmount <= good_amount <= EndAmount. A fixed
            // price wins over a rate; a rate is multiplied by good_amount and passed through
            // AmountCurrencyConvert.UnitPrice. Example: a rule from 0 to 100 with FixedRate 0.02
            // and good_amount 50 gives 1 before UnitPrice. No rule, or a result that is not
            // positive, throws, so callers never receive zero.
            decimal fee = 0;
            //匹配保价费用
            var rule = db.InsurancePriceRules.FirstOrDefault(
                p => p.TypeId == type_id
                && p.CurrencyCode == currency_code
                && p.StartAmount <= good_amount
                && p.EndAmount >= good_amount);
            if (rule != null)
            {
                if (rule.FixedPrice.HasValue)
                {
                    fee = rule.FixedPrice.Value;
                }
                else if (rule.FixedRate.HasValue)
                {
                    //百分率*保价金额。
                    fee = AmountCurrencyConvert.UnitPrice(good_amount * rule.FixedRate.Value, currency_code);
                }
            }
            if (fee <= 0)
            {
                throw new Exception("未找到保价货值对应的保险费");
            }
            return fee;
        }

        /// <summary>
        /// 获取包裹保险费用信息 （快递面单：直发 转运 集运）
        /// </summary>
        public decimal GetTransportPackageFeeAmountByInterPackage(int website_id, int ware_id, int target_ware_id, byte source_type_id, decimal good_amount, string currency_code, string language)
        {
            // The fee comes from dbo.GetInterPackageInsurancePrice for the goods value, source
            // type, origin and target warehouses, website and currency.
            decimal fee = 0;

            EstimateInterFreightResponse response = new EstimateInterFreightResponse();
            try
            {
                SqlParameter[] @params = {
                                             new SqlParameter("@GoodAmount",good_amount),
                                              new SqlParameter("@SourceTypeId",source_type_id),
                                             new SqlParameter("@WarehouseId",ware_id),
                                             new SqlParameter("@TargetWarehouseId",target_ware_id),
                                             new SqlParameter("@WebsiteId",website_id),
                                             new SqlParameter("@CurrencyCode",currency_code),
                                             new SqlParameter("@Language", language)
                                         };
                // An empty result is an error; otherwise only the first row's Code and Price are
                // read.
                var dt = DB.GetData(DB.DataBase.ERP, "dbo.GetInterPackageInsurancePrice", @params);
                if (dt.Rows.Count <= 0)
                {
                    throw new MellatecException(300, 255, 93, language);
                }
                // Code "100" carries a Price. Codes "2" and "1" raise their own errors. Any other
                // code leaves fee at 0, which the positive check below rejects.
                if (dt.Rows[0]["Code"].ToString() == "100")
                {
                    fee = decimal.Parse(dt.Rows[0]["Price"].ToString());
                }
                else if (dt.Rows[0]["Code"].ToString() == "2")
                {
                    throw new MellatecException(300, 255, 94, language);
                }
                else if (dt.Rows[0]["Code"].ToString() == "1")
                {
                    throw new MellatecException(300, 255, 95, language);
                }
                //转换为USD
                fee = AmountCurrencyConvert.UnitPrice(fee, "USD");
                // A fee that is not positive after conversion is rejected.
                if (fee <= 0)
                {
                    throw new Exception("未找到保价货值对应的保险费");
                }
            }
            catch (Exception ex)
            {
                // Every failure in the block, including the MellatecExceptions above, is logged at
                // Info level and replaced by one error, so callers always see that same code
                // whatever went wrong.
                Mellatec.Trace.ServerSide.Instance.Info($"获取保险费异常，异常原因：" + ex.Message);
                throw new MellatecException(300, 255, 96, language);
            }
            return fee;
        }

        /// <summary>
        /// 快递单上传批量提交修改
        /// </summary>
        public TransportPackageUpdateResponse GetTransportPackageByUniqueId(long customer_id, string package_unique_id, string language)
        {
            // Loads one of the customer's packages for editing, with its insured value and fee,
            // its target warehouse name in the requested language, and its first item. When no
            // package matches, most fields of the returned TransportPackage stay unset and no
            // error is raised.
            TransportPackageUpdateResponse response = new TransportPackageUpdateResponse();
            try
            {
                // Reads through a Db opened with Db.DB_ERP_Write, like the delete method.
                using (Mellatec.Data.SqlClient.Db db = new Mellatec.Data.SqlClient.Db(Db.DB_ERP_Write))
                {
                    ParametersFilter.RequireGuid(package_unique_id, "package_unique_id", language);
                    Guid packageUniqueId = Guid.Parse(package_unique_id);
                    Mellatec.Api.Domain.TransportPackage transportPackage = new Mellatec.Api.Domain.TransportPackage();
                    // Ownership is checked by CustomerId; deleted packages are returned too.
                    var transportPackageDB = db.TransportPackages.FirstOrDefault(p => p.UniqueId == packageUniqueId && p.CustomerId == customer_id);
                    if (transportPackageDB != null)
                    {
                        transportPackage.E3CataCode = transportPackageDB.E3CataCode;
                        transportPackage.CustomerCode = transportPackageDB.CustomerCode;
                        transportPackage.CustomerId = transportPackageDB.CustomerId;
                        transportPackage.CustomerRemark = transportPackageDB.CustomerRemark;
                        transportPackage.ExpressNo = transportPackageDB.ExpressNo;
                        transportPackage.PackageUniqueId = transportPackageDB.UniqueId;
                        transportPackage.ModifiedOn = transportPackageDB.ModifiedOn;
                        transportPackage.TransportPackageStatuId = transportPackageDB.TransportPackageStatuId;
                        transportPackage.CustomerRemark = transportPackageDB.CustomerRemark;
                        transportPackage.DeletionStateCode = transportPackageDB.DeletionStateCode;
                        transportPackage.ChinaSignInOn = transportPackageDB.ChinaSignInOn;
                        transportPackage.ChinaStockInOn = transportPackageDB.ChinaStockInOn;
                        transportPackage.ChinaStockOutOn = transportPackageDB.ChinaStockOutOn;
                        transportPackage.ChinaSendAbroad = transportPackageDB.ChinaSendAbroad;
                        transportPackage.AbroadSignInOn = transportPackageDB.AbroadSignInOn;
                        transportPackage.AbroadStockOutOn = transportPackageDB.AbroadStockOutOn;
                        // Null values get defaults: AddressId 0, freight type 1 and quantity 0.
                        transportPackage.AddressId = transportPackageDB.AddressId != null ? (long)transportPackageDB.AddressId : 0;
                        transportPackage.TransnationalFreightTypeId = transportPackageDB.TransnationalFreightTypeId != null ? (byte)transportPackageDB.TransnationalFreightTypeId : (byte)1;
                        transportPackage.NativeCompanyId = transportPackageDB.NativeLogisticsCompanyId;
                        transportPackage.Quantity = transportPackageDB.Quantity != null ? (int)transportPackageDB.Quantity : 0;
                        transportPackage.DeliveryTypeId = transportPackageDB.DeliveryTypeId;
                        transportPackage.CombinedShippingIdentifier = transportPackageDB.CombinedShippingIdentifier;
                        transportPackage.TargetWarehouseId = transportPackageDB.TargetWarehouseId;
                        transportPackage.TransportPackageTypeId = transportPackageDB.TransportPackageTypeId;
                        transportPackage.PackageCategoryId = transportPackageDB.PackageCategoryId;
                        transportPackage.IsNeedBox = transportPackageDB.IsNeedBox;
                        // The first fee row with a positive Credit supplies GoodAmount and
                        // FeeAmount. Any fee item qualifies, because the query filters only on
                        // PackageId and Credit.
                        var packageFinance = db.PackageItem2FinanceDetails.FirstOrDefault(p => p.PackageId == transportPackage.PackageUniqueId
                         && p.Credit > 0);
                        if (packageFinance != null)
                        {
                            transportPackage.GoodAmount = packageFinance.GoodAmount;
                            transportPackage.FeeAmount = packageFinance.Credit;
                        }
                        string targetWareHouseName = string.Empty;

                        // The target warehouse name comes from a separate PassportEntities context
                        // and depends on the language: KH, EN, or the default name for anything
                        // else.
                        using (Mellatec.Data.Passport.SqlClient.PassportEntities passport = new Mellatec.Data.Passport.SqlClient.PassportEntities())
                        {
                            var ware = passport.Warehouses.FirstOrDefault(p => p.WarehouseId == transportPackageDB.TargetWarehouseId);
                            if (language == "KH")
                            {
                                targetWareHouseName = ware.WarehouseKhName;
                            }
                            else if (language == "EN")
                            {
                                targetWareHouseName = ware.WarehouseEnName;
                            }
                            else
                            {
                                targetWareHouseName = ware.WareHouseName;
                            }
                        }

                        transportPackage.TargetWarehouseName = targetWareHouseName;
                        transportPackage.SourceTypeId = transportPackageDB.SourceTypeId;
                        transportPackage.WarehouseId = transportPackageDB.WarehouseId;
                    }
                    List<Mellatec.Api.Domain.TransportPackageItem> transportPackageItemList = new List<Mellatec.Api.Domain.TransportPackageItem>();
                    // Only the first item is returned, and TransportPackageItems is set only when
                    // it exists.
                    var packageItemDB = db.TransportPackageItems.FirstOrDefault(p => p.PackageId == transportPackage.PackageUniqueId);
                    if (packageItemDB != null)
                    {
                        Mellatec.Api.Domain.TransportPackageItem packageItem = new Mellatec.Api.Domain.TransportPackageItem
                        {
                            PackageId = packageItemDB.PackageId,
                            UniqueId = packageItemDB.UniqueId,
                            GoodName = packageItemDB.GoodName,
                            Quantity = packageItemDB.Quantity,
                            SignQuantity = packageItemDB.SignQuantity,
                            Remark = packageItemDB.Remark,
                            E3CataCode = packageItemDB.E3CataCode,
                            PackageCount = packageItemDB.PackageCount != null ? (int)packageItemDB.PackageCount : 1,
                            PackageLength = packageItemDB.PackageLength,
                            PackageWidth = packageItemDB.PackageWidth,
                            PackageHeight = packageItemDB.PackageHeight,
                            TotalWeight = packageItemDB.TotalWeight,
                            TotalVolume = packageItemDB.TotalVolume
                        };
                        // Volume is recomputed when all three dimensions are present: 50 × 40 × 30
                        // = 60000, divided by 1000000 and rounded to four places, gives 0.06.
                        // Otherwise the stored TotalVolume is kept.
                        if (packageItemDB.PackageLength != null && packageItemDB.PackageWidth != null && packageItemDB.PackageHeight != null)
                        {
                            packageItem.TotalVolume = Math.Round((decimal)packageItemDB.PackageLength * (decimal)packageItemDB.PackageWidth * (decimal)packageItemDB.PackageHeight / 1000000, 4);
                        }
                        transportPackageItemList.Add(packageItem);
                        transportPackage.TransportPackageItems = transportPackageItemList;
                    }
                    response.TransportPackage = transportPackage;
                    return response;
                }


            }
            catch (Exception exp)
            {
                // Any failure, including an error from RequireGuid, is rethrown as a plain
                // Exception that carries only the message.
                throw new Exception(exp.Message);
            }
        }

        /// <summary>
        /// 获取transportpackage海关类型
        /// </summary>
        public E3CatagoriesListGetResponse GetE3CategoriesList(string language)
        {
            try
            {
                // Reads the category list from dbo.GetE3CatagoriesList for the language. The
                // display name comes from the e3Cata column, and UniqueId must parse as a Guid.
                SqlParameter[] @params = {new SqlParameter("@Language", language)};
                var data = DB.GetDataSet(DB.DataBase.ERP, "dbo.GetE3CatagoriesList", @params);
                List<Mellatec.Api.Domain.E3Category> items = new List<Mellatec.Api.Domain.E3Category>();

                foreach (System.Data.DataRow row in data.Tables[0].Rows)
                {
                    Mellatec.Api.Domain.E3Category item = new Mellatec.Api.Domain.E3Category
                    {
                        UniqueId = Guid.Parse(row["UniqueId"].ToString()),
                        E3CataCode = row["E3CataCode"].ToString(),
                        E3CataName = row["e3Cata"].ToString()
                    };
                    items.Add(item);
                }
                return new E3CatagoriesListGetResponse() { E3Catagories = items };
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info($"客户转运包裹获取海关类目 ，失败，失败原因：{ex.Message}", ex);
                throw new MellatecException(100, 152, 7, language);
            }
        }

        /// <summary>
        /// 获取transportpackage状态
        /// </summary>
        public TransportPackageStatuResponse GetTransportPackageStatus(string language)
        {
            try
            {

                SqlParameter[] @params = {new SqlParameter("@Language", language)};
                // Status list from dbo.GetTransportPackageStatuList. StatuId must parse as a byte,
                // otherwise the whole call fails with the status-list error.
                var data = DB.GetDataSet(DB.DataBase.ERP, "dbo.GetTransportPackageStatuList", @params);
                List<Mellatec.Api.Domain.TransportPackageStatu> items = new List<Mellatec.Api.Domain.TransportPackageStatu>();

                foreach (System.Data.DataRow row in data.Tables[0].Rows)
                {
                    Mellatec.Api.Domain.TransportPackageStatu item = new Mellatec.Api.Domain.TransportPackageStatu
                    {
                        StatuId = byte.Parse(row["StatuId"].ToString()),
                        StatuName = row["StatuName"].ToString()
                    };
                    items.Add(item);
                }
                return new TransportPackageStatuResponse() { TransportPackageStatuList = items };
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info($"客户转运包裹状态获取失败，失败原因：{ex.Message}", ex);
                throw new MellatecException(100, 255, 40, language);
            }
        }

        /// <summary>
        /// 判断客户是否还有待合并的包裹
        /// </summary>
        public bool GetPackageIsCombineByCustomer(long customer_id, string language)
        {
            // Returns true only when the first row's IsCombine column reads "1". An empty result
            // throws inside the try and, like any other failure, is reported as one error without
            // logging.
            var result = false;
            try
            {
                SqlParameter[] @params = {
                                              new SqlParameter("@Language", language),
                                              new SqlParameter("@CustomerId", customer_id)
                                         };
                var dt = DB.GetData(DB.DataBase.ERP, "dbo.GetCustomerPackageIsCombine", @params);
                if (dt.Rows[0]["IsCombine"].ToString() == "1")
                {
                    result = true;
                }
            }
            catch (Exception)
            {
                throw new MellatecException(500, 176, 18, language);
            }
            return result;
        }


        /// <summary>
        ///根据合并GUID 取合并包裹
        /// </summary>
        public CombinePackageListResponse GetCombinePackageList(long customer_id, string combine_id, string language)
        {
            try
            {
                // Lists the packages that share combine_id for the customer, with express number,
                // status name and box serial number. The id is passed as a string and not parsed
                // here.
                SqlParameter[] @params = { new SqlParameter("@CustomerId", customer_id),
                    new SqlParameter("@CombineId", combine_id)
                    ,new SqlParameter("@Language", language)};
                var data = DB.GetDataSet(DB.DataBase.ERP, "dbo.GetCombinePackageListById", @params);
                List<CombinePackage> items = new List<CombinePackage>();

                foreach (System.Data.DataRow row in data.Tables[0].Rows)
                {
                    CombinePackage item = new CombinePackage
                    {
                        ExpressNo = row["ExpressNo"].ToString(),
                        StatuName = row["StatuName"].ToString(),
                        BoxSerialNo = row["BoxSerialNo"].ToString()
                    };
                    items.Add(item);
                }
                return new CombinePackageListResponse() { List = items };
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Info($"获取合并包裹失败，失败原因：{ex.Message}", ex);
                throw new MellatecException(100, 152, 29, language);
            }
        }

    }
}
