/*
 * Serves customer CRM reads and writes: addresses, default pickup warehouse, delivery-service
 * status and settings, cash-on-delivery identity applications, identity and lock checks, employee
 * lists and profile edits. Read methods run a named stored procedure through DB and copy the first
 * row, or every row, into a response object. Write methods open their own ErpEntities context,
 * change or add the entity rows, add a CustomerLog row describing the change, and end with a
 * single SaveChanges, so the change and its log are committed together.
 * OperationCustomerDistributionService first calls CheckCustomerDistributionService and refuses to
 * change anything if any returned check failed. All methods are static and share no fields, so
 * they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Api;
using Mellatec.Api.Request;
using Mellatec.Api.Request.CRM;
using Mellatec.Api.Response;
using Mellatec.Api.Response.Express;
using Mellatec.Api.Domain;
using Mellatec.Security;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api.Response.CRM;
using Newtonsoft.Json;
using Mellatec.Api.Enums;
using ExceptionType = Mellatec.ExceptionType;
using WarehouseType = Mellatec.Api.Enums.WarehouseTypes;

namespace PelbeRex.CustomerAPI.BLL
{
    public class CrmManager
    {
        /// <summary>
        /// Starts from the DistrictId app setting as a fallback, so that setting must exist and
        /// parse as a long even when the procedure finds a match. If the procedure returns at least
        /// one row, the first row's DistrictId replaces the fallback. The (long) cast needs a
        /// bigint column. For example, when no row matches the city and district, the configured id
        /// is returned unchanged.
        /// </summary>
        public static long GetDistrictIdByCityName(string city_name, string district_name, int website_id)
        {
            long districtId = long.Parse(System.Configuration.ConfigurationManager.AppSettings["DistrictId"].ToString());
            SqlParameter[] parameters =
            {
                new SqlParameter("@WebsiteId", website_id),
                new SqlParameter("@CityName", city_name),
                new SqlParameter("@DistrictName",district_name)
            };
            DataTable dt = DB.GetData(DB.DataBase.Advertisement, "dbo.GetBasicDistrictIdByCityName", parameters);
            if (dt.Rows.Count > 0)
            {
                districtId = (long)dt.Rows[0]["DistrictId"];
            }
            return districtId;
        }
        /// <summary>
        /// type_id is passed to the procedure as text. Each returned row becomes one
        /// ExpressAddress. An empty result gives an empty list rather than a null one, so callers
        /// can enumerate AddressList without a null check.
        /// </summary>
        public static CustomerExpressAddressResponse GetCustomerExpressAddressList(long customer_id, string type_id)
        {
            CustomerExpressAddressResponse response = new CustomerExpressAddressResponse();
            List<ExpressAddress> list = new List<ExpressAddress>();
            SqlParameter[] parameters =
            {
                new SqlParameter("@CustomerId", customer_id),
                new SqlParameter("@TypeId", type_id)
            };
            DataTable dt = DB.GetData(DB.DataBase.Advertisement, "dbo.GetCustomerExpressAddress", parameters);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    ExpressAddress address = new ExpressAddress();
                    address.Name = row["Name"].ToString();
                    address.Mobile = row["Mobile"].ToString();
                    // A DBNull column turns into an empty string through ToString, so a null
                    // Address is skipped the same way an empty one is, and address.Address keeps
                    // its default.
                    if (!string.IsNullOrEmpty(row["Address"].ToString()))
                    {
                        address.Address = row["Address"].ToString();
                    }
                    list.Add(address);
                }

            }
            response.AddressList = list;
            return response;
        }
        /// <summary>
        /// 获取客户信息
        /// </summary>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public static Mellatec.Api.Domain.Customer GetCustomerFullInfo(long customer_id)
        {
            // Delegates to the cache manager. UpdateCustomerInfo refreshes that cache after a
            // successful save, which is how profile edits reach this read.
            return CustomerInfoCacheManager.GetCustomerFullInfo(customer_id);
        }
        /// <summary>
        /// 获取客户默认提货仓
        /// </summary>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public static GetCustomerDefaultWarehouseResponse GetCustomerDefaultWarehouse(string customer_id, string language)
        {
            // The response is filled only from the first table of the returned data set. Any
            // further tables are ignored.
            GetCustomerDefaultWarehouseResponse response = new GetCustomerDefaultWarehouseResponse();
            // customer_id arrives as a string, and long.Parse throws FormatException for empty or
            // non-numeric text before any query runs.
            long CustomerId = long.Parse(customer_id);
            SqlParameter[] parameters =
            {
                new SqlParameter("@CustomerId", CustomerId),
                new SqlParameter("@Language",language)
            };

            DataTable dt = DB.GetDataSet(DB.DataBase.Advertisement, "dbo.GetCustomerDefaultWareInfo2023", parameters).Tables[0];
            if (dt.Rows.Count > 0)
            {
                response.CustomerId = CustomerId;
                response.DefaultWareId = Convert.ToInt32(dt.Rows[0]["DefaultWareId"]);
                response.DefaultWareName = dt.Rows[0]["DefaultWareName"].ToString();
                // Only the exact text "1" counts as true. Any other value, including an empty one
                // from a null column, gives false.
                response.IsNeedSetting = dt.Rows[0]["IsNeedSetting"].ToString() == "1" ? true : false;
            }
            else
                throw new MellatecException(ExceptionType.NotFound, CustomerModule.Account, CrmManagerErrors.NoExist2, language);

            return response;
        }
        /// <summary>
        /// 获取客户提货及配送权限
        /// </summary>
        /// <returns></returns>
        public static GetCustomerDistributionServiceResponse GetCustomerDistributionService(long customer_id, string language)
        {
            // Reads one status row. Like the warehouse lookup above, it throws NotFound when the
            // procedure returns nothing.
            GetCustomerDistributionServiceResponse response = new GetCustomerDistributionServiceResponse();
            SqlParameter[] parameters =
            {
                new SqlParameter("@CustomerId", customer_id),
                new SqlParameter("@Language",language)
            };
            DataTable dt = DB.GetData(DB.DataBase.Advertisement, "dbo.CheckCustomerDistributionService", parameters);
            if (dt.Rows.Count > 0)
            {
                response.StatuId = Convert.ToInt32(dt.Rows[0]["StatuId"]);
                response.StatuName = dt.Rows[0]["StatuName"].ToString();
                // byte.Parse throws when the column is null or empty, or when the value is outside
                // 0 to 255.
                response.DeliveryServiceTypeId = byte.Parse(dt.Rows[0]["DeliveryServiceTypeId"].ToString());
            }
            else
                throw new MellatecException(ExceptionType.NotFound, CustomerModule.Account, CrmManagerErrors.NoExist2, language);
            return response;
        }
        /// <summary>
        /// 开通配送服务检查
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public static CheckCustomerDistributionServiceResponse CheckCustomerDistributionService(long customer_id, string language)
        {
            // Each returned row is one condition for opening the service, with its own pass flag
            // and message. OperationCustomerDistributionService blocks the change when any row has
            // IsVerify false.
            CheckCustomerDistributionServiceResponse response = new CheckCustomerDistributionServiceResponse();
            SqlParameter[] parameters =
            {
                new SqlParameter("@CustomerId", customer_id),
                new SqlParameter("@Language",language)
            };
            
            DataTable dt = DB.GetData(DB.DataBase.Advertisement, "dbo.CheckCustomerDistributionServiceIsOk", parameters);
            List<VerifyDistributionSerivce> lists = new List<VerifyDistributionSerivce>();

            // When the procedure returns no rows, the list stays empty. The operation method then
            // treats an empty list as all checks passed.
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    VerifyDistributionSerivce ver = new VerifyDistributionSerivce();
                    ver.TypeId = byte.Parse(row["TypeId"].ToString());
                    ver.TypeName = row["TypeName"].ToString();
                    ver.TypeValue = row["TypeValue"].ToString();
                    ver.IsVerify = row["IsVerify"].ToString() == "1" ? true : false;
                    ver.VerifyMsg = row["VerifyMsg"].ToString();
                    ver.BusinessId = row["BusinessId"].ToString();
                    lists.Add(ver);
                }
            }
            response.List = lists;
            return response;
        }
        /// <summary>
        /// 检查客户是否需完善服务信息
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public static CheckCustomerNeedServiceResponse CheckCustomerNeedService(long customer_id, string language)
        {
            // Reads Rows[0] without a count check, so the procedure is expected to return at least
            // one row. Only the first row is used.
            CheckCustomerNeedServiceResponse response = new CheckCustomerNeedServiceResponse();
            SqlParameter[] parameters =
            {
                new SqlParameter("@CustomerId", customer_id),
                new SqlParameter("@Language",language)
            };
            DataTable dt = DB.GetData(DB.DataBase.Advertisement, "dbo.CheckCustomerServiceIsNeedSetting2025", parameters);
            response.TypeId = byte.Parse(dt.Rows[0]["TypeId"].ToString());
            response.TypeMsg = dt.Rows[0]["Msg"].ToString();
            // IsConstraint is true only when the column text is exactly "1".
            response.IsConstraint=dt.Rows[0]["IsConstraint"].ToString()=="1";
            return response;
        }
        /// <summary>
        /// 开通/修改/关闭配送服务
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="language"></param>
        /// <param name="type_id">1开通2关闭3修改</param>
        /// <param name="delivery_service_type_id"></param>
        /// <returns></returns>
        public static bool OperationCustomerDistributionService(long customer_id, string language, byte type_id, byte? delivery_service_type_id)
        {
            // The verification runs before the context opens, so a failed check throws Forbidden
            // without touching the database.
            CheckCustomerDistributionServiceResponse response = CheckCustomerDistributionService(customer_id, language);
            //未符合条件
            if (response.List != null)
            {
                // One row with IsVerify false is enough to reject the request. An empty list
                // passes this check.
                if (response.List.FirstOrDefault(p => p.IsVerify == false) != null)
                {
                    throw new MellatecException(ExceptionType.Forbidden, CustomerModule.Customer, CommonErrors.SysError, language);
                }
            }
            bool result = false;
            // The context is disposed at the end of the using block. Nothing written here is
            // visible until SaveChanges below succeeds.
            using (var entity = new ErpEntities())
            {
                Mellatec.Data.SqlClient.Customer customer = entity.Customers.FirstOrDefault(o => o.CustomerId == customer_id);
                if (customer != null)
                {
                    // Only the first distribution-service row for the customer is used. Open,
                    // modify and close all work on that same row.
                    Customer2DistributionServices services = entity.Customer2DistributionServices.FirstOrDefault(p => p.CustomerId == customer.CustomerId);
                    // Log type 15 is kept for open and modify. The close branch switches it to 17.
                    byte logType = 15;
                    // Open and modify need a service type. Checking before the branches lets
                    // delivery_service_type_id.Value below run without throwing for types 1 and 3.
                    // Close does not read the value, so null is accepted there.
                    if (type_id == 1 || type_id == 3)
                    {
                        if (delivery_service_type_id == null)
                        {
                            throw new Exception("未设置配送服务类型");
                        }
                    }
                    // The remark text ends up in the log's IPAddress field. For modify it is also
                    // copied into services.Remark.
                    StringBuilder reamrk = new StringBuilder();
                    if (type_id == 1)
                    {
                        reamrk.Append("开通定制,TypeId:" + delivery_service_type_id.Value.ToString());
                        // An existing row is reused rather than a second one added. If it is
                        // already active the request is rejected with OpenDefaultService.
                        // Otherwise it is reactivated with the new service type.
                        if (services != null)
                        {
                            if (services.IsNormal)
                            {
                                throw new MellatecException(ExceptionType.Customer, CustomerModule.Customer, CrmManagerErrors.OpenDefaultService, language);
                            }
                            else
                            {
                                services.IsNormal = true;
                                services.ModifiedOn = DateTime.Now;
                                services.ModifiedByName = customer.CustomerName;
                                services.DeliveryServiceTypeId = delivery_service_type_id.Value;
                            }
                        }
                        else
                        {
                            // A new row is created active with a fixed remark. AddObject only
                            // queues it for SaveChanges below.
                            services = new Customer2DistributionServices
                            {
                                UniqueId = Guid.NewGuid(),
                                CustomerId = customer.CustomerId,
                                CreatedByName = customer.CustomerName,
                                CreatedOn = DateTime.Now,
                                IsNormal = true,
                                DeliveryServiceTypeId = delivery_service_type_id.Value,
                                Remark = "开通服务"
                            };
                            entity.Customer2DistributionServices.AddObject(services);
                        }
                    }
                    else if (type_id == 3)
                    {
                        // The null-conditional gives null when no row exists, and string
                        // concatenation treats that as empty, so the remark ends in "OldId:"
                        // before the missing-row exception below. Changing type 1 to 2 gives
                        // "修改定制,NewID:2OldId:1".
                        reamrk.Append("修改定制,NewID:" + delivery_service_type_id.Value.ToString() + "OldId:" + services?.DeliveryServiceTypeId.ToString());
                        if (services != null)
                        {

                            services.DeliveryServiceTypeId = delivery_service_type_id.Value;
                            services.ModifiedOn = DateTime.Now;
                            services.ModifiedByName = customer.CustomerName;
                            services.Remark = reamrk.ToString();
                        }
                        else
                        {
                            // Modify does not create a row. A customer who never opened the
                            // service gets ModifyNoExist.
                            throw new MellatecException(ExceptionType.Customer, CustomerModule.Customer, CrmManagerErrors.ModifyNoExist, language);
                        }
                    }

                    else if (type_id == 2)
                    {
                        reamrk.Append("关闭定制");
                        // Close keeps DeliveryServiceTypeId unchanged and only clears IsNormal. A
                        // later open with type 1 can therefore reactivate the same row.
                        logType = 17;
                        if (services == null)
                        {
                            throw new MellatecException(ExceptionType.Customer, CustomerModule.Customer, CrmManagerErrors.ModifyNoExist, language);
                        }
                        // Closing an already closed service is rejected with CloseDefaultService
                        // instead of being treated as a no-op.
                        if (!services.IsNormal)
                            throw new MellatecException(ExceptionType.Customer, CustomerModule.Customer, CrmManagerErrors.CloseDefaultService, language);
                        services.IsNormal = false;
                        services.ModifiedOn = DateTime.Now;
                        services.ModifiedByName = customer.CustomerName;
                    }
                    else
                    {
                        // Any other type_id throws here, before the log is added or SaveChanges
                        // runs, so nothing is saved.
                        throw new MellatecException(ExceptionType.Forbidden, CustomerModule.Customer, CommonErrors.SysError, language);
                    }
                    // Every accepted operation adds one log row, so SaveChanges below always has
                    // at least that row to write.
                    CustomerLog log = new CustomerLog();
                    log.ID = Guid.NewGuid();
                    log.CustomerID = customer.CustomerId;
                    log.LogTypeID = logType;
                    log.CreatedOn = DateTime.Now;
                    log.CreatedById = (int)customer.CustomerId;
                    log.CreatedByName = customer.CustomerName;
                    log.IPAddress = reamrk.ToString();
                    entity.CustomerLogs.AddObject(log);
                }
                else
                    throw new MellatecException(ExceptionType.Forbidden, CustomerModule.Customer, CommonErrors.NoName2, language);
                // Because a log row is always queued on the paths that reach this line, a
                // successful save returns at least 1. The method therefore returns true unless an
                // exception is thrown.
                int i = entity.SaveChanges();
                result = i > 0 ? true : false;
            }
            return result;
        }

        /// <summary>
        /// 系统设置客户配送服务
        /// </summary>
        /// <param name="customerId">设置客户ID</param>
        /// <param name="input">设置客户配送数据</param>
        public static void SetupDeliveryService(long customerId, CustomerDeliveryServiceRequest input)
        {
            // WarehouseId is nullable, and both null and 0 count as no warehouse chosen.
            if (input.WarehouseId == null || input.WarehouseId == 0)
                throw new MellatecException("默认提货仓不允许为空！");

            if(input.DeliveryServiceTypeId ==null)
                throw new MellatecException("请选择服务类型！");

            using (var entity = new ErpEntities())
            {
                // Checks run in a fixed order: warehouse, service type, customer, address,
                // coordinates. The first failure throws, and nothing is saved because SaveChanges
                // comes last.
                var customer = entity.Customers.FirstOrDefault(x => x.CustomerId == customerId);

                if (customer == null)
                    throw new MellatecException("客户信息不存在！");

                // The address must match both the id and the customer, so an address id that
                // belongs to another customer is reported as missing.
                var address = entity.CustomerReceiveAddresses.FirstOrDefault(x => x.AddressId == input.AddressId && x.CustomerId == customer.CustomerId);
                if (address == null)
                    throw new MellatecException("地址信息不存在，请重新选择地址信息！");

                // Both coordinate strings must be non-empty, because they are copied into
                // ReceiverLat and ReceiverLng below.
                if (string.IsNullOrEmpty(address.LatSize) || string.IsNullOrEmpty(address.LngSize))
                    throw new MellatecException("收货地址经纬度不允许为空！");


                // The safety mobile replaces the customer's mobile only when it differs. A
                // mobile-change log row is added in that case.
                if (customer.Mobile != input.SafetyMobile)
                {
                    customer.Mobile = input.SafetyMobile;
                    CustomerLog cl = new CustomerLog()
                    {
                        ID = Guid.NewGuid(),
                        CustomerID = customer.CustomerId,
                        LogTypeID = (byte)CustomerLogTypeADO.firstreg_type.mbd,
                        CreatedOn = DateTime.Now,
                        CreatedById = (int)customer.CustomerId,
                        CreatedByName = customer.CustomerName,
                        IPAddress = "更改电话号码(" + input.SafetyMobile + ")"
                    };
                    entity.CustomerLogs.AddObject(cl);
                }

                // The chosen address becomes the only default among the customer's addresses of
                // the same AddressTypeId. Addresses of other types keep their own default flag.
                // ToList loads the matching rows before the ForEach changes them.
                address.IsDefaultAddress = true;
                entity.CustomerReceiveAddresses.Where(d => d.AddressId != address.AddressId && d.CustomerId == customer.CustomerId && d.AddressTypeId == address.AddressTypeId).ToList().ForEach(d => { d.IsDefaultAddress = false; });

                var services = entity.Customer2DistributionServices.FirstOrDefault(x => x.CustomerId == customerId);

                // Only the relation for the 初始包 package type is created or updated. Rows for other
                // package types are left alone.
                var transportRelation = entity.Customer2TransportWarehouses.FirstOrDefault(x => x.CustomerId == customerId && x.TransportPackageTypeId == (byte)TransportPackageType.初始包);
                if (transportRelation == null)
                {
                    transportRelation = new Customer2TransportWarehouses
                    {
                        ID = Guid.NewGuid(),
                        CustomerId = customerId,
                        TransportPackageTypeId = (byte)TransportPackageType.初始包,
                        WarehouseId = (int)input.WarehouseId.Value,
                        CreatedOn = DateTime.Now,
                        CreatedByName = customer.CustomerName,
                    };

                    entity.Customer2TransportWarehouses.AddObject(transportRelation);
                }
                else
                {
                    // The package type is written again even though the lookup already matched it.
                    // The row only gets a new warehouse and modification stamp.
                    transportRelation.WarehouseId = (int)input.WarehouseId.Value;
                    transportRelation.TransportPackageTypeId = (byte)TransportPackageType.初始包;
                    transportRelation.ModifiedOn = DateTime.Now;
                    transportRelation.ModifiedByName = customer.CustomerName;
                }

                // The receiver fields are a copy of the address at this moment. Later edits to the
                // address do not reach this row until this method runs again.
                if (services == null)
                {
                    services = new Customer2DistributionServices
                    {
                        UniqueId = Guid.NewGuid(),
                        CustomerId = customer.CustomerId,
                        IsNormal = true,
                        DeliveryServiceTypeId = input.DeliveryServiceTypeId.Value,
                        ReceiverName = address.ReceiverName,
                        ReceiverMobile = address.Mobile,
                        ReceiverCity = address.CityName,
                        ReceiverDistrict = address.DistrictName,
                        ReceiverDistrictId = address.DistrictId,
                        ReceiverAddress = address.Address,
                        ReceiverLat = address.LatSize,
                        ReceiverLng = address.LngSize,
                        CreatedOn = DateTime.Now,
                        CreatedByName = customer.CustomerName,
                        AddressId = address.AddressId,

                        IsAutoDelivery = input.IsAutoDelivery,
                        IsAutoDeduction = input.IsAutoDeduction,

                        Remark = $"开通配送服务{input.DeliveryServiceTypeId.Value}"
                    };

                    entity.Customer2DistributionServices.AddObject(services);
                }
                else
                {
                    // An existing row is reactivated even if it had been closed, and all receiver
                    // fields are overwritten from the chosen address.
                    services.IsNormal = true;
                    services.DeliveryServiceTypeId = input.DeliveryServiceTypeId.Value;
                    services.ReceiverName = address.ReceiverName;
                    services.ReceiverMobile = address.Mobile;
                    services.ReceiverCity = address.CityName;
                    services.ReceiverDistrict = address.DistrictName;
                    services.ReceiverDistrictId = address.DistrictId;
                    services.ReceiverAddress = address.Address;
                    services.ReceiverLat = address.LatSize;
                    services.ReceiverLng = address.LngSize;
                    services.ModifiedOn = DateTime.Now;
                    services.ModifiedByName = customer.CustomerName;
                    services.AddressId = address.AddressId;
                    services.IsAutoDelivery = input.IsAutoDelivery;
                    services.IsAutoDeduction = input.IsAutoDeduction;
                    // Appends the new type, so the remark records the chain of choices. For
                    // example, "开通配送服务1" followed by a switch to 2 becomes "开通配送服务1-->2". A null
                    // remark becomes just "-->2".
                    services.Remark += $"-->{input.DeliveryServiceTypeId.Value}";

                }

                // Keeps the remark short by dropping its oldest part. A 105-character remark
                // becomes Substring(25), which is the last 80 characters, so the most recent
                // appended types survive.
                if (services.Remark.Length > 100)
                { 
                    services.Remark= services.Remark.Substring(services.Remark.Length - 80); 
                }

                // The log uses type 25, and its text carries the chosen service type.
                CustomerLog log = new CustomerLog
                    {
                        ID = Guid.NewGuid(),
                        CustomerID = customer.CustomerId,
                        LogTypeID = 25,
                        CreatedOn = DateTime.Now,
                        CreatedById = (int)customer.CustomerId,
                        CreatedByName = customer.CustomerName,
                        IPAddress = $"设置配送服务({input.DeliveryServiceTypeId.Value})"
                    };

                entity.CustomerLogs.AddObject(log);

                // The mobile change, default flags, warehouse relation, service row and logs are
                // all written in this one call.
                entity.SaveChanges();
            }
        }

        /// <summary>
        /// 获取客户配送服务信息
        /// </summary>
        /// <param name="customerId"></param>
        /// <returns></returns>
        public static CustomerDeliveryServiceResponse GetDeliveryService(long customerId)
        {
            // Fields are filled in stages. A missing service row or warehouse relation returns
            // early, and the fields not yet copied stay at their defaults.
            var response = new CustomerDeliveryServiceResponse();
            using (var entity = new ErpEntities())
            {
                var customer = entity.Customers.FirstOrDefault(x => x.CustomerId == customerId);

                if (customer == null)
                    throw new MellatecException("客户信息不存在！");

                // SafetyMobile is set whenever the customer exists, even when no service has been
                // set up.
                response.SafetyMobile = customer.Mobile;

                var services = entity.Customer2DistributionServices.FirstOrDefault(x => x.CustomerId == customerId);

                if (services == null)
                {
                    return response;
                }

                response.DeliveryServiceTypeId = services.DeliveryServiceTypeId;
                response.ReceiverName = services.ReceiverName;
                response.ReceiverMobile = services.ReceiverMobile;
                response.ReceiverCity = services.ReceiverCity;
                response.ReceiverDistrict = services.ReceiverDistrict;
                response.ReceiverDistrictId = services.ReceiverDistrictId;
                response.ReceiverAddress = services.ReceiverAddress;
                response.ReceiverLat = services.ReceiverLat;
                response.ReceiverLng = services.ReceiverLng;
                response.AddressId = services.AddressId;
                response.IsAutoDelivery = services.IsAutoDelivery;
                response.IsAutoDeduction= services.IsAutoDeduction;

                // Reads the same 初始包 relation that SetupDeliveryService writes, so WarehouseId
                // reflects the last warehouse saved there.
                var transportrelation = entity.Customer2TransportWarehouses.FirstOrDefault(x => x.CustomerId == customerId && x.TransportPackageTypeId == (byte)TransportPackageType.初始包);
                if (transportrelation == null)
                {
                    return response;
                }

                response.WarehouseId = transportrelation.WarehouseId;

                return response;
            }
        }

        /// <summary>
        /// 根据仓库查询服务类型
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static BasicDictionaryResponse GetDeliveryTypeByWarehouse(GetDeliveryTypeByWarehouseRequest request,long customerId)
        {
            //服务类型字典Id 96
            SqlParameter[] parameters =
            {
                new SqlParameter("@Language", request.Language),
                new SqlParameter("@TypeId", (byte)BasicDictionaryType.服务类型),
                new SqlParameter("@CustomerId", customerId)
            };
            // Dictionary rows come from the Basic database. Each row's Value must parse as a byte.
            DataSet ds = DB.GetDataSet(DB.DataBase.Basic, "dbo.GetBasicDictionaryList", parameters);
            var baseList = new List<BasicDictionaryInfo>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                var info = new BasicDictionaryInfo()
                {
                    DicValue = byte.Parse(row["Value"].ToString()),
                    DicName = row["Name"].ToString(),
                    Desc = row["Description"].ToString(),
                    ImageUrl = row["ImageUrl"].ToString(),

                };
                baseList.Add(info);
            }

            var response = new BasicDictionaryResponse();

            // Only the 直配 and 人工 service types are kept, whatever else the dictionary returns.
            baseList = baseList.Where(x => x.DicValue == (int)DeliveryServiceType.直配 || x.DicValue == (int)DeliveryServiceType.人工).ToList();

            using (var entity = new PassportEntities())
            {
                // The warehouse is looked up in the Passport database, using a second context
                // separate from the dictionary query.
                var ware = entity.Warehouses.FirstOrDefault(x => x.WarehouseId == request.WarehouseId);
                if (ware == null)
                {
                    // For an unknown warehouse the method returns before BasicDictionaryList is
                    // assigned, so the filtered list is not sent.
                    return response;
                }
                //非电商仓仅支持直配
                if (ware.WarehouseTypeId != (int)WarehouseType.电商仓 && ware.WarehouseTypeId != (int)WarehouseType.AND平台仓)
                {
                    baseList = baseList.Where(x => x.DicValue == (int)DeliveryServiceType.直配).ToList();
                }
            }
            response.BasicDictionaryList = baseList;
            return response;
        }

        /// <summary>
        /// 登记身份信息
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="req"></param>
        public static void ApplyCustomerCodIdentity(long customer_id, CustomerCodIdentityRequest req)
        {
            // Validation errors and other MellatecExceptions pass through unchanged. Any other failure
            // is logged and replaced by a generic SysError.
            try
            {
                using (var entity = new ErpEntities())
                {
                    // A missing customer is reported as Forbidden with the customer id as an extra
                    // argument. This happens before any field is checked.
                    var customer = entity.Customers.FirstOrDefault(p => p.CustomerId == customer_id);
                    if (customer == null)
                    {
                        throw new MellatecException(ExceptionType.Forbidden, CustomerModule.AuthInspector, AuthInspectorErrors.Employee, req.Language, customer_id);
                    }
                    // Required fields are checked in this order and the first empty one throws.
                    // BranchBankName, IdentityType and IdentityExpired are not checked, so they
                    // may be empty.
                    if (string.IsNullOrEmpty(req.RealName))
                    {
                        throw new MellatecException(ExceptionType.Customer, CustomerModule.Customer, CrmManagerErrors.EmptyCodRealName, req.Language);
                    }
                    if (string.IsNullOrEmpty(req.Mobile))
                    {
                        throw new MellatecException("联系电话不允许为空！");
                    }
                    if (string.IsNullOrEmpty(req.BankCardNumber))
                    {
                        throw new MellatecException("银行卡号不允许为空！");
                    }
                    if (string.IsNullOrEmpty(req.BankName))
                    {
                        throw new MellatecException("银行名称不允许为空！");
                    }
                    if (string.IsNullOrEmpty(req.IdentityNumber))
                    {
                        throw new MellatecException(ExceptionType.Customer, CustomerModule.Customer, CrmManagerErrors.EmptyIdentityType, req.Language);
                    }
                    if (string.IsNullOrEmpty(req.IdentityFrontImage))
                    {
                        throw new MellatecException(ExceptionType.Customer, CustomerModule.Customer, CrmManagerErrors.EmptyIdentityType1, req.Language);
                    }
                    if (string.IsNullOrEmpty(req.IdentityBackImage))
                    {
                        throw new MellatecException(ExceptionType.Customer, CustomerModule.Customer, CrmManagerErrors.EmptyIdentityType2, req.Language);
                    }
                    if (string.IsNullOrEmpty(req.IdentityHandImage))
                    {
                        throw new MellatecException(ExceptionType.Customer, CustomerModule.Customer, CrmManagerErrors.EmptyIdentityType3, req.Language);
                    }
                    // One COD service row per customer is looked up. A new row starts in Audit
                    // status, with the customer code as creator.
                    var codService = entity.CustomerCodServices.FirstOrDefault(x => x.CustomerId == customer.CustomerId);

                    //添加OR修改申请记录
                    if (codService == null)
                    {
                        codService = new CustomerCodService()
                        {
                            UniqueId = Guid.NewGuid(),
                            CustomerId = customer.CustomerId,
                            CustomerCode = customer.CustomerCode,
                            IsNormal = true,
                            OperationTime = DateTime.Now,
                            CreatedOn = DateTime.Now,
                            CreatedByName = customer.CustomerCode,
                            Remark = $"{customer.CustomerName}申请开通COD服务",
                            ApplyStatu = (byte)CustomerCodApplyStatus.Audit
                        };

                        entity.CustomerCodServices.AddObject(codService);
                    }

                    // These lines also run for an existing row, so resubmitting after a rejection
                    // or a closure puts the application back into Audit and marks it active.
                    codService.IsNormal = true;
                    codService.ApplyStatu = (byte)CustomerCodApplyStatus.Audit;
                    codService.ModifiedOn = DateTime.Now;
                    codService.ModifiedByName = customer.CustomerCode;

                    //添加OR修改身份信息
                    var aywoss = new PelbeRex.BasicApi.BLL.AliYunBasicOssUploadFile(CatalogType.COD_File);
                    var IdentityFrontImage = aywoss.GetOssUrl(req.IdentityFrontImage);
                    var IdentityBackImage = aywoss.GetOssUrl(req.IdentityBackImage);
                    var IdentityHandImage = aywoss.GetOssUrl(req.IdentityHandImage);

                    // The identity row is keyed by the service's UniqueId. For a service created
                    // just above, that id is not yet saved, so the lookup finds nothing and a new
                    // identity row is added.
                    var codIdentity = entity.CustomerCodIdentities.FirstOrDefault(p => p.CodServiceId == codService.UniqueId);
                    if (codIdentity == null)
                    {
                        codIdentity = new CustomerCodIdentity()
                        {
                            UniqueId = Guid.NewGuid(),
                            CodServiceId = codService.UniqueId,
                            CustomerId = customer.CustomerId,
                            CreatedOn = DateTime.Now,
                            CreatedById = customer.CustomerId,
                        };

                        entity.CustomerCodIdentities.AddObject(codIdentity);
                    }
                    // All submitted fields overwrite the stored identity, including optional ones
                    // sent as empty.
                    codIdentity.RealName = req.RealName;
                    codIdentity.Mobile = req.Mobile;
                    codIdentity.BankCardNumber = req.BankCardNumber;
                    codIdentity.BankName = req.BankName;
                    codIdentity.BranchBankName = req.BranchBankName;
                    codIdentity.IdentityType = req.IdentityType;
                    codIdentity.IdentityNumber = req.IdentityNumber;
                    codIdentity.IdentityExpired = req.IdentityExpired;
                    codIdentity.IdentityFrontImage = IdentityFrontImage;
                    codIdentity.IdentityBackImage = IdentityBackImage;
                    codIdentity.IdentityHandImage =IdentityHandImage;
                    codIdentity.ModifiedOn = DateTime.Now;
                    codIdentity.ModifiedById = customer.CustomerId;

                    //操作记录
                    var cl = new CustomerLog()
                    {
                        ID = Guid.NewGuid(),
                        CustomerID = customer.CustomerId,
                        LogTypeID = (byte)CustomerLogTypeADO.Cod_type.title,//26
                        CreatedOn = DateTime.Now,
                        CreatedById = (int)customer.CustomerId,
                        CreatedByName = customer.CustomerName,
                        IPAddress = "申请COD服务"
                    };

                    entity.CustomerLogs.AddObject(cl);
                    entity.SaveChanges();
                }
            }
            catch (MellatecException ex1)
            {
                // This rethrows the same MellatecException so its localized error reaches the caller.
                throw ex1;
            }
            catch (Exception ex)
            {
                // Only the message is written to the trace. The caller receives a generic SysError
                // without the original details.
                Mellatec.Trace.ServerSide.Instance.Info($"身份信息登记失败，失败原因：{ex.Message}");
                throw new MellatecException(ExceptionType.Forbidden, CustomerModule.Customer, CommonErrors.SysError, req.Language);
            }
        }

        /// <summary>
        /// 获取货到付款身份信息
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public static CustomerCodIdentityResponse GetCodIdentity(long customerId, string language)
        {
            // An empty response is returned when the customer has no COD service row, so callers
            // cannot tell "never applied" from a blank record except by missing fields.
            var response = new CustomerCodIdentityResponse();
            using (var entity = new ErpEntities())
            {
                var customerEntity = entity.Customers.FirstOrDefault(x => x.CustomerId == customerId);
                if (customerEntity == null)
                {
                    throw new MellatecException("客户信息不存在！");
                }
                var service = entity.CustomerCodServices.FirstOrDefault(x => x.CustomerId == customerId);
                if (service == null)
                {
                    return response;
                }
                // A null ApplyStatu is reported as Audit.
                response.AuditStatus = service.ApplyStatu ?? (byte)CustomerCodApplyStatus.Audit;
                response.AuditRemark = service.Remark;

                // Audit status and remark are returned even when no identity row exists.
                var entity2 = entity.CustomerCodIdentities.FirstOrDefault(x => x.CodServiceId == service.UniqueId);
                if (entity2 == null)
                {
                    return response;
                }

                response.RealName = entity2.RealName;
                response.Mobile = entity2.Mobile;
                response.BankCardNumber = entity2.BankCardNumber;
                response.BankName = entity2.BankName;
                response.BranchBankName = entity2.BranchBankName;
                response.IdentityType = entity2.IdentityType;
                response.IdentityNumber = entity2.IdentityNumber;
                response.IdentityExpired = entity2.IdentityExpired;
                response.IdentityFrontImage = entity2.IdentityFrontImage;
                response.IdentityBackImage = entity2.IdentityBackImage;
                response.IdentityHandImage = entity2.IdentityHandImage;

                //审核未通过原因
                var rejectionReasonList = new List<Rejection>();
                // Rejection reasons are loaded only when the application failed audit. For every
                // other status the list is empty.
                if (service.ApplyStatu == (byte)CustomerCodApplyStatus.AuditFaild)
                {
                    // Each rejection is joined to its dictionary entry by type value, within the
                    // 拒绝理由 dictionary type. The reason text is picked by language: "KH" gives
                    // KHName, "EN" gives EnName, and anything else gives CnName. The comparison
                    // uses ToUpper, so "en" also matches.
                    rejectionReasonList = entity.CustomerCodApplyRejections
                        .Join(entity.Base_Dictionary, a => new { RejectionType = (int)a.RejectionType, Type = (int?)(byte)BasicDictionaryType.拒绝理由 }, b => new { RejectionType = b.Value, Type = b.Type },
                            (a, b) => new { a, b })
                        .Where(h => h.a.CodServiceId == service.UniqueId)
                        .Select(h => new Rejection() { RejectionType = h.a.RejectionType, RejectionReason = language.ToUpper() == "KH" ? h.b.KHName : (language.ToUpper() == "EN" ? h.b.EnName : h.b.CnName) })
                        .ToList();
                    foreach (var item in rejectionReasonList)
                    {
                        // Tags each reason with the response field it refers to, so a client can
                        // mark that field. Unmatched types get an empty string.
                        item.RejectionColumn = GetRejectionColumn(item.RejectionType);
                    }
                }

                response.RejectionReasons = rejectionReasonList;
                return response;
            }
        }

        /// <summary>
        /// 获取字段名称
        /// </summary>
        /// <param name="rejectionType"></param>
        /// <returns></returns>
        private static string GetRejectionColumn(byte rejectionType)
        {
            // Returns the name of the CustomerCodIdentityResponse property that a rejection type
            // applies to. Any type not listed here maps to an empty string.
            switch (rejectionType)
            {
                case (byte)BasicDictionaryType.拒绝理由_姓名: //姓名
                    return "RealName";
                case (byte)BasicDictionaryType.拒绝理由_电话: //电话
                    return "Mobile";
                case (byte)BasicDictionaryType.拒绝理由_身份证有效期: //身份证有效期
                    return "IdentityExpired";
                case (byte)BasicDictionaryType.拒绝理由_身份证正面照: //身份证正面照
                    return "IdentityFrontImage";
                case (byte)BasicDictionaryType.拒绝理由_身份证背面照: //身份证背面照
                    return "IdentityBackImage";
                case (byte)BasicDictionaryType.拒绝理由_手持身份证照: //手持身份证照
                    return "IdentityHandImage";
                default:
                    return "";
            }
        }


        /// <summary>
        /// 获取客户身份认证信息
        /// </summary>
        /// <param name="customer_id"></param>
        /// <returns></returns>
        public static CustomerIdentityInfoResponse GetCustomerIdentityInfo(long customer_id, string language)
        {
            // IsIdentity is true whenever the procedure returns a row, whatever its status. The
            // StatuId and StatuName fields carry the actual state.
            CustomerIdentityInfoResponse response = new CustomerIdentityInfoResponse();
            SqlParameter[] parameters =
            {
                new SqlParameter("@CustomerId", customer_id),
                new SqlParameter("@Language",language)
            };
            DataTable dt = DB.GetData(DB.DataBase.Member, "dbo.GetCustomerIdentityInfo", parameters);
            if (dt.Rows.Count > 0)
            {
                response.IsIdentity = true;
                DataRow row = dt.Rows[0];
                response.Birthday = row["Birthday"].ToString();
                response.Name = row["Name"].ToString();
                response.SexType = row["SexType"].ToString();
                // The direct (byte) casts need tinyint columns that are never null. A DBNull or a
                // wider integer type throws InvalidCastException.
                response.SexTypeId = (byte)row["SexTypeId"];
                response.StatuId = (byte)row["StatuId"];
                response.Status = row["StatuName"].ToString();
                response.IDCard = row["IDCard"].ToString();
                response.IDCardFrontPath = row["IDCardFrontPath"].ToString();
                response.IDCardEndPath = row["IDCardEndPath"].ToString();
                response.IDCardHoldPath = row["IDCardHoldPath"].ToString();
            }
            else
            {
                response.IsIdentity = false;
            }
            return response;
        }
        /// <summary>
        /// 获取默认地址
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="country_code"></param>
        /// <returns></returns>
        public static GetCustomerDefaultAddressResponse GetCusstomerDefaultAddress(long customer_id, string country_code, string language)
        {
            // With no default address the response comes back empty rather than throwing.
            // AddressId needs a non-null bigint column when a row is returned.
            GetCustomerDefaultAddressResponse response = new GetCustomerDefaultAddressResponse();
            SqlParameter[] parameters =
            {
                new SqlParameter("@CustomerId", customer_id),
                new SqlParameter("@CountryCode",country_code),
                new SqlParameter("@Language",language)
            };
            DataTable dt = DB.GetData(DB.DataBase.Member, "dbo.GetCustomerDefaultReceiveAddress", parameters);
            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                response.ReceiverName = row["ReceiverName"].ToString();
                response.Address = row["Address"].ToString();
                response.Mobile = row["Mobile"].ToString();
                response.AddressId = (long)row["AddressId"];
            }
            return response;
        }
        /// <summary>
        /// 获取员工列表
        /// </summary>
        /// <param name="website_id"></param>
        /// <returns></returns>
        public static CustomerLoginAccountAddResponse GetFrontWebsiteEmployeeListById(int website_id)
        {
            // Maps each employee row the same way as GetFrontWebsiteEmployeeList below. Only the
            // filter and the procedure differ. An empty result gives an empty list.
            CustomerLoginAccountAddResponse response = new CustomerLoginAccountAddResponse();
            SqlParameter[] parameters =
            {
                    new SqlParameter("@WebsiteId",website_id)
                };
            DataTable dt = DB.GetData(DB.DataBase.Passport, "dbo.GetFrontWebsiteEmployeeListById", parameters);
            List<EmployeesAccount> accountlist = new List<EmployeesAccount>();
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    EmployeesAccount account = new EmployeesAccount();
                    account.EmployeeId = long.Parse(row["EmployeeId"].ToString());
                    account.FirstName = row["FirstName"].ToString();
                    account.EmployeeNo = row["EmployeeNo"].ToString();
                    // JobTitleId must be numeric text, or int.Parse throws and the whole list
                    // fails.
                    account.JoTitleId = int.Parse(row["JobTitleId"].ToString());
                    account.LastName = row["LastName"].ToString();
                    accountlist.Add(account);
                }
            }
            response.EmployessList = accountlist;
            return response;
        }
        /// <summary>
        /// 获取员工列表
        /// </summary>
        /// <param name="country_code"></param>
        /// <returns></returns>
        public static CustomerLoginAccountAddResponse GetFrontWebsiteEmployeeList(string country_code)
        {
            // Filters employees by country code instead of website id, and returns an empty list
            // when nothing matches.
            CustomerLoginAccountAddResponse response = new CustomerLoginAccountAddResponse();
            SqlParameter[] parameters =
            {
                new SqlParameter("@CountryCode",country_code)
            };
            DataTable dt = DB.GetData(DB.DataBase.Passport, "dbo.GetFrontWebsiteEmployeeList", parameters);
            List<EmployeesAccount> accountlist = new List<EmployeesAccount>();
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    EmployeesAccount account = new EmployeesAccount();
                    account.EmployeeId = long.Parse(row["EmployeeId"].ToString());
                    account.FirstName = row["FirstName"].ToString();
                    account.EmployeeNo = row["EmployeeNo"].ToString();
                    account.JoTitleId = int.Parse(row["JobTitleId"].ToString());
                    account.LastName = row["LastName"].ToString();
                    accountlist.Add(account);
                }
            }
            response.EmployessList = accountlist;
            return response;
        }
        /// <summary>
        /// 修改账号信息
        /// </summary>
        /// <param name="customer_name"></param>
        /// <param name="birthday"></param>
        /// <param name="sex"></param>
        public static int UpdateCustomerInfo(string customer_name, string birthday, string sex, string language)
        {
            // The customer is taken from the current HTTP user, so this only works inside an
            // authenticated request whose identity is a MellatecIdentity.
            var userIdentity = (Mellatec.Security.MellatecIdentity)System.Web.HttpContext.Current.User.Identity;
            // The customer id comes from the signed-in identity, not from a parameter, so a caller
            // can only edit its own account.
            var customer = userIdentity.Customer;
            long customerId = userIdentity.Customer.CustomerId;
            using (var entity = new ErpEntities())
            {
                // An empty name falls back to "Guest" plus the id. Customer 1024 becomes
                // "Guest1024".
                customer_name = string.IsNullOrEmpty(customer_name) ? "Guest" + customerId.ToString() : customer_name;
                // Convert.ToDateTime parses with the current culture and throws FormatException
                // for unparseable text. An empty string clears the birthday.
                DateTime? Birth = string.IsNullOrEmpty(birthday) ? null : Convert.ToDateTime(birthday);
                // Convert.ToBoolean accepts only "true" or "false" in any letter case, so text
                // like "1" throws FormatException. An empty string clears the value.
                bool? Sex = string.IsNullOrEmpty(sex) ? null : Convert.ToBoolean(sex);
                var sql = entity.MemberLoginAccounts.FirstOrDefault(o => o.CustomerId == customerId);
                if (sql != null)
                {
                    // The name is written both to the linked Customer and to the login account, so
                    // both records stay in step.
                    sql.Customer.CustomerName = customer_name;
                    sql.CustomerName = customer_name;
                    sql.Sex = Sex;
                    sql.Birthday = Birth;
                    if (entity.SaveChanges() > 0)
                    {
                        var customerCacheService = Mellatec.Kernel.GetService<ICenterCacheService>();
                        // After a successful save the cached customer is rebuilt, so
                        // GetCustomerFullInfo returns the new name, sex and birthday.
                        CustomerInfoCacheManager.InitCustomerInRedis(customerCacheService, customerId);
                        return 1;
                    }
                    else
                        return 0;
                }
                else
                {
                    throw new MellatecException(ExceptionType.NotFound, CustomerModule.Account, CrmManagerErrors.NoExist2, language);
                }
            }
        }
        //检查是否已存在客户账号
        public static bool ValidationMobile(string mobile, int websiteId)
        {
            
            CustomerLoginAccountAddResponse resCustomerLoginAccount = new CustomerLoginAccountAddResponse();
            resCustomerLoginAccount.CustomerLoginAccount = new CustomerLoginAccount();
            using (var entity = new ErpEntities())
            {
                // Leading zeros are stripped before comparing, so "0123456" is looked up as
                // "123456". Only accounts stored without leading zeros can match. mobile must not
                // be null.
                mobile = mobile.TrimStart('0');
                MemberLoginAccount sql = entity.MemberLoginAccounts.FirstOrDefault(p => p.Mobile == mobile &&
                p.WebsiteId == websiteId);
                // Returns true when any login account on that website already uses the number.
                if (sql == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// 客户资金安全是否锁检查
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="type_id"></param>
        /// <returns></returns>
        public static CustomerPwdIsLockResponse GetCustomerPwdIsLock(long customer_id, string type_id)
        {
            CustomerPwdIsLockResponse response = new CustomerPwdIsLockResponse();
            SqlParameter[] parameters =
            {
                new SqlParameter("@CustomerId", customer_id),
                new SqlParameter("@TypeId", type_id)
            };

            // Reads Rows[0] of the first table without a count check, so the procedure is expected
            // to return one row.
            DataTable dt = DB.GetDataSet(DB.DataBase.Member, "dbo.CheckCustomerPwdIsLockByType", parameters).Tables[0];
            // LockTime is set only when the column has a value. DateTime.Parse uses the current
            // culture.
            if (!string.IsNullOrEmpty(dt.Rows[0]["LockTime"].ToString()))
            {
                response.LockTime =DateTime.Parse( dt.Rows[0]["LockTime"].ToString());
            }
            // IsLock is true only when the column text is exactly "1".
            response.IsLock = dt.Rows[0]["IsLock"].ToString() == "1" ? true : false;
            return response;
        }

        /// <summary>
        /// 货到付款设置
        /// </summary>
        /// <returns></returns>
        public static CustomerCodServiceResponse GetCustomerCodServiceInfo(long customer_id,string language)
        {
            CustomerCodServiceResponse response = new CustomerCodServiceResponse();
            using (var erp = new ErpEntities())
            {
                // Without a COD service row the method returns a response with default values
                // instead of throwing.
                var info = erp.CustomerCodServices.FirstOrDefault(p => p.CustomerId == customer_id);
                if (info != null)
                {
                    response.IsNormal = info.IsNormal;
                    response.FeeRate = info.FeeRate;
                    response.OperationTime = info.OperationTime;
                    response.MinCodAmount = info.MinCodAmount;
                    response.MaxCodAmount = info.MaxCodAmount;
                }
                return response;
            }
        }
    }
}
