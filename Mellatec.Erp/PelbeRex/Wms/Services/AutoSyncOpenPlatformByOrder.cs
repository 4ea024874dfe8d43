/*
 * Turns open-platform orders waiting in the order-center database into transport packages in the
 * ERP model, running as a scheduled background worker. Run makes one stored-procedure call that
 * returns two result sets: order rows, and goods rows linked to them by OrderId. For each order it
 * looks up the country, province, city and district by English name, then the customer, freight
 * type, warehouse and website. It then finds or creates a receive address and creates a package
 * with one item per goods row. One ErpEntities context is shared by all orders, and each result is
 * written back through InsertOrder2Package and reported as worker progress.
 */
using PelbeRex.Wms.Core;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
using Mellatec.Wms.Contracts;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using CustomerReceiveAddress = Mellatec.Data.SqlClient.CustomerReceiveAddress;
using TransportPackageItem = Mellatec.Data.SqlClient.TransportPackageItem;
using PackageOwnerTypes = Mellatec.Api.Enums.ExpressOrderOwnerStatu;
using SysMethodType = Mellatec.Api.Enums.AsyncWorkerType;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// The schedule window and interval are read once, in the constructor. Description and
    /// GroupName are empty strings.
    /// </summary>
    public class AutoSyncOpenPlatformByOrder : IAsyncWorker
    {
        BackgroundWorker _bw;
        public AutoSyncOpenPlatformByOrder()
        {
            // These defaults apply when no stored setting exists: from 23:59:59 to 00:00:00, every
            // 300 seconds (5 * 60).
            int fromHour = 23, fromMinute = 59, fromSecond = 59, endHour = 0, endMinute = 0, endSecond = 0, interval = 5 * 60;
            // The setting is looked up by the byte value of the enum member. A null result keeps
            // the defaults above.
            var syncSetting = PublicMethod.GetAsyncWorker((byte)SysMethodType.同步开放平台订单);
            if (syncSetting != null)
            {
                fromHour = syncSetting.FromHour;
                fromMinute = syncSetting.FromMinute;
                fromSecond = syncSetting.FromSecond;
                endHour = syncSetting.EndHour;
                endMinute = syncSetting.EndMinute;
                endSecond = syncSetting.EndSecond;
                interval = syncSetting.Interval;
            }

            FromTime = new TimeSpan(fromHour, fromMinute, fromSecond);
            EndTime = new TimeSpan(endHour, endMinute, endSecond);
            IntevalSecondes = interval;
        }
        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description
        {
            get { return string.Empty; }
        }

        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

        public int IntevalSecondes { get; set; }

        public string GroupName
        {
            get { return string.Empty; }
        }

        public string Name
        {
            get { return "同步开放平台订单"; }
        }

        /// <summary>
        /// Called by the scheduler with its worker. The worker is stored first because every
        /// progress report in the loop goes through _bw.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            var stroageService = Kernel.GetService<IStorageService>();
            var thirdStrogeService = Kernel.GetService<IThirdStorageService>();
            // The procedure takes no arguments, so an empty parameter array is passed.
            SqlParameter[] pms = new SqlParameter[0];
            // Tables[0] holds one row per waiting order. Tables[1] holds the goods rows, which
            // carry an OrderId column used to pick each order's items.
            var ds = DB.GetDataSet(DB.DataBase.OrderCenter, "dbo.GetSyncWaitOrderList", pms);
            _bw.ReportProgress(5, string.Format("找到未同步的订单数量{0}", ds.Tables[0].Rows.Count));
            // A single context serves every order in the run, so changes left pending by one order
            // would be saved with the next. The catch block calls DiscardChanges for that reason.
            using (var model = new ErpEntities())
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string tradeId = dr["TradeOrderId"].ToString();
                    Guid orderId = (Guid)dr["Id"];
                    // Set only when the express number is already registered. Only in that case
                    // does the catch block write a link row.
                    bool isExistExpress = false;
                    string mess = "ok";
                    try
                    {
                        // The filter string is built from the order's Guid. CopyToDataTable throws
                        // InvalidOperationException when no rows match, so an order without goods
                        // rows fails into the catch.
                        DataTable goodInfoTable = ds.Tables[1].Select(string.Format("OrderId = '{0}'", orderId)).CopyToDataTable();

                        // Parsing the text form means a null column gives an empty string and
                        // throws FormatException. That exception is caught below like any other
                        // failure.
                        long customerId = long.Parse(dr["CustomerId"].ToString());

                        int websiteId = int.Parse(dr["WebsiteId"].ToString());
                        string warehouseCode = dr["warehouseCode"].ToString();
                        string expressNo = dr["billCode"].ToString();

                        string countryCode = dr["BuyerCountryCode"].ToString();
                        // Each level is searched within its parent: province within the country's
                        // regions, city within the province, district within the city. The first
                        // match wins, and a missing level throws.
                        var country = model.Countries.FirstOrDefault(p => p.CountryCode == countryCode);
                        if (country == null)
                        {
                            throw new Exception("未找到国家信息");
                        }
                        string provinceName = dr["BuyerProvince"].ToString();
                        var province = model.Provinces.FirstOrDefault(p => p.EnName == provinceName && p.Region.CountryId == country.CountryId);
                        if (province == null)
                        {
                            throw new Exception("未找到国家信息");
                        }
                        string cityName = dr["BuyerCity"].ToString();
                        var city = model.Cities.FirstOrDefault(p => p.EnName == cityName && p.ProvinceId == province.ProvinceId);
                        if (city == null)
                        {
                            throw new Exception("未找到国家信息");
                        }
                        string districtName = dr["BuyerDistrict"].ToString();
                        var district = model.Districts.FirstOrDefault(p => p.EnName == districtName && p.CityId == city.CityId);
                        if (district == null)
                        {
                            throw new Exception("未找到国家信息");
                        }
                        var customer = model.Customers.FirstOrDefault(p => p.CustomerId == customerId);
                        if (customer == null)
                        {
                            throw new Exception("未找到用户信息");
                        }


                        // Warehouse 6 is used when no warehouse lies in the buyer's city.
                        // Otherwise a warehouse in the buyer's district is preferred, with the
                        // lowest-id warehouse in the city as fallback. Example: the city has
                        // warehouses 3 and 8 and neither is in the district, so 3 is chosen.
                        var warehouseId = 6;
                        // This is a query, not a list. Count and each FirstOrDefault below run
                        // separately against the database.
                        var m_warehousesList = model.Warehouses.Where(p => p.District.CityId == city.CityId);

                        if (m_warehousesList.Count() > 0)
                        {
                            var m_warehouses = m_warehousesList.FirstOrDefault(p => p.DistrictId == district.DistrictId);
                            if (m_warehouses != null)
                            {
                                warehouseId = m_warehouses.WarehouseId;
                            }
                            else
                            {
                                warehouseId = m_warehousesList.OrderBy(p => p.WarehouseId).FirstOrDefault().WarehouseId;
                            }
                        }


                        string address = dr["BuyerStreetaddress"].ToString();
                        string mobile = dr["BuyerMobile"].ToString();
                        string realname = dr["BuyerName"].ToString();
                        long addressId = 0;
                        using (PassportEntities pModel = new PassportEntities())
                        {
                            // An address is reused only on an exact match of customer, street
                            // text, mobile and district. Any difference creates a new default
                            // address stamped at UTC plus eight hours.
                            var cReceiveAddress = model.CustomerReceiveAddresses.FirstOrDefault(p => p.CustomerId == customer.CustomerId && p.Address == address && p.Mobile == mobile && p.DistrictId == district.DistrictId);
                            if (cReceiveAddress == null)
                            {
                                CustomerReceiveAddress addressTmp = new CustomerReceiveAddress
                                {
                                    CustomerId = customer.CustomerId,
                                    CustomerCode = customer.CustomerCode,
                                    CustomerName = customer.CustomerName,
                                    ReceiverName = realname,
                                    Address = address,
                                    IsDefaultAddress = true,
                                    CreatedById = 0,
                                    CreatedOn = DateTime.UtcNow.AddHours(8),
                                    CreatedByName = "sys",
                                    DeletionStateCode = 0,
                                    DistrictId = district.DistrictId,
                                    CityName = cityName,
                                    DistrictName = districtName,
                                    Mobile = mobile,
                                    Tel = mobile,
                                    ModifiedById = 0,
                                    ModifiedByName = "sys",
                                    ModifiedOn = DateTime.UtcNow.AddHours(8),
                                    Postalcode = "",
                                    UniqueId = Guid.NewGuid(),
                                    Remark = "",
                                    Sequence = 0
                                };
                                // A new address is saved first, so the package gets the key value
                                // produced by the save.
                                model.CustomerReceiveAddresses.AddObject(addressTmp);
                                model.SaveChanges();
                                addressId = addressTmp.AddressId;
                            }
                            else
                            {
                                addressId = cReceiveAddress.AddressId;
                            }
                        }



                        // shipType must parse as a byte, so values above 255 throw
                        // OverflowException.
                        byte freightTypeId = byte.Parse(dr["shipType"].ToString());
                        // A non-deleted package with the same express number stops the order. The
                        // flag is raised first so the catch block records the rejection.
                        if (model.TransportPackages.FirstOrDefault(p => p.ExpressNo == expressNo && p.DeletionStateCode == 0) != null)
                        {
                            isExistExpress = true;
                            throw new Exception(string.Format("转运包裹{0},已经在系统登记，请选择其他的快递单号", expressNo));
                        }
                        var freightType = model.TransnationalFreightTypes.FirstOrDefault(p => p.ID == freightTypeId);
                        if (freightType == null)
                        {
                            throw new Exception("未找到运输方式");
                        }
                        // This warehouse comes from the order's code and is passed as the first
                        // warehouse id. The city-based warehouseId chosen above is passed as the
                        // second.
                        var warehouse = model.Warehouses.FirstOrDefault(p => p.WareHouseCode == warehouseCode);
                        if (warehouse == null)
                        {
                            throw new Exception("未找到仓库信息");
                        }
                        var website = model.FrontWebsites.FirstOrDefault(p => p.WebsiteId == websiteId);
                        if (website == null)
                        {
                            throw new Exception("未找到前台信息");
                        }
                        long? storageId = null;
                        DateTime? signInOn = null;
                        var status = TransportPackageStatus.已处理;
                        // The address sent with the package uses names of the district's region,
                        // province, city and district, localised by the buyer's country code. The
                        // postal code comes from the looked-up warehouse, not from the buyer.
                        Mellatec.Api.Domain.Warehouse warehouseAddress = new Mellatec.Api.Domain.Warehouse();
                        warehouseAddress.RegionName = ReflectHelper.GetCertainLanguageValue(district.City.Province.Region, country.CountryCode, "Region", "Name");
                        warehouseAddress.RegionId = district.City.Province.RegionId;
                        warehouseAddress.ProvinceName = ReflectHelper.GetCertainLanguageValue(district.City.Province, country.CountryCode, "Province", "Name");
                        warehouseAddress.ProvinceId = district.City.ProvinceId;
                        warehouseAddress.CityName = ReflectHelper.GetCertainLanguageValue(district.City, country.CountryCode, "City", "Name");
                        warehouseAddress.CityId = district.CityId;
                        warehouseAddress.DistrictName = ReflectHelper.GetCertainLanguageValue(district, country.CountryCode, "District", "Name");
                        warehouseAddress.DistrictId = district.DistrictId;
                        warehouseAddress.ReceiverName = realname;
                        warehouseAddress.Address = address;
                        warehouseAddress.Postalcode = warehouse.Postalcode;
                        warehouseAddress.Mobile = mobile;
                        warehouseAddress.Tel = mobile;

                        // When an express order already exists with this number, the package is
                        // created as already stored, taking the company id and sign-in time. That
                        // happens only if the storage service reports status 0; any other status
                        // rejects the order. The owner-status and source edits made here stay
                        // pending until the later SaveChanges, or are discarded by the catch.
                        var expressOrder = model.ExpressOrders.FirstOrDefault(p => p.ExpressNo == expressNo  && p.DeletionStateCode == 0);
                        if (expressOrder != null)
                        {
                            customer.CustomerCode = customer.CustomerCode;
                            storageId = expressOrder.ExpressCompanyId;
                            int orderStatus = stroageService.GetExpressOrderStatuByExpressOrderId(model, expressOrder.ExpressOrderId);
                            signInOn = expressOrder.SignInOn;
                            expressOrder.CustomerCode = customer.CustomerCode;
                            if (expressOrder.OwnerStatuId == (int)PackageOwnerTypes.会员未收货)
                            {
                                expressOrder.OwnerStatuId = (byte)PackageOwnerTypes.会员未发货;
                            }
                            if ((expressOrder.PackageSourceId ?? 0) != 70)
                            {
                                expressOrder.PackageSourceId = 70;
                            }
                            if (orderStatus == 0)
                            {
                                status = TransportPackageStatus.已入库待转运;
                            }
                            else
                            {
                                isExistExpress = true;
                                throw new Exception("该单号已经录入系统，请勿重复操作");
                            }
                        }

                        // Defaults are source 1, check flag 10 and no entry channel. Freight types
                        // 3, 4 and 5 use check flag 30 and channel 1 instead.
                        var packageSource = (byte)1;
                        var checkFlag = (byte)10;

                        byte? enterChannel = null;
                        if (freightType.ID == 3 || freightType.ID == 4 || freightType.ID == 5)
                        {
                            checkFlag = 30;
                            enterChannel = 1;
                        }

                        // The package is built through the third-party storage service in the
                        // shared context. Its unique id is what each item row below points to.
                        var packageInfo = thirdStrogeService.CreateTransportPackage(model, warehouse.WarehouseId, warehouseId, storageId, expressNo, customer.CustomerId, customer.CustomerName, customer.CustomerCode, signInOn, null, null, null, null, null, false, null, null, freightType.Code, warehouseAddress, 10, status, "", null, 1, addressId, freightType.ID, packageSource, true, checkFlag, enterChannel, false);
                        if (packageInfo.PackageUniqueId != null)
                        {
                            foreach (DataRowView drv in goodInfoTable.DefaultView)
                            {
                                string goodName = drv["ItemName"].ToString();
                                int quantity = int.Parse(drv["ItemQuantity"].ToString());
                                decimal? length = null;
                                // Each measure is read only when its text is non-empty, so null
                                // columns stay null. The value is unboxed as byte, so a column of
                                // any other type throws InvalidCastException.
                                if (!string.IsNullOrEmpty(drv["Length"].ToString()))
                                {
                                    length = (byte)drv["Length"];
                                }
                                decimal? weight = null;
                                // The width column fills the weight variable, which is then stored
                                // as PackageWidth.
                                if (!string.IsNullOrEmpty(drv["width"].ToString()))
                                {
                                    weight = (byte)drv["width"];
                                }
                                decimal? height = null;
                                if (!string.IsNullOrEmpty(drv["High"].ToString()))
                                {
                                    height = (byte)drv["High"];
                                }

                                decimal? totalWeight = null;
                                if (!string.IsNullOrEmpty(drv["ItemWeight"].ToString()))
                                {
                                    totalWeight = (byte)drv["ItemWeight"];
                                }

                                // Every goods row becomes one item with PackageCount 1. The goods
                                // name is also used as E3CataCode.
                                var packageItem = new TransportPackageItem() { UniqueId = Guid.NewGuid(), PackageId = packageInfo.PackageUniqueId, GoodName = goodName, Quantity = quantity, E3CataCode = goodName, PackageHeight = height, PackageLength = length, PackageWidth = weight, PackageCount = 1, TotalWeight = totalWeight };
                                model.TransportPackageItems.AddObject(packageItem);
                            }
                            // The express-order changes, package and items are all saved
                            // in this one call. The link row is written only if at least one row
                            // was affected.
                            int effect = model.SaveChanges();
                            if (effect > 0)
                            {
                                // The link row records the new package id and the express number
                                // with a success remark.
                                InsertOrder2Package(orderId, packageInfo.PackageUniqueId, packageInfo.ExpressNo, "同步成功");

                                _bw.ReportProgress(50, string.Format("订单：{0}同步成功；国内单号：{1}，备注：{2}", tradeId, expressNo, mess));
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // After discarding pending changes, only duplicate-number failures get a
                        // link row. That row uses a fresh random Guid as the package id and the
                        // trade id in the express-number slot. Every failure is reported at 50
                        // percent with its message.
                        model.DiscardChanges();
                        if (isExistExpress)
                        {
                            InsertOrder2Package(orderId, Guid.NewGuid(), tradeId, ex.Message);
                        }
                        _bw.ReportProgress(50, string.Format("订单：{0}同步失败；失败原因：{1}", tradeId, ex.Message));
                    }
                }
            }
        }

        /// <summary>
        /// Writes one order-to-package row in the order-center database. Any exception is
        /// swallowed, so a failed write leaves no record and no progress message, and the loop goes
        /// on.
        /// </summary>
        void InsertOrder2Package(Guid orderId, Guid packageId, string expressNo, string remark)
        {
            try
            {
                SqlParameter[] pms = new SqlParameter[]{new SqlParameter("@OrderId",orderId),new SqlParameter("@PackageId",packageId),new SqlParameter("@ExpressNo",expressNo),new SqlParameter("@Remark",remark)
            };
                DB.ExecuteNonQueryWithStoreProcedure("dbo.InsertOrder2Package", DB.DataBase.OrderCenter, pms);
            }
            catch (Exception)
            {
            }
        }

    }


}
