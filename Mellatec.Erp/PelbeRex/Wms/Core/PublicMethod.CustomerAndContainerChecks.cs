/*
 * Groups warehouse helper routines behind one partial class. Customer checks call stored
 * procedures or query the entity context, and record builders create tracked rows in a context the
 * caller passes in. Only CreateAsyncPrcessingRecord saves; every other builder leaves the
 * SaveChanges call to the caller. A per-warehouse daily pickup counter lives in the shared cache
 * under a process-wide lock and is seeded from the database when the cache is empty. The
 * container-lock checks walk a chain of lookups (stock-in order → box → collect box → check record
 * → car record lock), and each step opens and disposes its own context. The file also has a
 * reflection-based list-to-DataTable converter, a billing label builder and small types shaped for
 * a text notice payload.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Framework;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Storage = Mellatec.Api.Domain.Storage;
using Warehouse = Mellatec.Data.Passport.SqlClient.Warehouse;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using TransportPackage = Mellatec.Data.SqlClient.TransportPackage;

namespace PelbeRex.Wms.Core
{

    /// <summary>
    /// 公共方法类,将通用的方法放在该类中
    /// </summary>
    public partial class PublicMethod
    {
        #region 方法

        /// <summary>
        /// 拒绝客户签收（港仓）
        /// </summary>
        public static void CheckCustomerIsRefuse(string customer_code, int ware_id, byte type_id)
        {
            #region 参数
            SqlParameter[] condition = new SqlParameter[]{
                new SqlParameter("@CustomerCode",customer_code),
                new SqlParameter("@WareId",ware_id),
                new SqlParameter("@TypeId",type_id)
            };
            #endregion
            // Reads from the read-only database and looks only at the first row's Refused column.
            // Only the exact text "1" counts as refused, so no rows or any other value lets the
            // method return normally.
            DataTable data = DB.GetData(DB.DataBase.ErpReadOnly, "dbo.CheckCustomerIsRefusedByWarehouse", condition);
            if (data.Rows.Count > 0)
            {
                if (data.Rows[0]["Refused"].ToString() == "1")
                {
                    // Refusal is reported only through this exception, since the method returns
                    // nothing; callers depend on it propagating to stop the intake.
                    throw new Exception("该客户的包裹拒绝签收进入系统");
                }
            }
        }

        /// <summary>
        /// 获取某网站、运输方式的客户唛头
        /// </summary>
        /// <param name="websiteId"></param>
        /// <param name="freightTypeId"></param>
        /// <returns></returns>
        public static string GetShippingMarkByWebsiteAndFreightType(int websiteId, int wareId, byte freightTypeId)
        {
            #region 参数
            SqlParameter[] condition = new SqlParameter[]{
                new SqlParameter("@WebsiteId",websiteId),
                new SqlParameter("@FreightTypeId",freightTypeId),
                new SqlParameter("@WareId",wareId)
            };
            #endregion
            // Only the first row is used. With no rows the result is an empty string rather than
            // null, and a DBNull column also converts to an empty string.
            DataTable data = DB.GetData(DB.DataBase.ErpReadOnly, "dbo.GetShippingMarkByWebsiteAndFreightType", condition);
            string markCode = string.Empty;
            if (data.Rows.Count > 0)
            {
                markCode = data.Rows[0]["ShippingMark"].ToString();
            }
            return markCode;
        }

        /// <summary>
        /// 判断客户是否是配送服务（港仓）
        /// </summary>
        /// <param name="db"></param>
        /// <param name="customerId"></param>
        /// <returns></returns>
        public static bool CheckCustomerIsDistributionSerive(ErpEntities db, long customerId, out byte? deliveryServiceTypeId)
        {
            // The out parameter is null only when the customer has no active mapping, which lets
            // callers tell "no service" apart from "active but not PeiSong".
            bool isService = false;
            deliveryServiceTypeId = null;
            // Takes the first active (IsNormal) mapping. No ordering is applied, so if several
            // active rows exist, the one chosen depends on database order.
            Customer2DistributionServices customerDistribution = db.Customer2DistributionServices.FirstOrDefault(p => p.CustomerId == customerId && p.IsNormal == true);
            if (customerDistribution != null)
            {
                // Only the PeiSong type makes the result true. Any other active type still returns
                // false, but its type id is still written to the out parameter below.
                if (customerDistribution.DeliveryServiceTypeId == (byte)DeliveryServiceType.PeiSong)
                {
                    isService = true;
                }
                deliveryServiceTypeId = customerDistribution.DeliveryServiceTypeId;
            }
            return isService;
        }

        /// <summary>
        /// 判断客户是否是配送服务
        /// </summary>
        /// <param name="db"></param>
        /// <param name="customerId"></param>
        /// <returns></returns>
        public static Core.Domain.DistributionServiceDto CheckCustomerIsDistributionSerive(ErpEntities db, long customerId)
        {
            // Same lookup as the overload above, but returns every flag in one DTO instead of a
            // bool plus an out value.
            Core.Domain.DistributionServiceDto service_dto = new Core.Domain.DistributionServiceDto();
            Customer2DistributionServices customer_distribution = db.Customer2DistributionServices.FirstOrDefault(p => p.CustomerId == customerId && p.IsNormal == true);
            if (customer_distribution != null)
            {
                service_dto.IsNormal = true;
                if (customer_distribution.DeliveryServiceTypeId == (byte)DeliveryServiceType.PeiSong)
                {
                    service_dto.IsPeiSong = true;
                }
                else
                {
                    service_dto.IsPeiSong = false;
                }
                service_dto.DeliveryServiceTypeId = customer_distribution.DeliveryServiceTypeId;
                // A null flag on an active mapping defaults to true. For example, IsAutoDelivery
                // null with IsAutoDeduction false gives true and false.
                service_dto.IsAutoDelivery = customer_distribution.IsAutoDelivery.HasValue ? customer_distribution.IsAutoDelivery.Value : true;
                service_dto.IsAutoDeduction = customer_distribution.IsAutoDeduction.HasValue ? customer_distribution.IsAutoDeduction.Value : true;
            }
            else
            {
                // With no active mapping, both automation flags are forced to false.
                // DeliveryServiceTypeId and IsPeiSong stay at the DTO's defaults.
                service_dto.IsNormal = false;
                service_dto.IsAutoDelivery = false;
                service_dto.IsAutoDeduction = false;
            }
            return service_dto;
        }

        /// <summary>
        /// 保存责任人服务箱号信息
        /// </summary>
        /// <param name="db"></param>
        /// <param name="customerCode">责任人编号</param>
        /// <param name="boxNo">箱号</param>
        /// <param name="deliveryServiceTypeId">配送服务类型id</param>
        /// <param name="isAutoDelivery">该配送服务是否自动推送出库面单</param>
        /// <param name="isAutoDeduction">该配送服务是否要自动生成扣款单</param>
        public static void CreateDistributionServiceBox(ErpEntities db, string customerCode, string boxNo, byte? deliveryServiceTypeId, bool isAutoDelivery, bool isAutoDeduction)
        {
            // The row is only added to the context here and is not written until the caller saves.
            // Creator fields come from the current passport user, so a signed-in user context must
            // exist.
            DistributionServiceBox tempDistributionServiceBox = new DistributionServiceBox()
            {
                UniqueId = Guid.NewGuid(),
                CustomerCode = customerCode,
                BoxSerialNo = boxNo,
                IsAutoDeduction = isAutoDeduction,
                IsAutoDelivery = isAutoDelivery,
                CreatedOn = DateTime.Now,
                CreatedById = Mellatec.Passport.Client.PassportContext.Current.User.UserId,
                CreatedByName = Mellatec.Passport.Client.PassportContext.Current.User.NativeName,
                DeliveryServiceTypeId = deliveryServiceTypeId.HasValue ? deliveryServiceTypeId.Value : (byte)4,
            };
            db.DistributionServiceBoxes.AddObject(tempDistributionServiceBox);
        }

        /// <summary>
        /// 创建临时入库单
        /// </summary>
        /// <param name="db"></param>
        /// <param name="uniqueId"></param>
        /// <param name="stockInOrderId"></param>
        /// <param name="purchaseOrderNo"></param>
        /// <param name="customerCode"></param>
        /// <param name="warehouseId"></param>
        /// <param name="expressOrderId"></param>
        /// <param name="createdOn"></param>
        /// <param name="packageSourceId"></param>
        /// <param name="vipCode"></param>
        /// <param name="stockInSerialNo"></param>
        /// <param name="transnationalFreightTypes"></param>
        /// <param name="targetWarehouseId">目标仓库</param>
        public static TempStockInOrder CreateTempStockInOrder(ErpEntities db, Guid uniqueId, long stockInOrderId, string purchaseOrderNo,
            string customerCode, int warehouseId, long expressOrderId, DateTime createdOn, byte packageSourceId, string vipCode, string stockInSerialNo,
            string transnationalFreightTypes, int? targetWarehouseId, string customerOrderNo)
        {
            // Each call gets a fresh UniqueId. The caller's uniqueId is stored as
            // StockInOrderUniqueId, which links this temporary row back to its stock-in order.
            TempStockInOrder Temp = new TempStockInOrder();
            Temp.UniqueId = Guid.NewGuid();
            Temp.StockInOrderUniqueId = uniqueId;
            Temp.StockInOrderId = stockInOrderId;
            Temp.PurchaseOrderNo = purchaseOrderNo;
            Temp.CustomerCode = customerCode;
            Temp.WarehouseId = warehouseId;
            Temp.ExpressOrderId = expressOrderId;
            Temp.CreatedOn = createdOn;
            Temp.PackageSourceId = packageSourceId;
            // VipCode is assigned only when non-empty, so an empty string leaves the entity's
            // default value untouched.
            if (!string.IsNullOrEmpty(vipCode))
            {
                Temp.VipCode = vipCode;
            }
            Temp.StockInSerialNo = stockInSerialNo;
            Temp.TransnationalFreightTypes = transnationalFreightTypes;
            Temp.TargetWarehouseId = targetWarehouseId;
            Temp.CustomerOrderNo = customerOrderNo;
            // Added but not saved. The entity is returned so the caller can adjust it before
            // SaveChanges.
            db.TempStockInOrders.AddObject(Temp);
            return Temp;
        }

        /// <summary>
        /// 运输方式报价类
        /// </summary>
        private class TransportCompare : IEqualityComparer<TransportPackage>
        {
            /// <summary>
            /// Two packages are equal when DistrictId, Address and ReceiverName all match. Two null
            /// references count as equal; a null compared with a non-null counts as unequal.
            /// </summary>
            public bool Equals(TransportPackage x, TransportPackage y)
            {
                //Check whether the compared objects reference the same data.
                if (Object.ReferenceEquals(x, y)) return true;

                //Check whether any of the compared objects is null.
                if (Object.ReferenceEquals(x, null) || Object.ReferenceEquals(y, null)) return false;

                // String == here is an exact, case-sensitive comparison, so addresses that differ
                // only in case or spacing are distinct.
                return x.DistrictId == y.DistrictId && x.Address == y.Address && x.ReceiverName == y.ReceiverName;
            }

            // If Equals() returns true for a pair of objects 
            // then GetHashCode() must return the same value for these objects.
            public int GetHashCode(TransportPackage example)
            {
                //Check whether the object is null
                if (Object.ReferenceEquals(example, null)) return 0;

                // The hash uses only DistrictId, which stays consistent with Equals because equal
                // items always share it. Packages in one district with different addresses hash
                // alike and are separated by Equals.
                return example.DistrictId.GetHashCode();
            }
        }

        /// <summary>
        /// 判断非该客户的组合上架
        /// </summary>
        public bool CheckCustomerIsCombine(ErpEntities db, long customerId)
        {
            // Unlike the static helpers, this and several following methods are instance members
            // and need a PublicMethod object.
            bool isCombine = false;
            // Takes the first active combine row for the customer, with no ordering applied.
            AgentCustomerCombine temp_combine_obj = db.AgentCustomerCombines.FirstOrDefault(p => p.CustomerId == customerId && p.IsNormalWorking == true);
            if (temp_combine_obj != null)
            {
                // A matching row needs ExecTime set, since .Value is read without a check.
                // Combining starts only once local time reaches ExecTime: with ExecTime at 10:00,
                // a call at 09:59 gives false and one at 10:00 gives true.
                if (DateTime.Now >= temp_combine_obj.ExecTime.Value)
                {
                    isCombine = true;
                }
            }
            return isCombine;
        }

        /// <summary>
        /// 判断客户是否是配送服务
        /// </summary>
        public bool CheckCustomerDistributionService(ErpEntities db, long customerId)
        {
            bool isDistribution = false;
            // Any active mapping counts here, whatever its type. The overloads above instead also
            // require the PeiSong type.
            Customer2DistributionServices Customer_distribution = db.Customer2DistributionServices.FirstOrDefault(p => p.CustomerId == customerId && p.IsNormal == true);
            if (Customer_distribution != null)
            {
                isDistribution = true;
            }
            return isDistribution;
        }

        /// <summary>
        /// 创建包裹组合记录
        /// </summary>
        /// <param name="db"></param>
        /// <param name="expressNo"></param>
        /// <param name="expressOrderId"></param>
        /// <param name="name"></param>
        /// <param name="remark"></param>
        public void CreateCombinePackage(ErpEntities db, int wareId, string customerCode, string expressNo, long expressOrderId, string name, string remark)
        {
            Guid? recordUniqueId = null;
            // An open record is one with IsEnd false, no StockOutOn and the same warehouse. This
            // query reads the database, so a record added in this context but not yet saved is not
            // found, and a second call before saving creates another record.
            PackageCombineRecord recordEntity = db.PackageCombineRecords.FirstOrDefault(p => p.CustomerCode == customerCode && p.IsEnd == false && !p.StockOutOn.HasValue && p.WarehouseId == wareId);
            if (recordEntity == null)
            {
                // A new record ends at 14:00 local time two days after today. For example, one
                // created any time on day D ends at D+2 14:00.
                recordEntity = new PackageCombineRecord()
                {
                    UniqueId = Guid.NewGuid(),
                    CustomerCode = customerCode,
                    CreatedOn = DateTime.UtcNow.AddHours(8),
                    CreatedByName = name,
                    EndTime = DateTime.Now.Date.AddDays(2).AddHours(14),
                    IsEnd = false,
                    StartTime = DateTime.UtcNow.AddHours(8),
                    WarehouseId = wareId,
                    Remark = remark
                };
                // The id is taken before AddObject so the detail row below can point at the record
                // without a save in between.
                recordUniqueId = recordEntity.UniqueId;

                db.PackageCombineRecords.AddObject(recordEntity);
            }
            else
            {
                recordUniqueId = recordEntity.UniqueId;
            }
            // Every call adds one detail row. Calling twice with the same express number adds two
            // details; nothing checks for duplicates.
            PackageCombineDetail combineEntity = new PackageCombineDetail()
            {
                UniqueId = Guid.NewGuid(),
                ExpressNo = expressNo,
                ExpressOrderId = expressOrderId,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedByName = name,
                RecordId = recordUniqueId.Value
            };
            db.PackageCombineDetails.AddObject(combineEntity);
        }

        /// <summary>
        /// 创建异步执行操作记录
        /// </summary>
        public static void CreateAsyncPrcessingRecord(ErpEntities db, byte type_id, Guid bussiness_id, long user_id, string user_name)
        {
            AsyncProcessingRecord record = new AsyncProcessingRecord();
            record.UniqueId = Guid.NewGuid();
            record.AsyncTypeId = type_id;
            record.BussinessId = bussiness_id;
            // A null FinishTime marks the operation as not yet processed.
            record.FinishTime = null;
            record.CreatedById = user_id;
            record.CreatedByName = user_name;
            // Both timestamps are UTC plus eight hours, independent of the server's time zone.
            record.CreatedOn = DateTime.UtcNow.AddHours(8);
            record.ModifiedById = user_id;
            record.ModifiedByName = user_name;
            record.ModifiedOn = DateTime.UtcNow.AddHours(8);
            db.AsyncProcessingRecords.AddObject(record);
            // Unlike the other builders in this class, this one saves at once. That also commits
            // any other pending changes already tracked by the caller's context.
            db.SaveChanges();
        }

        /// <summary>
        /// 获取该管理员用户的仓库id
        /// </summary>
        public int GetUserWarehouseId(long user_id)
        {
            //仓库使用对象
            ICenterCacheService cacheService = Kernel.GetService<ICenterCacheService>();
            //登录证书唯一编号缓存名
            string parameter_token_cache_name = "WorkingWare:" + user_id;
            //存在证书唯一编号缓存
            if (cacheService.Contains(parameter_token_cache_name))
            {
                // A cached value is returned without checking the passport database. A changed
                // working warehouse is therefore seen only after the cache entry expires.
                return cacheService.GetObject<int>(parameter_token_cache_name);
            }
            else
            {
                // Cache miss: the working warehouse is read from the passport database in a
                // context disposed right after.
                using (PassportEntities passport = new PassportEntities())
                {
                    // Takes the first row flagged as the user's working warehouse; no ordering is
                    // applied if several are flagged.
                    User2Warehouses record = passport.User2Warehouses.FirstOrDefault(p => p.UserId == user_id && p.IsWorkingWare.HasValue && p.IsWorkingWare == true);
                    if (record != null)
                    {
                        // Cached for 15 hours under the key "WorkingWare:" plus the user id,
                        // shared by every caller of the cache service.
                        cacheService.SetObject(parameter_token_cache_name, record.WarehouseId, DateTime.Now.AddHours(15));
                        return record.WarehouseId;
                    }
                    else
                    {
                        // A user with no working warehouse gets an exception rather than a default
                        // id.
                        throw new Exception("该后台账号未登记所在的仓库");
                    }
                }
            }
        }

        /// <summary>
        /// Static, so every PublicMethod instance shares it. It serializes the counter only within
        /// this process.
        /// </summary>
        private static readonly object ZiTiNumberLock = new object();

        /// <summary>
        /// 获取配送订单 自提单号 上限为999 递增
        /// </summary>
        public int GetDeliveryOrderZiTiNumber(int wareId)
        {
            // Starts at 1 when neither the cache nor the database supplies a previous number, so
            // the first pickup number of a day is 1.
            int number = 1;
            ICenterCacheService cacheService = Kernel.GetService<ICenterCacheService>();
            // The date text follows the current culture. It goes into both the cache key and the
            // procedure parameter, so each warehouse gets a new key, and a restarted sequence,
            // every day.
            string date = DateTime.Now.ToShortDateString();
            string token_id = "DeliveryOrderZiTiNumber" + wareId + date;
            lock (ZiTiNumberLock)
            {
            //获取缓存裡的最新流水號
            if (cacheService.Contains(token_id))
            {
                // The cache is the source of truth once seeded. Each call takes the last number,
                // adds one, and writes it back. The read, remove and set run under a lock, so
                // concurrent callers in this process do not read the same value.
                number = cacheService.GetObject<int>(token_id) + 1;
                // The old entry is removed and then written back with the new number after the
                // branch. This renews its 15-hour expiry on every call.
                cacheService.Remove(token_id);
            }
            else
            {
                #region 参数
                SqlParameter[] parameters = new SqlParameter[]{
                    new SqlParameter("@WarehouseId",wareId),
                    new SqlParameter("@OperationDate",date)
                };
                #endregion
                // On a cache miss (first call of the day, expiry or cache loss), the count is
                // seeded from the writable database. If the stored Number is 41, the result is 42.
                // The cast needs the column to hold an int.
                DataTable dt = DB.GetDataSet(DB.DataBase.Erp, "dbo.GetDeliveryOrderZiTiNumberByDate", parameters).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    number = (int)dt.Rows[0]["Number"] + 1;
                }
            }
            //缓存“最新流水号”
            cacheService.SetObject(token_id, number, DateTime.Now.AddHours(15));
            }
            // The value returned is the one just written to the cache, so the next call in this
            // process continues from it.
            return number;
        }

        /// <summary>
        /// 把集合转换成表DataTable
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="entitys"></param>
        /// <returns></returns>
        public static DataTable ListToDataTable<T>(List<T> entitys)
        {
            // A null or empty list throws, because the column layout is taken from the first
            // element.
            if (entitys == null || entitys.Count < 1)
            {
                throw new Exception("需转换的集合为空");
            }
            //取出一个实体的程序集
            Type entityType = entitys[0].GetType();
            //取出一个实体的所有共有属性
            PropertyInfo[] entityProperties = entityType.GetProperties();
            //生成DataTable的structure
            DataTable dt = new DataTable();
            for (int i = 0; i < entityProperties.Length; i++)
            {
                // Columns are added by name only, which makes them string columns, so property
                // values are stored as text.
                dt.Columns.Add(entityProperties[i].Name);
            }
            //将所有entity添加到DataTable中
            foreach (var entity in entitys)
            {
                //检查所有的的实体都是同一类型
                if (entity.GetType() != entityType)
                {
                    throw new System.Exception("要转换的集合元素类型不一致");
                }
                object[] entityValues = new object[entityProperties.Length];
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    // Values are read in GetProperties order, the same array used to build the
                    // columns, which keeps each value under its own column.
                    entityValues[i] = entityProperties[i].GetValue(entity, null);
                }
                dt.Rows.Add(entityValues);
            }
            return dt;
        }

        /// <summary>
        /// 体积计价订单标签
        /// </summary>
        public string GetPrintSize(decimal weight, decimal volume, byte freight_type_id)
        {
            string sizeString = string.Empty;
            //体积材积
            decimal tempSize = 1.0m;
            // Above 0.0058 m³, volumetric weight is volume × 1,000,000 / 6000, rounded to four
            // places. For example, 0.03 m³ gives 5 kg, so an actual 3 kg parcel bills as 5 kg.
            // Smaller volumes keep the actual weight.
            if (volume > 0.0058m)
            {
                tempSize = Math.Round(volume * 1000000.0m / 6000, 4);
                if (weight < tempSize)
                {
                    weight = tempSize;
                }
            }
            // Billing weight never goes below 1 kg; a 0.4 kg parcel bills as 1 kg.
            if (weight < 1)
            {
                weight = 1.0m;
            }
            // These three freight types are always labelled by weight, whatever the size.
            if (freight_type_id == (byte)FreightType.JdExpress || freight_type_id == (byte)FreightType.ZhongWaiYun || freight_type_id == (byte)FreightType.YouShuContinentalFreight)
            {
                sizeString = "计费重量  " + weight + "KG";
            }
            else
            {
                // For other types, the volume label applies when volume exceeds 0.3 m³ or the
                // already raised weight exceeds 50 kg. For example, 60 kg in 0.1 m³ (600 kg/m³) is
                // labelled 0.1 m³.
                if (volume > 0.3m || weight > 50.0m)
                {
                    // With density above 800 kg/m³, volume is raised to weight / 800. For example,
                    // 400 kg in 0.3 m³ (about 1333 kg/m³) bills as 0.5 m³. A zero or negative
                    // volume is treated as above that density.
                    if (volume <= 0 || weight / volume > 800.0m)
                    {
                        volume = Math.Round(weight / 800.0m, 4);
                    }
                    // The decimal is printed with its default formatting, so a computed value can
                    // show four decimal places.
                    sizeString = "计费体积  " + volume + "m³";
                }
                else
                {
                    // Small, light parcels keep the weight label after the 1 kg minimum.
                    sizeString = "计费重量  " + weight + "KG";
                }
            }
            return sizeString;
        }

        /// <summary>
        /// 柜子资源是否被锁定
        /// </summary>
        public static bool IsLockContainer(Guid uniqueId)
        {
            // A container counts as locked only when a lock row exists for the record id and its
            // LockStatus is 5. A missing row means unlocked.
            StockOutCarRecords2Lock entity = null;
            using (ErpEntities db = new ErpEntities())
            {
                entity = db.StockOutCarRecords2Lock.FirstOrDefault(m => m.RecordId == uniqueId);
            }
            // The entity's fields are read after its context is disposed; only scalar properties
            // are used, so no lazy loading is needed.
            return entity != null && entity.LockStatus == 5;
        }

        /// <summary>
        /// 柜子资源是否被锁定
        /// </summary>
        public static bool IsLockContainerByCheckInfoId(Guid uniqueId)
        {
            // Second link of the chain: maps a check record to its car record, then asks
            // IsLockContainer.
            StockOutCheck2CarRecords entity = null;
            using (ErpEntities db = new ErpEntities())
            {
                entity = db.StockOutCheck2CarRecords.FirstOrDefault(m => m.CheckUniqueId == uniqueId);
            }
            // Short-circuits, so no lock lookup runs when the check record is missing.
            return entity != null && IsLockContainer(entity.CardRecordId);
        }

        /// <summary>
        /// 柜子资源是否被锁定
        /// </summary>
        public static bool IsLockContainerByCollectBoxId(Guid uniqueId)
        {
            // Maps a collect box to its check record. A null CheckUniqueId is replaced with
            // Guid.Empty and still passed down the chain.
            StockOutCollectBox entity = null;
            using (ErpEntities db = new ErpEntities())
            {
                entity = db.StockOutCollectBoxes.FirstOrDefault(m => m.UniqueId == uniqueId);
            }
            if (entity != null)
            {
                return IsLockContainerByCheckInfoId(entity?.CheckUniqueId ?? Guid.Empty);
            }
            return false;
        }

        /// <summary>
        /// 柜子资源是否被锁定
        /// </summary>
        public static bool IsLockContainerByBoxId(Guid uniqueId)
        {
            // Maps a box, by unique id, to its collect box; an unknown box returns false without
            // further lookups.
            StockOutBox entity = null;
            using (ErpEntities db = new ErpEntities())
            {
                entity = db.StockOutBoxes.FirstOrDefault(m => m.UniqueId == uniqueId);
            }
            if (entity != null)
            {
                return IsLockContainerByCollectBoxId(entity?.CollectUniqueId ?? Guid.Empty);
            }
            return false;
        }

        /// <summary>
        /// 柜子资源是否被锁定
        /// </summary>
        public static bool IsLockContainerByBoxId(long boxId)
        {
            // Same step as the Guid overload, but finds the box by its numeric BoxId.
            StockOutBox entity = null;
            using (ErpEntities db = new ErpEntities())
            {
                entity = db.StockOutBoxes.FirstOrDefault(m => m.BoxId == boxId);
            }
            if (entity != null)
            {
                return IsLockContainerByCollectBoxId(entity?.CollectUniqueId ?? Guid.Empty);
            }
            return false;
        }

        /// <summary>
        /// 柜子资源是否被锁定
        /// </summary>
        public static bool IsLockContainerByStockInId(Guid uniqueId)
        {
            // Entry point of the chain from a stock-in order's unique id. One call can open up to
            // five separate contexts before it reaches the lock row.
            StockInOrder entity = null;
            using (ErpEntities db = new ErpEntities())
            {
                entity = db.StockInOrders.FirstOrDefault(m => m.UniqueId == uniqueId);
            }
            if (entity != null)
            {
                // A stock-in order without a BoxId passes 0 to the box lookup, which returns false
                // unless a box with id 0 exists.
                return IsLockContainerByBoxId(entity.BoxId.GetValueOrDefault());
            }
            return false;
        }

        /// <summary>
        /// 柜子资源是否被锁定
        /// </summary>
        public static bool IsLockContainerByStockInId(long stockOrderId)
        {
            StockInOrder entity = null;
            using (ErpEntities db = new ErpEntities())
            {
                // Same walk as the Guid overload, starting from the numeric StockInOrderId.
                entity = db.StockInOrders.FirstOrDefault(m => m.StockInOrderId == stockOrderId);
            }
            if (entity != null)
            {
                return IsLockContainerByBoxId(entity.BoxId.GetValueOrDefault());
            }
            return false;
        }

        /// <summary>
        /// 分拣仓判断是都合并代理商的客户
        /// </summary>
        /// <returns></returns>
        public bool IsOtherAgentWarehouse(int warehouseId)
        {
            // Defaults to false, which also covers a warehouse id that is not found.
            bool search_other_agent_customer = false;
            using (PassportEntities passport = new PassportEntities())
            {
                Warehouse current_warehouse = passport.Warehouses.FirstOrDefault(p => p.WarehouseId == warehouseId);
                if (current_warehouse != null)
                {
                    // Only warehouse types 10 and 15 return true.
                    if (current_warehouse.WarehouseTypeId == 10 || current_warehouse.WarehouseTypeId == 15)
                    {
                        //全部包裹
                        search_other_agent_customer = true;
                    }
                }
            }
            return search_other_agent_customer;
        }

        /// <summary>
        /// 是否是金边代理仓
        /// </summary>
        public bool IsJinBianAgentWarehouse(int warehouseId)
        {
            Guid? tempWarehouseRouteId = null;
            using (PassportEntities passport = new PassportEntities())
            {
                // Route id of the warehouse, but only if the warehouse is not deleted; otherwise
                // it stays null.
                tempWarehouseRouteId = passport.Warehouses.FirstOrDefault(m => m.WarehouseId == warehouseId && m.DeletionStateCode == (byte)DeletionStateCode.NormalData)?.RouteId;
            }
            // Route codes that count as this agent warehouse.
            List<string> jinBianRouteList = new List<string>() { "PP", "PD" };
            using (ErpEntities db = new ErpEntities())
            {

                // The code is upper-cased before matching, so "pp" also matches. If no route is
                // found, null reaches Contains, which returns false because the list holds no
                // null.
                return jinBianRouteList.Contains(db.AbroadTransportationRoutes.FirstOrDefault(m => m.DeletionStateCode == (byte)DeletionStateCode.NormalData && m.UniqueId == tempWarehouseRouteId)?.RouteCode?.ToUpper());
            }
        }

        public static List<Storage> GetDistributionWarehouse()
        {
            // Returns an empty list, never null, when the procedure yields no rows.
            List<Storage> storageList = new List<Storage>();

            #region 参数
            // The user id and language come from the current request context, so the result is
            // specific to the signed-in user.
            SqlParameter[] condition = new SqlParameter[]{
                new SqlParameter("@UserId",MellatecContext.Current.User.UserId),
                new SqlParameter("@Language",MellatecContext.Current.User.Language),
            };
            #endregion
            DataTable data = DB.GetData(DB.DataBase.Erp, "dbo.GetAdminUserWarehouseStorages", condition);
            if (data.Rows.Count > 0)
            {
                foreach (DataRowView item in data.DefaultView)
                {
                    // UniqueId is cast directly and the numeric ids are parsed from text. A DBNull
                    // in any of them throws instead of being skipped.
                    Storage storage = new Storage
                    {
                        UniqueId = (Guid)item["UniqueId"],
                        StorageId = long.Parse(item["StorageId"].ToString()),
                        WareHouseId = long.Parse(item["WarehouseId"].ToString()),
                        SortOrder = long.Parse(item["SortOrder"].ToString()),
                        StorageCode = item["StorageCode"].ToString(),
                        WarehouseName = item["WarehouseName"].ToString(),
                        WareStorage = item["WareStorage"].ToString()
                    };
                    if (!string.IsNullOrEmpty(item["StorageCode"].ToString()))
                    {
                        storage.StorageCode = item["StorageCode"].ToString();
                    }
                    // WebsiteName and WebsiteId are set only when their columns are non-empty.
                    // Otherwise they keep the Storage defaults, and a DBNull reads as empty here.
                    if (!string.IsNullOrEmpty(item["WebsiteName"].ToString()))
                    {
                        storage.WebsiteName = item["WebsiteName"].ToString();
                    }
                    if (!string.IsNullOrEmpty(item["WebsiteId"].ToString()))
                    {
                        storage.WebsiteId = int.Parse(item["WebsiteId"].ToString());
                    }
                    storageList.Add(storage);
                }
            }
            return storageList;
        }

        #endregion
    }

    /// <summary>
    /// 通知企业微信
    /// </summary>
    public class WxNoticeModel
    {
        /// <summary>
        /// The constructor prepares a text message with a fixed list of two mobile numbers to
        /// mention. content stays null until a caller sets it.
        /// </summary>
        public WxNoticeModel()
        {
            msgtype = "text";
            text = new Text();
            text.mentioned_mobile_list = new string[] { "13800000001", "13800000002" };
        }
        /// <summary>
        /// The lower-case property names become the JSON keys as written when serialized with
        /// default Newtonsoft settings.
        /// </summary>
        public string msgtype { get; set; }

        public Text text { get; set; }


    }

    /// <summary>
    /// Body of the text message: the message content plus the mobile numbers to mention.
    /// </summary>
    public class Text
    {
        public string content { get; set; }

        public string[] mentioned_mobile_list { get; set; }
    }

    /// <summary>
    /// Has no members beyond an empty parameterless constructor.
    /// </summary>
    public class ReportSCredentials
    {
        public ReportSCredentials()
        {
        }
    }
}
