/*
 * Builds new stock-in order rows and related rows (order details, per-order category links and
 * declaration details) on the ErpEntities context passed in, and returns them. Rows are added with
 * AddObject, so they reach the database when the caller saves that context. Every stock-in order
 * gets a random StockInOrderId, a new Guid, audit fields from the current user and timestamps at
 * UTC plus eight hours. Most overloads draw the serial number from DB.GetSequenceNo, using either
 * the shared "StockInSerialNo" key or a key built from "StockInNo", a country code, a category
 * code from Base_Dictionary (Type 34) and two employee-number characters. The StockInNo app
 * setting, read by GetChoseNewSoft or directly, chooses between those key forms. The two instance
 * methods can also pass the new order to CreateTempStockInOrder when is_flag is true.
 */
using System;
using System.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Passport.Client;
using Mellatec.Server.Services;
using System.Data.SqlClient;
using System.Configuration;
using Mellatec.Web;
using System.Web.Configuration;

namespace PelbeRex.Wms.Core
{
    public partial class PublicMethod
    {
        /// <summary>
        /// 插入一条入库单（关联生成快递单不在这里生成快递单）(集运)
        /// </summary>
        /// <param name="db"></param>
        /// <param name="purchaseOrderNo"></param>
        /// <param name="customerOrderNo"></param>
        /// <param name="purchaseCreatedOn"></param>
        /// <param name="customerCreateOn"></param>
        /// <param name="warehouseId"></param>
        /// <param name="totalQuantity">商品数量总数</param>
        /// <param name="customerCode"></param>
        /// <param name="expressOrderId"></param>
        /// <returns></returns>
        public static StockInOrder AddStockInOrder(ErpEntities db, string purchaseOrderNo, string customerOrderNo, DateTime purchaseCreatedOn, DateTime customerCreatedOn, int warehouseId, int totalQuantity, string customerCode,
            long expressOrderId, bool IsNormalStockOut, byte? stockInTypeId)
        {
            // The serial number always comes from the shared StockInSerialNo sequence here,
            // whatever the StockInNo setting says. TransnationalFreightTypes is looked up from the
            // purchase order number through GetTransportFreightType. PrintStatusId 1 and
            // StockOutStatuId 5 are the fixed starting values used by the overloads in this class.
            var order = new StockInOrder()
            {
                StockInOrderId = RandomHelper.GetRandomNumber(),
                StockInSerialNo = DB.GetSequenceNo<string>("StockInOrders", "StockInSerialNo"),
                PurchaseOrderNo = purchaseOrderNo,
                CustomerOrderNo = customerOrderNo,
                TransnationalFreightTypes = GetTransportFreightType(db, purchaseOrderNo),
                PurchaseOrderCreatedOn = purchaseCreatedOn,
                CustomerOrderCreatedOn = customerCreatedOn,
                IsNormalOrder = true,
                IsNormalStockOut = IsNormalStockOut,
                StockInTypeId = stockInTypeId,
                WarehouseId = warehouseId,
                TotalQuantity = totalQuantity,
                CustomerCode = customerCode,
                PrintStatusId = 1,
                ExpressOrderId = expressOrderId,
                StockOutStatuId = 5,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = PassportContext.Current.User.UserId,
                CreatedByName = PassportContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = PassportContext.Current.User.UserId,
                ModifiedByName = PassportContext.Current.User.NativeName,
                DeletionStateCode = 0,
                UniqueId = Guid.NewGuid()
            };
            // AddObject only attaches the order to the context; it is written on the caller's
            // save. StockInOrderId is already set on the returned object, so callers can link
            // details to it before saving.
            db.StockInOrders.AddObject(order);
            return order;
        }

        /// <summary>
        /// 插入一条入库单（新）
        /// </summary>
        /// <param name="db"></param>
        /// <param name="purchaseOrderNo"></param>
        /// <param name="customerOrderNo"></param>
        /// <param name="purchaseCreatedOn"></param>
        /// <param name="customerCreateOn"></param>
        /// <param name="warehouseId"></param>
        /// <param name="totalQuantity">商品数量总数</param>
        /// <param name="customerCode"></param>
        /// <param name="expressOrderId"></param>
        /// <returns></returns>
        public static StockInOrder CreateStockInOrder(ErpEntities db, string purchaseOrderNo, string customerOrderNo, DateTime purchaseCreatedOn, DateTime? customerCreatedOn, int warehouseId, int totalQuantity, string customerCode,
            long expressOrderId, bool IsNormalStockOut, int StockInCata, byte? stockInTypeId, int? website_id, string employee_no, byte? packageSourceId)
        {
            // Stays empty if none of the branches below assigns a value, for example when no
            // FrontWebsites row matches website_id; the order is then stored with an empty
            // StockInSerialNo.
            string stockInSeriaoNo = string.Empty;
            // GetChoseNewSoft returns false only when the StockInNo setting is "0"; in that case
            // the shared sequence is used and website_id, employee_no and StockInCata play no part
            // in the serial number.
            if (!GetChoseNewSoft())
            {
                stockInSeriaoNo = DB.GetSequenceNo<string>("StockInOrders", "StockInSerialNo");
            }
            else
            {
                if (website_id.HasValue)
                {
                    if (!string.IsNullOrEmpty(employee_no))
                    {
                        // Keeps the characters at index 1 and 2. For example, "E0712" becomes
                        // "07". The employee number must be at least three characters long, or
                        // Substring throws ArgumentOutOfRangeException.
                        employee_no = employee_no.Substring(1, 2);

                        // The website's CountryCode becomes part of the sequence key. If no row
                        // has this WebsiteId, the serial number is left empty.
                        var website = db.FrontWebsites.FirstOrDefault(p => p.WebsiteId == website_id.Value);
                        if (website != null)
                        {
                            string country_code = website.CountryCode;
                            string cata_code = db.Base_Dictionary.FirstOrDefault(p => p.Type == 34 && p.Value == StockInCata).Code;

                            // In this overload, the employee branch keys the sequence on country
                            // code plus the two employee characters, without the category code.
                            // For example, "US" and "07" give the key "StockInNoUS07", so each
                            // country and employee pair is numbered separately.
                            stockInSeriaoNo = DB.GetSequenceNo<string>("StockInOrders", "StockInNo" + country_code + employee_no);
                        }


                    }
                    else
                    {
                        var website = db.FrontWebsites.FirstOrDefault(p => p.WebsiteId == website_id.Value);
                        if (website != null)
                        {
                            string country_code = website.CountryCode;
                            // A Base_Dictionary row with Type 34 and Value equal to StockInCata
                            // must exist. Otherwise FirstOrDefault returns null, and reading Code
                            // throws NullReferenceException.
                            string cata_code = db.Base_Dictionary.FirstOrDefault(p => p.Type == 34 && p.Value == StockInCata).Code;

                            // Without an employee number, the key is the country code plus the
                            // category code. For example, "US" and "A" give "StockInNoUSA", so
                            // each country and category pair has its own sequence.
                            stockInSeriaoNo = DB.GetSequenceNo<string>("StockInOrders", "StockInNo" + country_code + cata_code);
                        }


                    }

                }
                else
                {
                    // With no website id there is no country code to build a key from, so the
                    // shared StockInSerialNo sequence is used even though the StockInNo setting
                    // selects per-country keys.
                    stockInSeriaoNo = DB.GetSequenceNo<string>("StockInOrders", "StockInSerialNo");
                }

            }


            // Unlike the first AddStockInOrder, CustomerOrderCreatedOn may be null here, because
            // customerCreatedOn is a nullable DateTime.
            var order = new StockInOrder()
            {
                StockInOrderId = RandomHelper.GetRandomNumber(),
                StockInSerialNo = stockInSeriaoNo,
                PurchaseOrderNo = purchaseOrderNo,
                CustomerOrderNo = customerOrderNo,
                TransnationalFreightTypes = GetTransportFreightType(db, purchaseOrderNo),
                PurchaseOrderCreatedOn = purchaseCreatedOn,
                CustomerOrderCreatedOn = customerCreatedOn,
                IsNormalOrder = true,
                IsNormalStockOut = IsNormalStockOut,
                StockInTypeId = stockInTypeId,
                WarehouseId = warehouseId,
                TotalQuantity = totalQuantity,
                CustomerCode = customerCode,
                PrintStatusId = 1,
                ExpressOrderId = expressOrderId,
                StockOutStatuId = 5,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = PassportContext.Current.User.UserId,
                CreatedByName = PassportContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = PassportContext.Current.User.UserId,
                ModifiedByName = PassportContext.Current.User.NativeName,
                DeletionStateCode = 0,
                UniqueId = Guid.NewGuid()
            };
            db.StockInOrders.AddObject(order);
            return order;
        }
        /// <summary>
        /// 插入一条入库单（新）
        /// </summary>
        /// <param name="db"></param>
        /// <param name="purchaseOrderNo"></param>
        /// <param name="customerOrderNo"></param>
        /// <param name="purchaseCreatedOn"></param>
        /// <param name="customerCreateOn"></param>
        /// <param name="warehouseId"></param>
        /// <param name="totalQuantity">商品数量总数</param>
        /// <param name="customerCode"></param>
        /// <param name="expressOrderId"></param>
        /// <returns></returns>
        public static StockInOrder CreateStockInOrder(ErpEntities db, string purchaseOrderNo, string customerOrderNo, DateTime purchaseCreatedOn, DateTime? customerCreatedOn, int warehouseId, int totalQuantity, string customerCode,
            long expressOrderId, bool IsNormalStockOut, int StockInCata, byte? stockInTypeId, int? website_id, string employee_no, byte stock_out_statu_id)
        {
            // The key selection matches the overload above, with two differences. The employee
            // branch here also includes the category code. StockOutStatuId comes from the caller's
            // stock_out_statu_id instead of the fixed 5.
            string stockInSeriaoNo = string.Empty;
            if (!GetChoseNewSoft())
            {
                stockInSeriaoNo = DB.GetSequenceNo<string>("StockInOrders", "StockInSerialNo");
            }
            else if (website_id.HasValue)
            {
                if (!string.IsNullOrEmpty(employee_no))
                {
                    // Index 1 and 2 of the employee number are kept, so it must have at least
                    // three characters. For example, "E0712" gives "07".
                    employee_no = employee_no.Substring(1, 2);

                    var website = db.FrontWebsites.FirstOrDefault(p => p.WebsiteId == website_id.Value);
                    if (website != null)
                    {
                        string country_code = website.CountryCode;
                        // The category lookup needs a Base_Dictionary row with Type 34 and Value
                        // equal to StockInCata; without one, reading Code throws
                        // NullReferenceException.
                        string cata_code = db.Base_Dictionary.FirstOrDefault(p => p.Type == 34 && p.Value == StockInCata).Code;

                        // Country, category and employee characters together form the key. For
                        // example, "US", "A" and "07" give "StockInNoUSA07", a separate sequence
                        // from the key without an employee.
                        stockInSeriaoNo = DB.GetSequenceNo<string>("StockInOrders", "StockInNo" + country_code + cata_code + employee_no);
                    }


                }
                else
                {
                    var website = db.FrontWebsites.FirstOrDefault(p => p.WebsiteId == website_id.Value);
                    if (website != null)
                    {
                        string country_code = website.CountryCode;
                        string cata_code = db.Base_Dictionary.FirstOrDefault(p => p.Type == 34 && p.Value == StockInCata).Code;

                        stockInSeriaoNo = DB.GetSequenceNo<string>("StockInOrders", "StockInNo" + country_code + cata_code);
                    }


                }

            }
            else
            {
                // Same fallback as above: without a website id, the shared StockInSerialNo
                // sequence is used.
                stockInSeriaoNo = DB.GetSequenceNo<string>("StockInOrders", "StockInSerialNo");
            }
            var order = new StockInOrder()
            {
                StockInOrderId = RandomHelper.GetRandomNumber(),
                StockInSerialNo = stockInSeriaoNo,
                PurchaseOrderNo = purchaseOrderNo,
                CustomerOrderNo = customerOrderNo,
                TransnationalFreightTypes = GetTransportFreightType(db, purchaseOrderNo),
                PurchaseOrderCreatedOn = purchaseCreatedOn,
                CustomerOrderCreatedOn = customerCreatedOn,
                IsNormalOrder = true,
                IsNormalStockOut = IsNormalStockOut,
                StockInTypeId = stockInTypeId,
                WarehouseId = warehouseId,
                TotalQuantity = totalQuantity,
                CustomerCode = customerCode,
                PrintStatusId = 1,
                ExpressOrderId = expressOrderId,
                StockOutStatuId = stock_out_statu_id,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = PassportContext.Current.User.UserId,
                CreatedByName = PassportContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = PassportContext.Current.User.UserId,
                ModifiedByName = PassportContext.Current.User.NativeName,
                DeletionStateCode = 0,
                UniqueId = Guid.NewGuid()
            };
            db.StockInOrders.AddObject(order);
            return order;
        }

        /// <summary>
        /// Reads the StockInNo app setting on every call. "0" gives false, which selects the shared
        /// StockInSerialNo sequence, and any other value gives true. The setting must be present,
        /// because ToString on the null returned for a missing key throws NullReferenceException.
        /// </summary>
        public static bool GetChoseNewSoft()
        {
            if (WebConfigurationManager.AppSettings["StockInNo"].ToString() == "0")
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Like the first overload, but this one also stores shopName, purchaseCsName and
        /// locationId on the order. The serial number always comes from the shared StockInSerialNo
        /// sequence.
        /// </summary>
        public static StockInOrder AddStockInOrder(ErpEntities db, string purchaseOrderNo, string customerOrderNo, DateTime purchaseCreatedOn, DateTime customerCreatedOn, int warehouseId, int totalQuantity, string customerCode,
            long expressOrderId, long locationId, string shopName, string purchaseCsName, bool isNormalStockOut, byte? stockInTypeId)
        {
            var order = new StockInOrder()
            {
                StockInOrderId = RandomHelper.GetRandomNumber(),
                StockInSerialNo = DB.GetSequenceNo<string>("StockInOrders", "StockInSerialNo"),
                PurchaseOrderNo = purchaseOrderNo,
                CustomerOrderNo = customerOrderNo,
                TransnationalFreightTypes = GetTransportFreightType(db, purchaseOrderNo),
                PurchaseOrderCreatedOn = purchaseCreatedOn,
                CustomerOrderCreatedOn = customerCreatedOn,
                IsNormalOrder = true,
                IsNormalStockOut = isNormalStockOut,
                StockInTypeId = stockInTypeId,
                WarehouseId = warehouseId,
                TotalQuantity = totalQuantity,
                ShopName = shopName,
                PurchaseCsName = purchaseCsName,
                CustomerCode = customerCode,
                PrintStatusId = 1,
                ExpressOrderId = expressOrderId,
                StockOutStatuId = 5,
                LocationId = locationId,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = PassportContext.Current.User.UserId,
                CreatedByName = PassportContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = PassportContext.Current.User.UserId,
                ModifiedByName = PassportContext.Current.User.NativeName,
                DeletionStateCode = 0,
                UniqueId = Guid.NewGuid()
            };
            db.StockInOrders.AddObject(order);
            return order;
        }

        /// <summary>
        /// 插入一条入库单（关联生成快递单不在这里生成快递单）(转运的)
        /// </summary>
        /// <param name="db"></param>
        /// <param name="purchaseOrderNo"></param>
        /// <param name="customerOrderNo"></param>
        /// <param name="purchaseCreatedOn"></param>
        /// <param name="customerCreateOn"></param>
        /// <param name="warehouseId"></param>
        /// <param name="customerCode"></param>
        /// <param name="expressOrderId"></param>
        /// <returns></returns>
        public static StockInOrder AddStockInOrder(ErpEntities db, string purchaseOrderNo, string customerOrderNo, DateTime purchaseCreatedOn, DateTime customerCreatedOn, int warehouseId, string customerCode,
            long expressOrderId, bool isNormalStockOut, byte? stockInTypeId)
        {
            // TotalQuantity is not assigned in this overload, so the entity keeps its default
            // value. The serial number comes from the shared sequence, as in the other
            // AddStockInOrder overloads without a category parameter.
            var order = new StockInOrder()
            {
                StockInOrderId = RandomHelper.GetRandomNumber(),
                StockInSerialNo = DB.GetSequenceNo<string>("StockInOrders", "StockInSerialNo"),
                PurchaseOrderNo = purchaseOrderNo,
                CustomerOrderNo = customerOrderNo,
                TransnationalFreightTypes = GetTransportFreightType(db, purchaseOrderNo),
                PurchaseOrderCreatedOn = purchaseCreatedOn,
                CustomerOrderCreatedOn = customerCreatedOn,
                IsNormalOrder = true,
                IsNormalStockOut = isNormalStockOut,
                StockInTypeId = stockInTypeId,
                WarehouseId = warehouseId,
                CustomerCode = customerCode,
                PrintStatusId = 1,
                ExpressOrderId = expressOrderId,
                StockOutStatuId = 5,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = PassportContext.Current.User.UserId,
                CreatedByName = PassportContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = PassportContext.Current.User.UserId,
                ModifiedByName = PassportContext.Current.User.NativeName,
                DeletionStateCode = 0,
                UniqueId = Guid.NewGuid()
            };
            db.StockInOrders.AddObject(order);
            return order;
        }

        /// <summary>
        /// 创建入库单存储过程
        /// </summary>
        /// <param name="db"></param>
        /// <param name="warehouse_id">包裹属于的仓库Id</param>
        /// <param name="location_id">包裹属于的库位Id</param>
        /// <param name="express_order_id">包裹Id</param>
        /// <param name="customer_code">用户编码</param>
        /// <param name="freight_type"></param>
        /// <param name="country_code"></param>
        /// <param name="employee_no">员工编码</param>
        /// <param name="stock_in_cata"></param>
        public StockInOrder CreateStockInOrderByTransportPackage(
            ErpEntities db, int warehouse_id, long? location_id, long express_order_id,
            string customer_code, string freight_type, string country_code, string employee_no, int stock_in_cata, bool is_flag, string vipCode, byte? packageSourceId = null)
        {
            // This text is only a starting value. When employee_no is given, it is replaced by a
            // generated sequence number. When employee_no is null or empty, it is stored as the
            // serial number exactly as it stands, e.g. "StockInNoUSZ" for country "US".
            string stockInSeriaoNo = "StockInNo" + country_code + "Z";


            if (!string.IsNullOrEmpty(employee_no))
            {
                // Keeps index 1 and 2 of the employee number, so it must have at least three
                // characters. For example, "E0712" becomes "07".
                employee_no = employee_no.Substring(1, 2);
                // is_flag decides two things: whether the category code goes into the sequence key
                // here, and whether a temp stock-in order is created after the order is added.
                if (is_flag)
                {
                    // Requires a Base_Dictionary row with Type 34 and Value equal to
                    // stock_in_cata. For example, country "US", code "A" and employee "07" give
                    // the key "StockInNoUSA07".
                    string cata_code = db.Base_Dictionary.FirstOrDefault(p => p.Type == 34 && p.Value == stock_in_cata).Code;
                    stockInSeriaoNo = DB.GetSequenceNo<string>("StockInOrders", "StockInNo" + country_code + cata_code + employee_no);
                }
                else
                {
                    stockInSeriaoNo = DB.GetSequenceNo<string>("StockInOrders", "StockInNo" + country_code + employee_no);
                }

            }

            // LocationId is fixed at 2, and the caller's location goes into NewLocationId.
            // location_id must have a value, or .Value throws InvalidOperationException. Audit
            // fields come from MellatecContext here, whereas the static methods use
            // PassportContext.
            var order = new StockInOrder()
            {
                StockInOrderId = RandomHelper.GetRandomNumber(),
                StockInSerialNo = stockInSeriaoNo,
                WarehouseId = warehouse_id,
                LocationId = 2,
                NewLocationId = location_id.Value,
                IsNormalOrder = true,
                IsNormalStockOut = true,
                TotalQuantity = 0,
                CustomerCode = customer_code,
                PrintStatusId = 1,
                ExpressOrderId = express_order_id,
                StockOutStatuId = 5,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                DeletionStateCode = 0,
                UniqueId = Guid.NewGuid(),
                TransnationalFreightTypes = freight_type
            };
            // VipCode is assigned only for a non-empty value; null or an empty string leaves the
            // property at its default.
            if (!String.IsNullOrEmpty(vipCode))
            {
                order.VipCode = vipCode;
            }

            db.StockInOrders.AddObject(order);

            // The temp order is built from the values already on the new order, including its
            // StockInSerialNo and UniqueId. packageSourceId must be non-null whenever is_flag is
            // true, because .Value on a null byte? throws InvalidOperationException.
            if (is_flag)
            {
                CreateTempStockInOrder(db, order.UniqueId, order.StockInOrderId, order.PurchaseOrderNo, order.CustomerCode, order.WarehouseId, order.ExpressOrderId, order.CreatedOn, packageSourceId.Value, vipCode, order.StockInSerialNo, order.TransnationalFreightTypes, order.TargetWarehouseId, order.CustomerOrderNo);
            }
            return order;
        }

        /// <summary>
        /// 创建入库单存储过程
        /// </summary>
        /// <param name="db"></param>
        /// <param name="warehouse_id">包裹属于的仓库Id</param>
        /// <param name="location_id">包裹属于的库位Id</param>
        /// <param name="express_order_id">包裹Id</param>
        /// <param name="customer_code">用户编码</param>
        /// <param name="freight_type"></param>
        /// <param name="country_code"></param>
        /// <param name="employee_no">员工编码</param>
        /// <param name="stock_in_cata"></param>
        public StockInOrder CreateStockInOrderByShop(
            ErpEntities db, int warehouse_id, long? location_id, long express_order_id,
            string customer_code, string freight_type, string country_code, string employee_no, int stock_in_cata, bool is_flag, string order_no, byte? packageSourceId = null)
        {
            // Follows the same serial-number rules as CreateStockInOrderByTransportPackage. The
            // differences are that this method stores order_no as CustomerOrderNo and passes no
            // VIP code on.
            string stockInSeriaoNo = "StockInNo" + country_code + "Z";

            if (!string.IsNullOrEmpty(employee_no))
            {
                // Keeps index 1 and 2 of the employee number; shorter strings make Substring throw
                // ArgumentOutOfRangeException.
                employee_no = employee_no.Substring(1, 2);
                if (is_flag)
                {
                    string cata_code = db.Base_Dictionary.FirstOrDefault(p => p.Type == 34 && p.Value == stock_in_cata).Code;
                    stockInSeriaoNo = DB.GetSequenceNo<string>("StockInOrders", "StockInNo" + country_code + cata_code + employee_no);
                }
                else
                {
                    stockInSeriaoNo = DB.GetSequenceNo<string>("StockInOrders", "StockInNo" + country_code + employee_no);
                }

            }

            var order = new StockInOrder()
            {
                StockInOrderId = RandomHelper.GetRandomNumber(),
                StockInSerialNo = stockInSeriaoNo,
                WarehouseId = warehouse_id,
                LocationId = 2,
                NewLocationId = location_id.Value,
                IsNormalOrder = true,
                IsNormalStockOut = true,
                TotalQuantity = 0,
                CustomerCode = customer_code,
                CustomerOrderNo = order_no,
                PrintStatusId = 1,
                ExpressOrderId = express_order_id,
                StockOutStatuId = 5,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                DeletionStateCode = 0,
                UniqueId = Guid.NewGuid(),
                TransnationalFreightTypes = freight_type
            };
            db.StockInOrders.AddObject(order);
            if (is_flag)
            {
                // Null is passed for the VIP code. packageSourceId must be set whenever is_flag is
                // true.
                CreateTempStockInOrder(db, order.UniqueId, order.StockInOrderId, order.PurchaseOrderNo, order.CustomerCode, order.WarehouseId, order.ExpressOrderId, order.CreatedOn, packageSourceId.Value, null, order.StockInSerialNo, order.TransnationalFreightTypes, order.TargetWarehouseId, order.CustomerOrderNo);
            }
            return order;
        }

        /// <summary>
        /// Reads the StockInNo setting directly through System.Configuration.ConfigurationSettings
        /// instead of GetChoseNewSoft. The "0" test is the same, so both paths agree on which key
        /// form is used.
        /// </summary>
        public static StockInOrder AddStockInOrder(ErpEntities db, string purchaseOrderNo, string customerOrderNo, DateTime purchaseCreatedOn, DateTime customerCreatedOn, int warehouseId, string customerCode,
            long expressOrderId, bool isNormalStockOut, int StockInCata, long ExpressOrderId, byte? stockInTypeId)
        {
            string stockInSeriaoNo = string.Empty;
            if (System.Configuration.ConfigurationSettings.AppSettings["StockInNo"].ToString() == "0")
            {
                stockInSeriaoNo = DB.GetSequenceNo<string>("StockInOrders", "StockInSerialNo");
            }
            else
            {
                // The country comes from the CustomerOrders row whose OrderNo equals
                // customerOrderNo. That row must exist, or reading Country throws
                // NullReferenceException.
                string country_code = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == customerOrderNo).Country;
                string cata_code = db.Base_Dictionary.FirstOrDefault(p => p.Type == 34 && p.Value == StockInCata).Code;

                // The key is the country plus the category code. For example, Country "US" and
                // dictionary Code "A" give "StockInNoUSA". No employee characters are used in this
                // overload.
                stockInSeriaoNo = DB.GetSequenceNo<string>("StockInOrders", "StockInNo" + country_code + cata_code);
            }
            var order = new StockInOrder()
            {
                StockInOrderId = RandomHelper.GetRandomNumber(),
                StockInSerialNo = stockInSeriaoNo,
                PurchaseOrderNo = purchaseOrderNo,
                CustomerOrderNo = customerOrderNo,
                TransnationalFreightTypes = GetTransportFreightType(db, purchaseOrderNo),
                PurchaseOrderCreatedOn = purchaseCreatedOn,
                CustomerOrderCreatedOn = customerCreatedOn,
                IsNormalOrder = true,
                IsNormalStockOut = isNormalStockOut,
                StockInTypeId = stockInTypeId,
                WarehouseId = warehouseId,
                CustomerCode = customerCode,
                PrintStatusId = 1,
                ExpressOrderId = expressOrderId,
                StockOutStatuId = 5,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = PassportContext.Current.User.UserId,
                CreatedByName = PassportContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = PassportContext.Current.User.UserId,
                ModifiedByName = PassportContext.Current.User.NativeName,
                DeletionStateCode = 0,
                UniqueId = Guid.NewGuid()
            };
            db.StockInOrders.AddObject(order);
            return order;
        }

        /// <summary>
        ///添加订单所属类别（客户订单号不判重）
        /// </summary>
        /// <param name="db"></param>
        /// <param name="epressorderId">订单Id</param>
        /// <param name="customerorderNo">客户订单号</param>
        /// <param name="stockInCata">所属类型</param>
        /// <returns></returns>
        public static ExpressOrder2Catas AddExpressOrder2Catas(ErpEntities db, long epressorderId, string customerorderNo, int stockInCata, byte? categoryId)
        {
            // The lookup matches on both the express order id and the customer order number. An
            // express order can therefore hold one category row per customer order number, and a
            // repeated call for the same pair updates that row instead of adding another.
            var ex = db.ExpressOrder2Catas.FirstOrDefault(p => p.ExpressOrderId == epressorderId && p.CustomerOrderNo == customerorderNo);
            if (ex == null)
            {
                // Convert.ToByte throws OverflowException when stockInCata is outside 0 to 255;
                // for example, 300 fails before the row is added.
                var order = new ExpressOrder2Catas()
                {
                    ID = Guid.NewGuid(),
                    ExpressOrderId = epressorderId,
                    CustomerOrderNo = customerorderNo,
                    StockInCataId = Convert.ToByte(stockInCata),
                    PackageCategoryId = categoryId
                };
                db.ExpressOrder2Catas.AddObject(order);
                return order;
            }
            else
            {
                ex.CustomerOrderNo = customerorderNo;
                // The update path changes the tracked row in place; the new values are written on
                // the caller's save, and the same row object is returned.
                ex.StockInCataId = Convert.ToByte(stockInCata);
                // A null categoryId keeps the existing PackageCategoryId on update, while a new
                // row stores the null as given.
                if (categoryId != null)
                {
                    ex.PackageCategoryId = categoryId;
                }
                return ex;
            }

        }

        /// <summary>
        /// 复杂包裹快递单生成专用入库单
        /// </summary>
        /// <param name="db"></param>
        /// <param name="warehouseId"></param>
        /// <param name="customerCode"></param>
        /// <param name="expressOrderId"></param>
        /// <param name="totalCapacity">包裹总体积</param>
        /// <param name="locationId"></param>
        /// <returns></returns>
        public static StockInOrder AddStockInOrder(ErpEntities db, int warehouseId, string customerCode, long expressOrderId, int totalCapacity, long locationId)
        {
            // This order carries no purchase or customer order data. Its serial number comes from
            // the shared StockInSerialNo sequence, and LocationId comes straight from the caller.
            var order = new StockInOrder()
            {
                StockInOrderId = RandomHelper.GetRandomNumber(),
                StockInSerialNo = DB.GetSequenceNo<string>("StockInOrders", "StockInSerialNo"),
                WarehouseId = warehouseId,
                LocationId = locationId,
                CustomerCode = customerCode,
                IsNormalOrder = true,
                IsNormalStockOut = true,
                PrintStatusId = 1,
                ExpressOrderId = expressOrderId,
                StockOutStatuId = 5,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = PassportContext.Current.User.UserId,
                CreatedByName = PassportContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = PassportContext.Current.User.UserId,
                ModifiedByName = PassportContext.Current.User.NativeName,
                DeletionStateCode = 0,
                UniqueId = Guid.NewGuid()
            };
            db.StockInOrders.AddObject(order);
            return order;
        }

        /// <summary>
        /// 复杂包裹快递单生成专用入库单详细
        /// </summary>
        /// <param name="db"></param>
        /// <param name="stockInOrderId"></param>
        /// <param name="goodName"></param>
        /// <param name="goodId"></param>
        /// <param name="purchaseId"></param>
        /// <param name="quantity"></param>
        /// <returns></returns>
        public static StockInOrderDetail AddStockInOrderDetail(ErpEntities db, long stockInOrderId, string goodName, long goodId, long purchaseId, int quantity)
        {
            // stockInOrderId links the detail to its order, for example the StockInOrderId of an
            // order returned above. Only the detail row is added; no total on the order is changed
            // here.
            var detail = new StockInOrderDetail()
            {
                StockInOrderId = stockInOrderId,
                GoodName = goodName,
                GoodId = goodId,
                PurchaseItemId = purchaseId,
                Quantity = quantity,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = PassportContext.Current.User.UserId,
                CreatedByName = PassportContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = PassportContext.Current.User.UserId,
                ModifiedByName = PassportContext.Current.User.NativeName,
                DeletionStateCode = 0,
                UniqueId = Guid.NewGuid()
            };
            db.StockInOrderDetails.AddObject(detail);
            return detail;
        }

        /// <summary>
        /// 申报信息插入
        /// </summary>
        /// <param name="db"></param>
        /// <param name="itemId"></param>
        /// <param name="detailId"></param>
        /// <param name="declareName"></param>
        /// <param name="desc"></param>
        /// <param name="unit"></param>
        /// <param name="price"></param>
        /// <param name="hsCode"></param>
        /// <param name="qty"></param>
        /// <param name="name"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public static StockInOrder2DeclareDetails AddStock2DeclareDetail(ErpEntities db, long itemId, Guid detailId,
            string declareName, string desc, byte? unit, decimal price, string hsCode, int qty, string name,
            long userid, decimal usdPrice)
        {
            // DetailUniqueId links this declaration row to a stock-in detail by Guid, and
            // OrderItemId takes itemId. Creator id and name come from the parameters instead of
            // the current user context.
            var stock2DeclareDetail = new StockInOrder2DeclareDetails();
            stock2DeclareDetail.DetailUniqueId = detailId;
            stock2DeclareDetail.OrderItemId = itemId;
            stock2DeclareDetail.DeclaredName = declareName;
            stock2DeclareDetail.ProductDescription = desc;
            stock2DeclareDetail.Unit = unit;
            stock2DeclareDetail.Price = price;
            stock2DeclareDetail.HSCode = hsCode;
            // A quantity of 0 is stored as 1. Every other value, including a negative one, is
            // stored unchanged.
            if (qty == 0) { qty = 1; }
            stock2DeclareDetail.Quantity = qty;
            stock2DeclareDetail.CreatedById = userid;
            // CreatedOn uses local server time here, unlike the UTC plus eight hours used by the
            // stock-in methods above.
            stock2DeclareDetail.CreatedOn = DateTime.Now;
            stock2DeclareDetail.CreatedByName = name;
            // UsdPrice is set only when usdPrice is non-zero, and then it is scaled by the
            // FloatPrice app setting. For example, usdPrice 10 with FloatPrice "1.05" stores
            // 10.50. A zero usdPrice leaves UsdPrice at its default.
            if (usdPrice != 0)
            {
                // decimal.Parse uses the current culture. It throws if FloatPrice is not a number,
                // and a missing setting throws NullReferenceException at ToString.
                var floatSystem = decimal.Parse(System.Web.Configuration.WebConfigurationManager.AppSettings["FloatPrice"].ToString());
                stock2DeclareDetail.UsdPrice = usdPrice * floatSystem;

            }

            db.StockInOrder2DeclareDetails.AddObject(stock2DeclareDetail);
            return stock2DeclareDetail;
        }
    }
}
