/*
 * Prices, charges and signs in express packages. Freight and insurance helpers read
 * InsurancePriceRules or call JEWELERP stored procedures, take a result code from the first cell
 * of the first row, turn error codes into exceptions and return a positive amount. Sign-in methods
 * mark third-party and tracked packages as received, creating express orders through other
 * services when none exists yet. Payment methods gather positive fee rows from
 * PackageItem2FinanceDetails that HasPaymentRecord does not report as paid, charge a customer
 * through IPayService, link each fee to an ExpressPaymentRecord and then copy fees into balance
 * item details. Methods that take an ErpEntities argument work inside the caller's context; the
 * entry points open and save their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Express;
using Mellatec.Data.SqlClient;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Framework;
using Mellatec.Framework.Entities;
using Mellatec.Api.Enums;
using System.Data.SqlClient;
using System.Collections.Concurrent;
using Newtonsoft.Json;
using System.Data;
using Pelberex.Shop.Data.SqlClient;
using Mellatec.Wms.Contracts;
using Mellatec.Api.Request;
using Mellatec.Api.Response.ExternalWarehouse;
using Mellatec.Api.Response.Admin;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Exceptions;
using Mellatec.Api.Eto;
using Mellatec.Api.Response.Express;
using static Mellatec.Server.Services.Common.Enums.OtherModel;
using System.Configuration;
using Galrenex.Framework.Rabbit;
using PelbeRex.Data.Finance.SqlClient;
using PelbeRex.Wms.Core;
using PelbeRex.Wms.Core.Domain;

namespace PelbeRex.Wms.Services
{
    public partial class ExpressService : Mellatec.Server.Services.Contracts.IExpressService
    {

        /// <summary>
        /// Resolved from the Kernel once per service instance and used by BatchExpressPay;
        /// DoPaymentRecord resolves its own IPayService instead.
        /// </summary>
        private Mellatec.Finance.Contracts.IPayService Payservice = Mellatec.Kernel.GetService<Mellatec.Finance.Contracts.IPayService>();
        /// <summary>
        /// Used by both balance-sync blocks to turn each fee row into a balance item detail under
        /// an existing charge.
        /// </summary>
        private Mellatec.Server.Services.Contracts.IFinanceAmountsServices finService = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.IFinanceAmountsServices>();

        /// <summary>
        /// 保价货值保费
        /// </summary>
        /// <param name="type_id"></param>
        /// <param name="good_amount"></param>
        /// <param name="currency_code"></param>
        /// <returns></returns>
        public decimal GetTransportPackageFeeAmount(ErpEntities db, byte type_id, decimal good_amount, string currency_code)
        {
            // Stays 0 when no rule matches or when a matching rule has neither FixedPrice nor
            // FixedRate, and the zero is rejected below.
            decimal amount = 0;

            // The first rule whose range holds the goods value wins; a fixed price takes priority
            // over a rate.
            var rule = db.InsurancePriceRules.FirstOrDefault(p => p.TypeId == type_id
                && p.CurrencyCode == currency_code && p.StartAmount <= good_amount
                && p.EndAmount >= good_amount);
            // Both range ends are inclusive, so a goods value exactly on a boundary shared by two
            // rules matches whichever row the query returns first, as FirstOrDefault here has no
            // ordering.
            if (rule != null)
            {
                if (rule.FixedPrice.HasValue)
                {
                    // A fixed price ignores the goods value, e.g. a rule for 0–5000 with
                    // FixedPrice 20 gives 20 for goods worth 3000.
                    amount = rule.FixedPrice.Value;
                }
                else if (rule.FixedRate.HasValue)
                {
                    // A rate rule charges goods value times rate, rounded by UnitPrice for the
                    // currency, e.g. 1000 × 0.003 = 3.
                    amount = AmountCurrencyConvert.UnitPrice(good_amount * rule.FixedRate.Value, currency_code);
                }
            }

            // Missing rules and rules giving zero or less both throw, so callers never get a zero
            // fee.
            if (amount <= 0)
            {
                throw new Exception("未找到保价货值对应的保险费");
            }

            // The result is positive on every path that returns.
            return amount;
        }

        /// <summary>
        /// 获取详细地址
        /// </summary>
        /// <param name="AddressId"></param>
        /// <returns></returns>
        public string GetFullInfo(long AddressId)
        {
            // Holds the first cell of the procedure result; a DBNull cell becomes an empty string
            // through ToString.
            string cc = "";
            try
            {
                SqlParameter[] parms = new SqlParameter[]{
                   new SqlParameter("@AddressId", AddressId) 
                };


                // Throws when the procedure returns no rows.
                cc = DB.GetData(DB.DataBase.JEWELERP, "GetFullInfo", parms).Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                // Every failure, including an empty result, reaches the caller as an exception.
                throw ex;
            }
            // The address text comes back exactly as the GetFullInfo procedure formats it.
            return cc;
        }

        /// <summary>
        ///操作日志
        /// </summary>
        /// <returns></returns>
        public void OprationRecord(ErpEntities db, Guid expressId, long userId, string userName, byte status)
        {
            var items = db.ExpressPackageItems.Where(p => p.ExpressId == expressId).ToList();

            long customerId = 0;
            var otherInfo = db.Express2ContactInfoes.FirstOrDefault(p => p.ExpressId == expressId);

            // Throws when the user has no working warehouse; the trace is only added, and the
            // caller saves it.
            long warehouseId = GetCurrentWarehouseIdByUser(userId);
            // customerId is always 0 here.
            long targetWarehouseId = GetTargetWarehouseIdByExpress(customerId);

            // The trace is only added to the caller's context, with a fresh UniqueId and local
            // time, so each call adds a separate trace row; both warehouse ids are narrowed to int
            // for the trace columns.
            db.ExpressOperationTraces.AddObject(new ExpressOperationTrace()
            {
                UniqueId = Guid.NewGuid(),
                ExpressId = expressId,
                ExpressStatuId = status,
                WarehouseId = (int)warehouseId,
                TargetWarehouseId = (int)targetWarehouseId,
                OperationOn = DateTime.Now,
                OperationName = userName
            });
        }

        /// <summary>
        /// 计算运费
        /// </summary>
        public decimal GetFreightAmount(long from_ware_id, long to_ware_id, decimal weight, decimal volume, byte freight_type_id, string language)
        {
            // Volumetric weight: volume times 1,000,000 divided by 6000, e.g. 0.03 gives 5.00, and
            // the larger of actual and volumetric weight is charged.
            decimal freight = 0;

            // Zero or negative volume skips the volumetric step, and the actual weight is used
            // unchanged.
            if (volume > 0)
            {
                // Rounded to two places, e.g. volume 0.0125 gives 12500 / 6000 = 2.0833, stored as
                // 2.08; a weight of 3 stays 3, while a weight of 1.5 is raised to 2.08.
                decimal volumetricWeight = Math.Round(volume * 1000000 / 6000, 2);

                if (weight < volumetricWeight)
                {
                    weight = volumetricWeight;
                }
            }

            // Only negative weights become 1; a weight of exactly 0 with no volume goes to the
            // procedure unchanged.
            if (weight < 0)
            {
                // The fallback of 1 is applied after the volumetric step, so it only catches
                // negative weights from a caller passing no volume.
                weight = 1.0m;
            }

            try
            {
                // The three dimension parameters are typed BigInt but given no value; weight
                // already includes any volumetric adjustment.
                SqlParameter[] parms = new SqlParameter[]{
                    new SqlParameter("@FromWareId", from_ware_id),
                    new SqlParameter("@ToWareId", to_ware_id),
                    new SqlParameter("@Weight",weight),
                    new SqlParameter("@PackageLength", SqlDbType.BigInt),
                    new SqlParameter("@PackageWidth", SqlDbType.BigInt),
                    new SqlParameter("@PackageHeight", SqlDbType.BigInt),
                    new SqlParameter("@FreightTypeId",freight_type_id),
                    new SqlParameter("@Language",language)
                };

                // An empty result table makes Rows[0] throw, so the procedure is expected to
                // return at least one row with a code in its first column.
                DataTable dt = DB.GetData(DB.DataBase.JEWELERP, "dbo.GetExpressPackageEstimateFreightByNew", parms);

                // Result codes 1–5 from the procedure become errors; 100 carries the freight, and
                // any other code leaves freight at 0 and fails the check below.
                switch (dt.Rows[0][0].ToString())
                {
                    case "1":
                        throw new Exception("未找到起始城市");
                    case "2":
                        throw new Exception("未找到终止城市");
                    case "3":
                        throw new Exception("当前业务业务不支持同城运输寄件");
                    case "4":
                        throw new Exception("未找到或者找到多个报价规则");
                    case "5":
                        throw new Exception("未找到或者找到多个运费报价");
                    case "100":
                        // Only code 100 reads the Freight column; decimal.Parse throws if the
                        // column is DBNull or not numeric.
                        freight = decimal.Parse(dt.Rows[0]["Freight"].ToString());
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the switch and from parsing all leave the method here.
                throw ex;
            }

            // A code 100 result with a freight of 0 or less is rejected the same way as an unknown
            // code.
            if (freight <= 0)
            {
                throw new Exception("未找到报价规则");
            }

            return freight;
        }

        #region 公布体积重量方法（弃用)

        /// <summary>
        /// 计算运费
        /// </summary>
        public decimal GetFreightAmount(long from_ware_id, long to_ware_id, decimal weight, decimal volume, byte freight_type_id, string language, out decimal charge_weight, out decimal charge_volume)
        {
            // This overload sends weight and volume to a different procedure and lets it choose
            // whether to charge by weight or by volume.
            decimal freight = 0;

            // Weights under 1 are charged as 1.
            if (weight < 1)
            {
                weight = 1.0m;
            }
            // Assigned up front because C# requires out parameters to be set on every returning
            // path; the code 100 branch overwrites them with the charged quantities.
            charge_weight = weight;
            charge_volume = volume;
            try
            {
                // Unlike the overload above, no volumetric conversion happens here: the raw volume
                // goes to the procedure as @Volume.
                SqlParameter[] parms = new SqlParameter[]{
                    new SqlParameter("@FromWareId", from_ware_id),
                    new SqlParameter("@ToWareId", to_ware_id),
                    new SqlParameter("@Weight",weight),
                    new SqlParameter("@Volume", volume),
                    new SqlParameter("@FreightTypeId",freight_type_id),
                    new SqlParameter("@Language",language)
                };

                // Same code meanings as the first overload, but the result also carries ModeId and
                // ModeAmount columns.
                DataTable dt = DB.GetData(DB.DataBase.JEWELERP, "dbo.GetExpressPackageEstimateFreight", parms);

                switch (dt.Rows[0][0].ToString())
                {
                    case "1":
                        throw new Exception("未找到起始城市");
                    case "2":
                        throw new Exception("未找到终止城市");
                    case "3":
                        throw new Exception("当前业务业务不支持同城运输寄件");
                    case "4":
                        throw new Exception("未找到或者找到多个报价规则");
                    case "5":
                        throw new Exception("未找到或者找到多个运费报价");
                    case "100":
                        freight = decimal.Parse(dt.Rows[0]["Freight"].ToString());
                        // ModeId 1 means the quote is by weight; any other mode charges by volume,
                        // and the unused output is zeroed.
                        if (dt.Rows[0]["ModeId"].ToString() == "1")
                        {
                            // E.g. ModeId 1 with ModeAmount 2.5 gives charge_weight 2.5 and
                            // charge_volume 0; ModeId 2 with ModeAmount 0.04 gives charge_volume
                            // 0.04 and charge_weight 0.
                            charge_weight = decimal.Parse(dt.Rows[0]["ModeAmount"].ToString());
                            charge_volume = 0;
                        }
                        else
                        {
                            charge_volume = decimal.Parse(dt.Rows[0]["ModeAmount"].ToString());
                            charge_weight = 0;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (freight <= 0)
            {
                throw new Exception("未找到报价规则");
            }

            return freight;
        }

        /// <summary>
        /// 计算运费
        /// </summary>
        public decimal GetFreightAmount2022(long from_ware_id, long to_ware_id, List<ExpressPackageItemDomin> list, byte source_id, string language, out decimal charge_weight, out decimal charge_volume, out bool is_abroad)
        {
            // Prices a list of package items rather than one weight, returning freight plus the
            // charged quantity and whether the route is cross-border.
            decimal freight = 0;

            DataTable expressItemTable = new DataTable();
            // The item list becomes a table-valued parameter, so the columns
            // PublicMethod.ListToDataTable builds from ExpressPackageItemDomin must match the
            // procedure's user-defined table type.
            expressItemTable = PublicMethod.ListToDataTable(list);
            // All three outputs start at their empty values so a failed quote never leaves them
            // unassigned.
            charge_weight = 0;
            charge_volume = 0;
            is_abroad = false;
            try
            {
                SqlParameter[] parms = new SqlParameter[]{
                    new SqlParameter("@FromWareId", from_ware_id),
                    new SqlParameter("@ToWareId", to_ware_id),
                    new SqlParameter("@SourceId",source_id),
                    new SqlParameter("@udt_ExpressItemData",expressItemTable)
                };

                // This procedure uses its own code set, 0 to 3 for errors and 100 for a quote,
                // which differs from the single-weight procedures above.
                DataTable dt = DB.GetData(DB.DataBase.JEWELERP, "dbo.GetExpressPackageEstimateFreight2023", parms);

                // Any code outside 0–3 and 100 leaves freight at 0 and is rejected by the
                // positive-freight check.
                switch (dt.Rows[0][0].ToString())
                {
                    case "0":
                        throw new Exception("不支持当前业务");
                    case "1":
                        throw new Exception("未找到报价规则");
                    case "2":
                        throw new Exception("参入的参数重量异常");
                    case "3":
                        throw new Exception("未找到重量或者体积报价");
                    case "100":
                        freight = decimal.Parse(dt.Rows[0]["Freight"].ToString());
                        if (dt.Rows[0]["ModeId"].ToString() == "1")
                        {
                            charge_weight = decimal.Parse(dt.Rows[0]["ModeAmount"].ToString());
                            charge_volume = 0;
                        }
                        else
                        {
                            charge_volume = decimal.Parse(dt.Rows[0]["ModeAmount"].ToString());
                            charge_weight = 0;
                        }

                        // IsAbroad 1 marks the route as cross-border.
                        if (dt.Rows[0]["IsAbroad"].ToString() == "1")
                        {
                            // is_abroad stays false for any IsAbroad value other than "1",
                            // including DBNull.
                            is_abroad = true;
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (freight <= 0)
            {
                throw new Exception("未找到报价规则");
            }

            // Outputs and return value are only meaningful on this path; every other path throws.
            return freight;
        }
        /// <summary>
        /// 计算运费
        /// </summary>
        public decimal GetFreightAmount2025(long customer_id, long from_ware_id, long to_ware_id, List<ExpressPackageItemDomin> list, byte source_id, string language, out decimal charge_weight, out decimal charge_volume, out bool is_abroad)
        {
            // Works like the item-list overload above, adding the customer id to the parameters
            // and calling the procedure that takes it; codes and output columns are read the same
            // way.
            decimal freight = 0;

            DataTable expressItemTable = new DataTable();
            // Built from the caller's list at call time, so later changes to the list do not
            // affect the quote.
            expressItemTable = PublicMethod.ListToDataTable(list);
            charge_weight = 0;
            charge_volume = 0;
            is_abroad = false;
            try
            {
                SqlParameter[] parms = new SqlParameter[]{
                    new SqlParameter("@CustomerId ", customer_id),
                    new SqlParameter("@FromWareId", from_ware_id),
                    new SqlParameter("@ToWareId", to_ware_id),
                    new SqlParameter("@SourceId",source_id),
                    new SqlParameter("@udt_ExpressItemData",expressItemTable)
                };

                // Reads ModeId, ModeAmount and IsAbroad from the same first row as the code.
                DataTable dt = DB.GetData(DB.DataBase.JEWELERP, "dbo.GetExpressPackageEstimateFreight2025", parms);

                switch (dt.Rows[0][0].ToString())
                {
                    case "0":
                        throw new Exception("不支持当前业务");
                    case "1":
                        throw new Exception("未找到报价规则");
                    case "2":
                        throw new Exception("参入的参数重量异常");
                    case "3":
                        throw new Exception("未找到重量或者体积报价");
                    case "100":
                        // Freight, mode and cross-border flag all come from one row, so a single
                        // procedure call fixes all four outputs.
                        freight = decimal.Parse(dt.Rows[0]["Freight"].ToString());
                        if (dt.Rows[0]["ModeId"].ToString() == "1")
                        {
                            charge_weight = decimal.Parse(dt.Rows[0]["ModeAmount"].ToString());
                            charge_volume = 0;
                        }
                        else
                        {
                            charge_volume = decimal.Parse(dt.Rows[0]["ModeAmount"].ToString());
                            charge_weight = 0;
                        }

                        if (dt.Rows[0]["IsAbroad"].ToString() == "1")
                        {
                            is_abroad = true;
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Same guard as the other overloads: a zero quote is treated as no pricing rule.
            if (freight <= 0)
            {
                throw new Exception("未找到报价规则");
            }

            return freight;
        }

        #endregion


        /// <summary>
        /// 同城即时运费估价
        /// </summary>
        /// <param name="websiteId"></param>
        /// <param name="tran_tool_id"></param>
        /// <param name="weight"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public decimal GetFlashDeliveryFreightAmount(int websiteId, string tran_tool_id, decimal weight, string send_lat_size, string send_lng_size, string receive_lat_size, string receive_lng_size, string language)
        {
            // Returned as 0 when the procedure reports a code this switch does not handle.
            decimal freight = 0;
            // Separates a real code 100 quote from an unhandled code, so only a real quote is
            // checked for being positive.
            bool freightQuoted = false;

            try
            {
                // Coordinates are passed as the caller's strings with no parsing or range check
                // here.
                SqlParameter[] parms = new SqlParameter[]{
                    new SqlParameter("@WebsiteId", websiteId), 
                    new SqlParameter("@TranToolId", tran_tool_id),
                    new SqlParameter("@Weight",weight),
                    new SqlParameter("@SendLatSize",send_lat_size),
                    new SqlParameter("@SendLngSize",send_lng_size),
                    new SqlParameter("@ReceiveLatSize",receive_lat_size),
                    new SqlParameter("@ReceiveLngSize",receive_lng_size),
                    new SqlParameter("@Language",language)
                };

                // Unlike the other freight procedures, the code is read by the column name Code
                // rather than by position.
                DataTable dt = DB.GetData(DB.DataBase.JEWELERP, "dbo.GetExpressFlashPackageEstimateFreight", parms);

                // Codes 1, 5 and 6 all raise the same localized error; an unknown code returns 0
                // without the positive-freight check, because freightQuoted stays false.
                switch (dt.Rows[0]["Code"].ToString())
                {
                    case "1":
                        throw new MellatecException(300, 255, 78, language);
                    case "5":
                        throw new MellatecException(300, 255, 78, language);
                    case "6":
                        throw new MellatecException(300, 255, 78, language);
                    case "100":
                        // Flags the result as a real quote before the positive check below.
                        freight = decimal.Parse(dt.Rows[0]["Freight"].ToString());
                        freightQuoted = true;
                        break;
                }
            }
            catch (MellatecException ex)
            {
                // The MellatecException catch comes first so localized errors keep their type;
                // both catches rethrow.
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (freightQuoted)
            {
                // E.g. code 100 with Freight 0 throws, while an unhandled code such as 7 returns 0
                // without throwing.
                if (freight <= 0)
                {
                    throw new Exception("未找到报价规则");
                }
            }

            return freight;
        }

        /// <summary>
        /// 检查客户是否免费取件
        /// </summary>
        /// <returns></returns>
        public bool CheckCustomerIsReduction(long customer_id, byte source_id)
        {
            try
            {
                // Defaults to false, so any result code other than 100 means no free pickup rather
                // than an error.
                bool Result = false;

                SqlParameter[] parms = new SqlParameter[]{
                    new SqlParameter("@CustomerId", customer_id),
                    new SqlParameter("@SourceId", source_id)
                };

                DataTable dt = DB.GetData(DB.DataBase.JEWELERP, "dbo.CheckCustomerIsReduction", parms);

                // An empty result throws when Rows[0] is read; the exception is rethrown to the
                // caller.
                if (dt.Rows[0][0].ToString() == "100")
                {
                    // Both conditions must hold: code 100 and an IsReduction value of exactly "1".
                    if (dt.Rows[0]["IsReduction"].ToString() == "1")
                    {
                        Result = true;
                    }
                }

                return Result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取第三方包裹
        /// </summary>
        /// <param name="company_id"></param>
        /// <param name="out_id"></param>
        /// <returns></returns>
        List<ExternalPackages> IExpressService.GetExternalPackages(long company_id, string out_id, int warehouse_id)
        {
            // An explicit interface implementation, so it is only reachable through an
            // IExpressService reference.
            using (var db = new ErpEntities())
            {
                // A long or int always converts to a non-empty string, so these two checks never
                // throw.
                if (string.IsNullOrEmpty(company_id.ToString()))
                {
                    throw new Exception("快递公司不能为空");
                }

                // Only out_id can actually be empty; null or "" stops the lookup before any query
                // runs.
                if (string.IsNullOrEmpty(out_id))
                {
                    throw new Exception("第三方快递单号不能为空");
                }

                if (string.IsNullOrEmpty(warehouse_id.ToString()))
                {
                    throw new Exception("仓储中心不能为空");
                }

                // Filters on warehouse, company and tracking number together; zero, one or several
                // rows can match, and the status name comes from the InStockStatu navigation
                // inside the projection.
                return db.ExternalPackages.Include("InStockStatu").Where(e => e.WarehouseId == warehouse_id && e.CompanyId == company_id && e.OutId == out_id).Select(e => new ExternalPackages()
                {
                    PackageId = e.PackageId,
                    Commodity = e.Commodity,
                    OutId = e.OutId,
                    CompanyId = e.CompanyId,
                    WarehouseId = e.WarehouseId,
                    TargetWarehouseId = e.TargetWarehouseId,
                    InStockStatuName = e.InStockStatu.CnName,
                    Weight = e.Weight,
                    Volume = e.Volume,
                    ReceivedOn = e.ReceivedOn,
                    ReceivedById = e.ReceivedById,
                    ReceivedByName = e.ReceivedByName,
                    CreatedOn = e.CreatedOn,
                    CreatedById = e.CreatedById,
                    CreatedByName = e.CreatedByName
                }).ToList();
            }
        }

        /// <summary>
        /// 第三方快递签收
        /// </summary>
        /// <param name="external_packages"></param>
        /// <returns></returns>
        public List<ExternalPackages> SignExternalPackages(ExternalPackages[] external_packages)
        {
            // All updates and inserts go through one context and a single SaveChanges, so a throw
            // for an already received package leaves nothing saved for the batch.
            using (var db = new ErpEntities())
            {
                // A null array throws before any lookup.
                foreach (var package in external_packages)
                {
                    // Matches by tracking number and company only, not warehouse; a package
                    // already received throws and aborts the whole batch before anything is saved.
                    var external = db.ExternalPackages.FirstOrDefault(p => p.OutId == package.OutId && p.CompanyId==package.CompanyId);
                    if (external != null)
                    {
                        if (external.ReceivedOn != null)
                        {
                            throw new Exception(external.OutId + "已存在数据库");
                        }

                        // An existing unreceived row is stamped with the current user and moved to
                        // InStockStatusId 10, the same status new rows get.
                        external.ReceivedOn = DateTime.Now;
                        // MellatecContext.Current.User must be set, because both branches read the
                        // user id and name from it.
                        external.ReceivedById = MellatecContext.Current.User.UserId;
                        external.ReceivedByName = MellatecContext.Current.User.NativeName;
                        external.InStockStatusId = 10;
                    }
                    else
                    {
                        // New rows take warehouse, target warehouse, weight, volume and commodity
                        // from the input, with created, modified and received stamps all set to
                        // the current user and time.
                        db.ExternalPackages.AddObject(new ExternalPackage()
                        {
                            Commodity = package.Commodity,
                            OutId = package.OutId,
                            CompanyId = package.CompanyId,
                            WarehouseId = package.WarehouseId,
                            InStockStatusId = 10,
                            Weight = package.Weight,
                            Volume = package.Volume,
                            ReceivedOn = DateTime.Now,
                            ReceivedById = MellatecContext.Current.User.UserId,
                            ReceivedByName = MellatecContext.Current.User.NativeName,
                            TargetWarehouseId = package.TargetWarehouseId,
                            CreatedOn = DateTime.Now,
                            CreatedById = MellatecContext.Current.User.UserId,
                            CreatedByName = MellatecContext.Current.User.NativeName,
                            ModifiedOn = DateTime.Now,
                            ModifiedById = MellatecContext.Current.User.UserId,
                            ModifiedByName = MellatecContext.Current.User.NativeName,
                            DeletionStateCode = 0,
                            UniqueId = Guid.NewGuid()
                        });
                    }
                }

                // Inserts and updates are written together here, after the loop has checked every
                // package.
                db.SaveChanges();

                // Returns the input as given; new rows are not reflected back.
                return external_packages.ToList();
            }
        }


        /// <summary>
        /// 创建客户仓列表账单
        /// </summary>
        /// <param name="express_id"></param>
        /// <param name="express_no"></param>
        /// <param name="fee_item_id"></param>
        /// <param name="good_amount"></param>
        /// <param name="amount"></param>
        /// <param name="currency_code"></param>
        /// <returns></returns>
        public PackageItem2FinanceDetails CreatePackageItem2FinanceDetails(ErpEntities db, Guid express_id,string express_no, byte fee_item_id, decimal? good_amount, decimal amount, string currency_code)
        {
            // Builds a fee row for one package; Credit carries the fee amount and FeeRate is left
            // empty.
            PackageItem2FinanceDetails model = new PackageItem2FinanceDetails();
            model.ID = Guid.NewGuid();
            model.PackageId = express_id;
            model.ExpressNo = express_no;
            model.FeeItem = fee_item_id;
            model.GoodAmount = good_amount;
            model.FeeRate = null;
            model.Credit = amount;
            model.CurrencyCode = currency_code;
            model.OperationTime = DateTime.Now;
            // Business type 2 marks these fee rows; the row is only added, and the caller saves
            // it.
            model.BusinessTypeId = 2;

            db.PackageItem2FinanceDetails.AddObject(model);
            // Returned unsaved so callers such as BatchExpressPay can use its ID to link payment
            // items before their own SaveChanges.
            return model;
        }

        /// <summary>
        /// 获取包裹单号
        /// </summary>
        /// <returns></returns>
        public string GetExpressPackageOrderNo()
        {
            // The context is only used for the collision check against BusinessExpresses.
            using (var db = new ErpEntities())
            {
                // Number = 3 random digits + sequence value + 3 random digits; on a collision it
                // retries recursively with new random parts.
                StringBuilder express = new StringBuilder();
                Random r = new Random();
                // Next(100, 999) gives 100–998, so the part is always three digits.
                int prefixDigits = r.Next(100, 999);
                express.Append(prefixDigits.ToString());
                // The middle part is the next value of the BusinessExpress ExpressNo sequence,
                // e.g. prefix 512, sequence "00042" and suffix 317 give "51200042317"; the length
                // follows the sequence value's length.
                string x = DB.GetSequenceNo<string>("BusinessExpress", "ExpressNo");
                express.Append(x);
                int suffixDigits = r.Next(100, 999);
                express.Append(suffixDigits.ToString());
                string str = express.ToString();

                // The check only covers numbers already saved in BusinessExpresses.
                if (db.BusinessExpresses.FirstOrDefault(p => p.ExpressNo == str) != null)
                {
                    // The retry opens its own context and draws a new sequence value as well as
                    // new random parts.
                    str = GetExpressPackageOrderNo();
                }
                return str;
            }
        }

        /// <summary>
        /// 获取用户目前工作仓库
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public int GetCurrentWarehouseIdByUser(long user_id)
        {
            using (var passport = new PassportEntities())
            {
                // Takes the first mapping flagged as the working warehouse; with several flagged
                // rows, which one is returned depends on query order.
                var user2warehouse = passport.User2Warehouses.FirstOrDefault(p => p.UserId == user_id && p.IsWorkingWare == true);
                if (user2warehouse != null)
                {
                    return user2warehouse.WarehouseId;
                }
                else
                {
                    // A user with no working warehouse cannot be resolved, and callers such as
                    // OprationRecord fail with this exception.
                    throw new Exception("未找到客户绑定的仓储ID");
                }
            }
        }

        /// <summary>
        /// 包裹签收
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public bool PackageSignRecord(Mellatec.Api.Domain.Express.SyncSignPackageRecord record)
        {
            // The third-party storage service creates orders for transport packages; the storage
            // service below creates ownerless orders.
            var service = Kernel.GetService<IThirdStorageService>();
            IStorageService service_IStorageService = Kernel.GetService<IStorageService>();

            if (record != null)
            {
                using (var db = new ErpEntities())
                {
                    // Only ExpressNo and CompanyId are taken from the argument; every other
                    // sign-in detail comes from the stored record.
                    var thirdRecord = db.PackageSignRecords.FirstOrDefault(p => p.ExpressNo == record.ExpressNo && p.CompanyId == record.CompanyId);

                    if (thirdRecord == null)
                    {
                        throw new MellatecException("未找到签收记录");
                    }

                    // Only orders and transport packages created in the last six months are
                    // matched by express number.
                    var lastDate = DateTime.Now.AddMonths(-6);
                    Guid? toOrderCustomerId = null;

                    // Deleted orders are ignored, so a number whose order was deleted goes down
                    // the creation path.
                    var expressOrder = db.ExpressOrders.FirstOrDefault(a => a.ExpressNo == thirdRecord.ExpressNo && a.DeletionStateCode == 0 && a.CreatedOn >= lastDate);
                    // Filled only when an existing order is signed in, and passed to the
                    // order-status update after a successful save.
                    List<PurchaseItem> list = new List<PurchaseItem>();

                    if (expressOrder == null)
                    {
                        // Checked only when no express order exists, and under the same six-month
                        // and not-deleted rules.
                        var transPackage = db.TransportPackages.FirstOrDefault(p => p.ExpressNo == thirdRecord.ExpressNo && p.DeletionStateCode == 0 && p.CreatedOn >= lastDate);
                        if (transPackage != null)
                        {
                            // A transport package at status 5 or higher creates no order, so
                            // expressOrder stays null and only the sync flag is saved.
                            if (transPackage.TransportPackageStatuId < 5)
                            {
                                // The created order is added to this context, so it is saved with
                                // the sign-in flag below.
                                expressOrder = service.CreateExpressOrderByTransportPackage(db, thirdRecord.ExpressNo, thirdRecord.CompanyId, thirdRecord.WarehouseId, 5, 1, 0, null, null, 1, 0.00m);

                                if (expressOrder != null)
                                {
                                    expressOrder.IsOnLocation = true;
                                }

                                // Runs even if the create call returned null, and would then
                                // throw; the null check above guards only IsOnLocation.
                                if (thirdRecord.Weight != null)
                                {
                                    expressOrder.Weight = thirdRecord.Weight;
                                }

                                expressOrder.SignInById = thirdRecord.SignInById;
                                expressOrder.SignInOn = thirdRecord.SignInOn;
                                expressOrder.SignInByName = thirdRecord.SignInByName;
                                transPackage.ExpressCompanyId = thirdRecord.CompanyId;
                                // Moving the transport package to status 5 means a later sign-in
                                // for the same number no longer passes the status check above.
                                transPackage.TransportPackageStatuId = 5;

                                expressOrder.CustomerCode = transPackage.CustomerCode;
                                // UTC plus 8 hours is stored as local sign-in time, as with
                                // QCLastModifiedOn below.
                                transPackage.ChinaSignInOn = DateTime.UtcNow.AddHours(8);
                            }
                        }
                        else
                        {
                            // Reached when neither an order nor a transport package exists; the
                            // new order gets the sign-in user, time and weight below.
                            expressOrder = service_IStorageService.CreateOwnerlessExpressOrder(db, thirdRecord.CompanyId, thirdRecord.ExpressNo, thirdRecord.WarehouseId, 5, 1, 0, null, null, 1, 0.00m);
                            expressOrder.IsOnLocation = true;
                            expressOrder.SignInById = thirdRecord.SignInById;
                            expressOrder.SignInOn = thirdRecord.SignInOn;
                            expressOrder.SignInByName = thirdRecord.SignInByName;
                            if (thirdRecord.Weight != null)
                            {
                                expressOrder.Weight = thirdRecord.Weight;
                            }

                            // A separate seller database context is used to find out whether the
                            // number belongs to a shop package.
                            using (var Gxhubdb = new PelbeRex_SellersEntities())
                            {
                                var checkShopPackage = Gxhubdb.ShopPackages.FirstOrDefault(p => p.ExpressNo == thirdRecord.ExpressNo);
                                if (checkShopPackage != null)
                                {
                                    // A shop match sets OwnerStatuId 1 and PackageSourceId 5 and
                                    // copies the shop order number.
                                    expressOrder.OwnerStatuId = 1;
                                    expressOrder.CustomerOrderNo = checkShopPackage.OrderNo;
                                    expressOrder.PackageSourceId = 5;

                                    var checkShopItems = Gxhubdb.ShopPackageItems.Where(p => p.PackageId == checkShopPackage.Id).ToList();
                                    if (checkShopItems.Count > 0)
                                    {
                                        foreach (var item in checkShopItems)
                                        {
                                           var ordItem= Gxhubdb.OrderItems.FirstOrDefault(p => p.ItemId == item.ItemId);
                                            if (ordItem != null)
                                            {
                                                // The seller order item's OutItemId is matched
                                                // against the customer order item's UniqueId.
                                                var galrenexItem = db.CustomerOrderItems.FirstOrDefault(p => p.UniqueId == ordItem.OutItemId);
                                                if (galrenexItem != null)
                                                { 
                                                    // Only the first matched customer order sets the
                                                    // customer code and is queued for a status refresh;
                                                    // every matched item still moves to status 140.
                                                    if (toOrderCustomerId == null)
                                                    {
                                                        var cusOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderId == galrenexItem.OrderId);
                                                        if (cusOrder != null)
                                                        {
                                                            expressOrder.CustomerCode = cusOrder.CustomerCode;
                                                            toOrderCustomerId = cusOrder.UniqueId;
                                                        }
                                                    }
                                                    // Status 140 is set on each linked customer order
                                                    // item; the refresh of the order itself runs after
                                                    // the save.
                                                    galrenexItem.Status = 140;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                              
                           
                        }

                       
                    }
                    else
                    {
                        // An existing order is signed in again only if it is still in status 1 or
                        // has no sign-in time; otherwise only a missing weight is filled in.
                        if (expressOrder.ExpressOrderStatuId == 1 || expressOrder.SignInOn==null)
                        {
                            // A re-sign takes the stored sign-in user and time for both the
                            // sign-in and modified fields, and resets freight to 0 in RMB with one
                            // box.
                            expressOrder.SignInById = thirdRecord.SignInById;
                            expressOrder.SignInOn = thirdRecord.SignInOn;
                            expressOrder.SignInByName = thirdRecord.SignInByName;
                            expressOrder.ExpressOrderStatuId = 5;
                            expressOrder.PackageReceiveFreightModeId = 2;
                            expressOrder.FreightAmount = 0.00m;
                            expressOrder.FreightCurrency = "RMB";
                            expressOrder.SignInBoxCount = 1;
                            expressOrder.ModifiedById = thirdRecord.SignInById;
                            expressOrder.ModifiedOn = thirdRecord.SignInOn;
                            expressOrder.ModifiedByName = thirdRecord.SignInByName;
                            expressOrder.QCLastModifiedById = thirdRecord.SignInById;
                            expressOrder.QCLastModifiedByName = thirdRecord.SignInByName;
                            // QC time uses UTC plus 8 hours, not the record's sign-in time.
                            expressOrder.QCLastModifiedOn = DateTime.UtcNow.AddHours(8);
                            expressOrder.IsOnLocation = true;

                            if (expressOrder.ExpressCompanyId != thirdRecord.CompanyId)
                            {
                                // The old company and warehouse ids are kept in the remark before
                                // they are overwritten.
                                expressOrder.Remark = $"老CompanyId{ expressOrder.ExpressCompanyId.ToString() }";
                            }

                            // The company id from the record always replaces the stored one in
                            // this branch.
                            expressOrder.ExpressCompanyId = thirdRecord.CompanyId;

                            if (expressOrder.WarehouseId != thirdRecord.WarehouseId)
                            {
                                // A company change replaces any earlier remark while a warehouse
                                // change appends to it, e.g. company 3 to 7 and warehouse 10 to 12
                                // give "老CompanyId3同步wareID:10新wareID:12".
                                expressOrder.Remark = $"{expressOrder.Remark}同步wareID:{expressOrder.WarehouseId}新wareID:{thirdRecord.WarehouseId}";
                                expressOrder.WarehouseId = thirdRecord.WarehouseId;
                            }

                            // Purchase items are linked to the order through
                            // ExpressOrders2PurchaseItems.
                            var purchaseitem = db.PurchaseItems.Join(db.ExpressOrders2PurchaseItems, a => a.PurchaseItemId, b => b.PurchaseItemId, (a, b) => new { a, b }).Where(joined => joined.b.ExpressOrderId == expressOrder.ExpressOrderId).Select(joined => joined.a).ToList<PurchaseItem>();

                            if (purchaseitem.Count > 0)
                            {
                                foreach (var item in purchaseitem)
                                {
                                    // Contains compares references, which works here because the
                                    // entities come from one context.
                                    if (!list.Contains(item))
                                    {
                                        list.Add(item);
                                    }
                                }
                            }

                        }

                        if (thirdRecord.Weight != null)
                        {
                            // An existing order's weight is never overwritten; the record's weight
                            // only fills a missing one.
                            if (expressOrder.Weight == null)
                            {
                                expressOrder.Weight = thirdRecord.Weight.Value;
                            }
                        }
                    }

                    // Status updates run only if the first save changed rows; the sync flag is
                    // saved on its own afterwards.
                    if (db.SaveChanges() > 0)
                    {
                        if (list.Count > 0)
                        {
                            // The purchase items are moved to the WarehousingIntoWarehousing step
                            // in one call.
                            var orsHelper = Kernel.GetService<IOrderStatusService>();
                            orsHelper.UpdateOrderStatus(list, StockOperationStep.WarehousingIntoWarehousing);
                        }

                        if (toOrderCustomerId != null)
                        {
                            // Uses the same context, after the first save, for the one customer
                            // order found in the shop path.
                            Mellatec.Kernel.GetService<IOrderStatusService>().UpdateCustomerOrderStatus(db, (Guid)toOrderCustomerId);
                        }
                    }

                    // Set after the main save, so the flag is saved even when the first save
                    // changed nothing.
                    thirdRecord.IsSync = true;

                    // When the record was already synced and nothing else changed, this second
                    // save writes nothing and the call fails.
                    if (db.SaveChanges() > 0)
                    {
                        return true;
                    }
                    else
                    {
                        throw new MellatecException("签收失败，没有箱子签收！");
                    }
                }
         
            }

            // A null record does nothing and still reports success.
            return true;
        }

        /// <summary>
        /// 闪送是否代客付款
        /// </summary>
        /// <param name="db"></param>
        /// <param name="express"></param>
        /// <param name="User"></param>
        /// <param name="items"></param>
        /// <returns></returns>
        public bool IsNeedPay(ErpEntities db, BusinessExpress express, Mellatec.Framework.Entities.User User, out List<PackageItem2FinanceDetails> items)
        {
            // An ArgumentNullException is raised for a null package before any query runs.
            if (express == null)
            {
                throw new ArgumentNullException("BusinessExpress");
            }

            // With no extend row the pickup method counts as 1 (home delivery).
            byte? pickupMethodId = 1;
            // The extend row only supplies the pickup method here.
            var withImmediateDeliveryExtend = db.BusinessExpressExtends.FirstOrDefault(m => m.ExpressId == express.ExpressId);
            if (withImmediateDeliveryExtend != null)
            {
                pickupMethodId = withImmediateDeliveryExtend.PickupMethodId;
            }

            // Reset to an empty list so the out parameter is set on every path.
            items = new List<PackageItem2FinanceDetails>();
            // Only fees with a positive credit are considered; zero or null credits are never
            // reported as owed.
            var feeDetails = db.PackageItem2FinanceDetails.Where(p => p.PackageId == express.ExpressId && p.Credit > 0).ToList();

            // Flash-delivery packages (SourceId 4) delivered to the door cannot be handed out at a
            // site.
            if (express.SourceId == 4)
            {
                if (pickupMethodId == 1)
                {
                    throw new MellatecException($"送货上门的闪送包裹【{express.ExpressNo}】不能在站点放货");
                }
            }

            // For PayTypeId 1, only fee 1 is considered when it exists: it is owed unless already
            // paid, and every other fee is ignored.
            if (express.PayTypeId == 1)
            {
                if (feeDetails.Any(p => p.FeeItem == 1))
                {
                    if (HasPaymentRecord(db, express.ExpressId, 1))
                    {
                        // Fee 1 is already paid, so items is still empty and the result is false.
                        return items.Count > 0;
                    }

                    // Returns true with fee 1 as the only owed item.
                    items.Add(feeDetails.FirstOrDefault(p => p.FeeItem == 1));
                    return items.Count > 0;
                }
            }

            // Reached for other pay types, or for PayTypeId 1 without a fee 1, e.g. fee 9 paid and
            // fee 17 unpaid give items [17] and true.
            foreach (var fee in feeDetails)
            {
                if (!HasPaymentRecord(db, express.ExpressId, fee.FeeItem))
                {
                    items.Add(fee);
                }
            }

            return items.Count > 0;
        }


        /// <summary>
        /// 是否服务中心收件客户
        /// </summary>
        /// <param name="db"></param>
        /// <param name="IsSelfWarehouse"></param>
        /// <param name="warehouseId"></param>
        /// <param name="User"></param>
        /// <returns></returns>
        public Mellatec.Data.SqlClient.Customer GetPaymentCustomer(ErpEntities db, bool IsSelfWarehouse, int warehouseId, Mellatec.Framework.Entities.User User)
        {
            long? CustomerId = null;
            if (!IsSelfWarehouse)
            {
                Guid? agentId = null;
                using (PassportEntities passport = new PassportEntities())
                {
                    // Finds the organisations linked to the warehouse and takes the UniqueId of
                    // the first one as the agent id.
                    agentId = passport.Organization2Warehouses.Join(passport.Organizations, a => a.OrganizationId, b => b.OrganizationId, (a, b) => new { a, b }).Where(joined => joined.a.WarehouseId == warehouseId).Select(joined => joined.b.UniqueId).Distinct().FirstOrDefault();
                }

                // When no organisation is found, agentId stays null and the lookup matches agents
                // with a null id, if there are any.
                CustomerId = db.Agents2SettlementCustomer.FirstOrDefault(p => p.AgentId == agentId)?.CustomerId;
            }
            else
            {
                // In this branch the warehouse comes from User.WorkingWarehouseId, not from the
                // warehouseId argument.
                var ownerCustomer2Warehouse = db.OwnerCustomer2NetworkWarehouse.FirstOrDefault(m => m.UserId == User.UserId && m.WarehouseId == User.WorkingWarehouseId);
                // Without an owner mapping the user's own customer is used; a null Customer leaves
                // CustomerId null.
                CustomerId = ownerCustomer2Warehouse == null ? User.Customer?.CustomerId : ownerCustomer2Warehouse.OwnerCustomerId;
            }

            // Returns null when no customer id was found; callers treat null as having no
            // settlement account.
            return db.Customers.FirstOrDefault(p => p.CustomerId == CustomerId);
        }


        /// <summary>
        /// 扣费
        /// </summary>
        /// <param name="expressNo"></param>
        /// <param name="User"></param>
        /// <returns></returns>
        public bool DoPaymentRecord(string expressNo, Mellatec.Framework.Entities.User User)
        {
            // One timestamp is shared by the payment record and the operation trace.
            DateTime date = DateTime.Now;
            List<PackageItem2FinanceDetails> feeItems = new List<PackageItem2FinanceDetails>();
            string BalanceSerialNo = null;
            using (var db = new ErpEntities())
            {
                var express = db.BusinessExpresses.FirstOrDefault(p => p.ExpressNo == expressNo);
                if (express == null)
                {
                    // A missing package raises a localized MellatecException using the user's
                    // language.
                    throw new MellatecException(100, 339, 15, User.Language);
                }

                // Warehouse type decides how GetPaymentCustomer finds the settlement customer.
                bool IsSelfWarehouse = true;
                // Warehouse types 10 and 15 are treated as agent warehouses, whose settlement
                // customer comes from the agent mapping.
                if (User.WarehouseTypeId == 10 || User.WarehouseTypeId == 15)
                {
                    IsSelfWarehouse = false;
                }

                // Only positive credits are candidates for payment.
                var paymentFees = db.PackageItem2FinanceDetails.Where(p => p.PackageId == express.ExpressId && p.Credit > 0).ToList();
                foreach (var fee in paymentFees)
                {
                    // A fee is paid only when it has no payment record yet, so repeat calls charge
                    // only new fees and throw when nothing is left.
                    if (!HasPaymentRecord(db, express.ExpressId, fee.FeeItem))
                    {
                        feeItems.Add(fee);
                    }
                }

                if (feeItems.Count <= 0)
                {
                    throw new MellatecException("暂无需要支付的费用，请忽略");
                }

                // E.g. unpaid fees of 30 and 5 give a charge of 35; a null credit counts as 0.
                decimal dAmount = feeItems.Sum(p => p.Credit ?? 0);

                if (dAmount <= 0)
                {
                    throw new MellatecException("包裹扣费金额异常");
                }

                // A null target warehouse becomes 0 for the agent lookup.
                var customer = GetPaymentCustomer(db, IsSelfWarehouse, express.TargetWarehouseId.GetValueOrDefault(), User);
                if (customer == null)
                {
                    throw new MellatecException("未找到结算账号");
                }

                // The charge is added to the same context and is saved together with the payment
                // record in the SaveChanges call below.
                var charge = Kernel.GetService<Mellatec.Finance.Contracts.IPayService>().PayInterFreight(db, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName, 0, 0, 0, dAmount, customer.DefaultCurrencyCode, 1, express.CouponNo, null, User.Language, customer.CustomerId, customer.CustomerName);
                // The charge is labelled with the express number so the balance entry can be
                // traced back to the package.
                charge.Remark = "本土代付" + express.ExpressNo;

                // Kept so the balance sync below can find the balance detail the charge created.
                BalanceSerialNo = charge.SerialNo;
                express.CustomerRemark = "代客户付款";

                // IsAgent is true and the payer is the settlement customer, in that customer's
                // default currency.
                ExpressPaymentRecord payRecord = new ExpressPaymentRecord()
                {
                    UniqueId = Guid.NewGuid(),
                    ExpressId = express.ExpressId,
                    Amount = dAmount,
                    CurrencyCode = customer.DefaultCurrencyCode,
                    PayCustomerId = customer.CustomerId,
                    IsAgent = true,
                    CreatedOn = date,
                    CreatedByName = User.NativeName,
                    StatuId = 1,
                    PaymentTypeId = 1,
                    PayById = customer.CustomerId,
                    PayByName = customer.CustomerName,
                    PayOn = date,
                    ChargeUniqueId = charge.UniqueId,
                    Remark = "代理代付"
                };

                db.ExpressPaymentRecords.AddObject(payRecord);

                feeItems.ForEach(item =>
                {
                    // Each paid fee row is linked to this payment record.
                    db.ExpressPaymentRecord2Items.AddObject(new ExpressPaymentRecord2Items()
                    {
                        UniqueId = Guid.NewGuid(),
                        PaymentRecordId = payRecord.UniqueId,
                        FeeId = item.ID
                    });
                });

                // Status 18 is traced with no warehouse ids.
                db.ExpressOperationTraces.AddObject(new ExpressOperationTrace()
                {
                    UniqueId = Guid.NewGuid(),
                    ExpressId = express.ExpressId,
                    ExpressStatuId = 18,
                    OperationName = User.NativeName,
                    OperationOn = date
                });

                // The finance sync below runs only after the payment has been saved, so a failure
                // there is logged without undoing the charge.
                if (db.SaveChanges() <= 0)
                {
                    throw new MellatecException("操作失败");
                }

                #region 同步账单

                try
                {
                    if (!string.IsNullOrEmpty(BalanceSerialNo))
                    {
                        // The sync only runs when a balance detail with the charge's serial number
                        // exists.
                        var balanceDetail = db.BalanceDetails.FirstOrDefault(p => p.SerialNo == BalanceSerialNo);
                        if (balanceDetail != null)
                        {
                            // Unlike the payment itself, this books every fee with a non-null
                            // credit, including ones paid earlier.
                            var feeDetails = db.PackageItem2FinanceDetails.Where(p => p.PackageId == express.ExpressId
                                && p.Credit != null).ToList();

                            if (feeDetails.Count() > 0)
                            {
                                foreach (var item in feeDetails)
                                {

                                    // Skips fees already booked as a live balance item, which
                                    // keeps the sync safe to repeat.
                                    if (db.BalanceItemDetails.FirstOrDefault(p => p.FeeId == item.ID && p.DeletionStateCode == 0) == null)
                                    {
                                        finService.CreateBalanceItemDetail(db, balanceDetail.ChargeId, item.Credit, null, item.FeeItem, item.CurrencyCode, item.ID, balanceDetail.CreatedOn);
                                    }
                                }

                                // Saves the new balance items in a second transaction, separate
                                // from the payment.
                                db.SaveChanges();
                            }
                        }

                    }


                }
                catch (Exception ex)
                {
                    // The payment stays committed; the failure is only logged.
                    Mellatec.Trace.ServerSide.Instance.Fatal($"包裹扣费成功，但是纳入新版财务详情失败", ex);
                }



                #endregion
            }


            // Returns true on every path that does not throw.
            return true;
        }

        /// <summary>
        /// 自动代理扣费
        /// </summary>
        public Task AutoPayment(DateTime tempDate, out ConcurrentDictionary<string, string> errorExpressNoList)
        {
            // Created first so the out parameter is set even when the method returns early; the
            // returned Task is already complete, as all work runs synchronously.
            errorExpressNoList = new ConcurrentDictionary<string, string>();

            var fromDate = tempDate.AddMonths(-1);//从一个月前开始

            List<BusinessExpress> tempExpressOrderList = new List<BusinessExpress>();
            using (var db = new ErpEntities())
            {
                // Flash-delivery packages (SourceId 4) match on the trace's target warehouse; the
                // next query matches other sources on the trace's own warehouse. Both need status
                // 15 and a status 10 trace inside the last month.
                tempExpressOrderList = db.BusinessExpresses.Join(db.ExpressOperationTraces, a => a.ExpressId, b => b.ExpressId, (a, b) => new { a, b }).Where(joined => joined.a.ExpressStatuId == 15 && joined.b.ExpressStatuId == 10 && (joined.a.TargetWarehouseId == joined.b.TargetWarehouseId && joined.b.OperationOn < tempDate && (DateTime?)joined.b.OperationOn >= fromDate) && joined.a.SourceId == 4).Select(joined => joined.a).Distinct<BusinessExpress>().ToList();

                // A package found by both queries would appear twice, but the SourceId conditions
                // keep the two lists apart.
                var list = db.BusinessExpresses.Join(db.ExpressOperationTraces, a => a.ExpressId, b => b.ExpressId, (a, b) => new { a, b }).Where(joined => joined.a.ExpressStatuId == 15 && joined.b.ExpressStatuId == 10 && (joined.a.TargetWarehouseId == joined.b.WarehouseId && joined.b.OperationOn < tempDate && (DateTime?)joined.b.OperationOn >= fromDate) && joined.a.SourceId != 4).Select(joined => joined.a).Distinct().ToList<BusinessExpress>();
                // Candidates from both queries are charged by the same loop.
                tempExpressOrderList.AddRange(list);
                if (tempExpressOrderList.Count <= 0)
                {
                    // Nothing to charge is logged and ends the run.
                    Mellatec.Trace.ServerSide.Instance.Info($"执行自动扣费操作：当前系统时间【{DateTime.Now}】未存在需要自动扣费的记录！");
                    return Task.CompletedTask;
                }
            }


            // Null target warehouses become 0 in the lookup list.
            var tempWarehouseId = tempExpressOrderList.Select(p=>p.TargetWarehouseId.GetValueOrDefault()).Distinct().ToList();

            // Blocks on the task result; GetWarehouseTypeId finishes synchronously, so this cannot
            // deadlock.
            var tempWarehoses = GetWarehouseTypeId(tempWarehouseId).Result;

            StringBuilder sbIntfEx = new StringBuilder();
            // One User object is shared across the whole loop, so WarehouseTypeId and
            // Customer.CustomerId carry over from one package to the next unless they are reset.
            Mellatec.Framework.Entities.User User = new Mellatec.Framework.Entities.User()
            {
                Language = "CN",
                NativeName = "系统自动代扣程序",
                EnName = "系统自动代扣程序",
                Customer = new Mellatec.Api.Domain.Customer(),
                WarehouseTypeId = 0
            };

            foreach (var item in tempExpressOrderList)
            {
                try
                {
                    // A package whose target warehouse is not in Passport fails with its own error
                    // and the loop moves on.
                    var warehouse = tempWarehoses.FirstOrDefault(p => p.WarehouseId == item.TargetWarehouseId) ?? throw new MellatecException("未找到目标仓信息");

                    // Warehouses of type 1 are skipped and never charged automatically.
                    if (warehouse.WarehouseTypeId == 1)
                    {
                        continue;
                    }

                    // Types 10 and 15 then send DoPaymentRecord down the agent path in
                    // GetPaymentCustomer.
                    User.WarehouseTypeId = warehouse?.WarehouseTypeId;
                    if (warehouse.WarehouseTypeId == 5)
                    {
                        using (var db = new ErpEntities())
                        {
                            // For type 5, a warehouse with no owner mapping gets customer id 0,
                            // and GetPaymentCustomer then finds no customer.
                            User.Customer.CustomerId = db.OwnerCustomer2NetworkWarehouse.FirstOrDefault(m => m.WarehouseId == warehouse.WarehouseId)?.OwnerCustomerId ?? 0;
                        }
                    }

                    // Each package is charged in its own DoPaymentRecord context, so a failure for
                    // one does not undo earlier ones.
                    if (!DoPaymentRecord(item.ExpressNo, User))
                    {
                        errorExpressNoList.TryAdd(item.ExpressNo, string.Empty);
                    }

                }
                catch (Exception ex)
                {
                    // Each failure is recorded by express number and the loop goes on; TryAdd
                    // keeps only the first message per number.
                    errorExpressNoList.TryAdd(item.ExpressNo, ex.Message);
                    // The full exception is logged, while errorExpressNoList keeps only the
                    // message.
                    Mellatec.Trace.ServerSide.Instance.Fatal($"执行自动扣费：快递单号【{item.ExpressNo}】，系统自动执行扣费操作失败，失败原因【{ex.Message}】【{DateTime.Now}】", ex);
                }
            }





            // The caller reads the outcome from errorExpressNoList rather than from the task.
            return Task.CompletedTask;
        }


        /// <summary>
        /// Loads the full Passport Warehouse rows for the given ids and wraps them in a completed
        /// task; an empty id list gives an empty list.
        /// </summary>
        public Task<List<Mellatec.Data.Passport.SqlClient.Warehouse>> GetWarehouseTypeId(List<int> warehouseIds)
        {
            List<Mellatec.Data.Passport.SqlClient.Warehouse> warehouses = new List<Mellatec.Data.Passport.SqlClient.Warehouse>();
            using (PassportEntities passport = new PassportEntities())
            {
                // Contains on a list becomes an IN filter, so one query covers all the ids.
                warehouses = passport.Warehouses.Where(m => warehouseIds.Contains(m.WarehouseId)).ToList();
            }

            return Task.FromResult(warehouses);
        }


        /// <summary>
        /// 包裹批量计费
        /// </summary>
        /// <param name="expressId">包裹Id</param>
        /// <param name="customerCode">账号CC单号</param>
        /// <param name="packageItemList">包裹商品列表</param>
        /// <param name="quotationType">快递公司类型(Id)</param>
        /// <returns></returns>
        public List<Mellatec.Api.Domain.Express.ExpressPackageItem> CalculateExpressFee(string expressId, string customerCode, List<Mellatec.Api.Domain.Express.ExpressPackageItem> packageItemList, int quotationType = 0)
        {
            // Column names, types and order must match the table type the procedure expects for
            // @tempTable.
            DataTable dt = new DataTable();
            dt.Columns.Add("UniqueId", typeof(Guid));
            dt.Columns.Add("PackageCount", typeof(int));
            dt.Columns.Add("PackageLength", typeof(decimal));
            dt.Columns.Add("PackageWidth", typeof(decimal));
            dt.Columns.Add("PackageHeight", typeof(decimal));
            dt.Columns.Add("Weight", typeof(decimal));
            dt.Columns.Add("Volume", typeof(decimal));
            dt.Columns.Add("UnitPrice", typeof(decimal));

            foreach (var item in packageItemList)
            {
                // Values are added in column order, one row per package item.
                dt.Rows.Add(item.UniqueId, item.PackageCount, item.PackageLength, item.PackageWidth,
                item.PackageHeight, item.Weight, item.Volume, item.UnitPrice);
            }

            // An empty expressId selects the in-place update branch below.
            SqlParameter[] sqlParameter = new SqlParameter[] {
                new SqlParameter("@CustomerCode", customerCode),
                new SqlParameter("@ExpressId",expressId) ,
                new SqlParameter("@QuotationType",quotationType) ,
                new SqlParameter("@tempTable",dt) };

            // DB.GetDataSource returns every result set of the procedure, cast here to a DataSet.
            DataSet ds = (DataSet)DB.GetDataSource(DB.DataBase.JEWELERP, "dbo.GetExpressPackageItemFreight", sqlParameter);

            // The procedure returns a status table and an item table; fewer than two tables means
            // no quote.
            if (ds.Tables.Count > 1)
            {
                if (ds.Tables[0].Rows.Count <= 0)
                {
                    throw new MellatecException("没有找到对应的报价规则");
                }

                // Without an express id the caller's items are updated in place; with one, new
                // items are built from the results.
                if (string.IsNullOrEmpty(expressId))
                {
                    foreach (DataRow row in ds.Tables[1].Rows)
                    {
                        // Guid.Parse throws if UniqueId is DBNull, because that becomes an empty
                        // string.
                        Guid uniqueId = Guid.Parse(row["UniqueId"].ToString());
                        // Null numeric columns fall back to 0.
                        int PackageCount = row["PackageCount"] != DBNull.Value ? int.Parse(row["PackageCount"].ToString()) : 0;
                        decimal CostWeight = row["CostWeight"] != DBNull.Value ? decimal.Parse(row["CostWeight"].ToString()) : 0.0m;
                        decimal ExpressFee = row["ExpressFee"] != DBNull.Value ? decimal.Parse(row["ExpressFee"].ToString()) : 0.0m;
                        decimal UnitPrice = row["UnitPrice"] != DBNull.Value ? decimal.Parse(row["UnitPrice"].ToString()) : 0.0m;
                        decimal volume = row["Volume"] != DBNull.Value ? decimal.Parse(row["Volume"].ToString()) : 0.0m;

                        // Throws when the procedure returns an id that is not in the input list.
                        packageItemList.FirstOrDefault(p => p.UniqueId == uniqueId).ExpressFee = ExpressFee;
                        packageItemList.FirstOrDefault(p => p.UniqueId == uniqueId).CostWeight = CostWeight;
                        packageItemList.FirstOrDefault(p => p.UniqueId == uniqueId).Volume = volume;
                        packageItemList.FirstOrDefault(p => p.UniqueId == uniqueId).UnitPrice = UnitPrice;
                    }

                    // The status is checked after the items are filled, so on failure the caller's
                    // list may already be partly changed.
                    if (ds.Tables[0].Rows[0][0].ToString() != "100")
                    {
                        // The second column of the status row carries the message used for the
                        // exception.
                        throw new MellatecException(ds.Tables[0].Rows[0][1].ToString());
                    }

                    return packageItemList;
                }
                else
                {
                    // Built items carry only UniqueId, PackageCount, CostWeight, ExpressFee,
                    // Volume and UnitPrice; other properties keep their defaults.
                    List<Mellatec.Api.Domain.Express.ExpressPackageItem> result = new List<Mellatec.Api.Domain.Express.ExpressPackageItem>();
                    foreach (DataRow row in ds.Tables[1].Rows)
                    {
                        Guid uniqueId = Guid.Parse(row["UniqueId"].ToString());
                        int PackageCount = row["PackageCount"] != DBNull.Value ? int.Parse(row["PackageCount"].ToString()) : 0;
                        decimal CostWeight = row["CostWeight"] != DBNull.Value ? decimal.Parse(row["CostWeight"].ToString()) : 0.0m;
                        decimal ExpressFee = row["ExpressFee"] != DBNull.Value ? decimal.Parse(row["ExpressFee"].ToString()) : 0.0m;
                        decimal UnitPrice = row["UnitPrice"] != DBNull.Value ? decimal.Parse(row["UnitPrice"].ToString()) : 0.0m;
                        decimal volume = row["Volume"] != DBNull.Value ? decimal.Parse(row["Volume"].ToString()) : 0.0m;

                        Mellatec.Api.Domain.Express.ExpressPackageItem express = new Mellatec.Api.Domain.Express.ExpressPackageItem()
                        {
                            UniqueId = uniqueId,
                            PackageCount = PackageCount,
                            CostWeight = CostWeight,
                            ExpressFee = ExpressFee,
                            Volume = volume,
                            UnitPrice = UnitPrice,
                        };
                        result.Add(express);
                    }
                    // As in the branch above, the status is checked only after every result row
                    // has been read.
                    if (ds.Tables[0].Rows[0][0].ToString() != "100")
                    {
                        throw new MellatecException(ds.Tables[0].Rows[0][1].ToString());
                    }
                    return result;
                }
            }
            else
            {
                throw new MellatecException("没有找到对应的报价规则");
            }

        }

        /// <summary>
        /// 批量支付
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public BatchExpressPayResponse BatchExpressPay(BatchExpressPayRequest param, long customerId, string customerName)
        {
            // Failures are reported through ErrCode and ErrMsg instead of being thrown.
            BatchExpressPayResponse accountResponse = new BatchExpressPayResponse();
            try
            {
                // Running total of every package's TotalAmount, charged once after the loop.
                decimal AllTotalAmount = 0;
                DateTime tempDate = DateTime.Now;
                string BalanceDetailSerialNo = string.Empty;//账户流水
                List<ExpressPaymentRecord> ExpressPaymentRecordList = new List<ExpressPaymentRecord>();
                List<BusinessExpress> tempExpressOrderList = new List<BusinessExpress>();//需要重新合计的包裹

                using (var db = new ErpEntities())
                {
                    // The paying customer must exist before any package is checked.
                    var customer = db.Customers.FirstOrDefault(p => p.CustomerId == customerId) ?? throw new MellatecException(300, 255, 49, param.Language);
                    // Any failing item throws out of ForEach and aborts the whole batch, because
                    // nothing is saved until after the loop.
                    param.Items.ForEach(item =>
                    {
                        var expressNo = item.ExpressNo;
                        if (string.IsNullOrEmpty(expressNo))
                        {
                            throw new MellatecException(300, 255, 51, param.Language);
                        }

                        // An unknown express number aborts the batch with a localized error.
                        var expressOrder = db.BusinessExpresses.FirstOrDefault(p => p.ExpressNo == expressNo) ?? throw new MellatecException(300, 255, 52, param.Language);
                        // A package with PayOn already set is rejected, which keeps a package from
                        // being charged twice in separate batches.
                        if (expressOrder.PayOn != null)
                        {
                            throw new MellatecException(300, 255, 53, param.Language);
                        }

                        // Only packages in status 3 can be paid here.
                        if (expressOrder.ExpressStatuId != 3)
                        {
                            throw new MellatecException(300, 255, 79, param.Language);
                        }

                        if (expressOrder.FreightAmount == null)
                        {
                            throw new MellatecException(300, 255, 54, param.Language);
                        }

                        // One timestamp and payer name are stamped on each package in the batch.
                        expressOrder.PayOn = tempDate;
                        expressOrder.PayByName = customerName;

                        if (expressOrder.PayTypeId == 1)//寄付
                        {
                            expressOrder.ExpressStatuId = 5;//到货签收
                        }

                        if (expressOrder.PayTypeId == 5)//客户稍后支付
                        {
                            // A deferred-pay package moves to status 30 only if a status 27 trace
                            // already exists; otherwise its status is left as it was.
                            if (db.ExpressOperationTraces.Any(p => p.ExpressId == expressOrder.ExpressId && p.ExpressStatuId == 27))//提货中
                            {
                                expressOrder.ExpressStatuId = 30;//转待提货
                            }
                        }

                        // Collected for the background message and balance sync after the save.
                        tempExpressOrderList.Add(expressOrder);

                        // Collects the fee row ids this package's payment record will be linked
                        // to.
                        List<Guid> feeIdList = new List<Guid>();

                        //计算保价费
                        decimal dg_good_amount = 0;
                        // The insurance fee is recalculated on every payment from the current
                        // goods value and overwrites any stored fee 17 credit.
                        if (expressOrder.GoodAmount != null && expressOrder.GoodAmount > 0)
                        {
                            // The insurance rule type follows ExpressSourceId: 1 uses type 5, 3
                            // uses type 10 and others use 1.
                            byte type_id = 1;

                            if (expressOrder.ExpressSourceId == 1)
                            {
                                type_id = 5;
                            }
                            else if (expressOrder.ExpressSourceId == 3)
                            {
                                type_id = 10;
                            }

                            // Throws when no rule matches, which aborts the whole batch.
                            dg_good_amount = this.GetTransportPackageFeeAmount(db, type_id, expressOrder.GoodAmount.Value, expressOrder.CurrencyCode);


                            var bdFeeDetail = db.PackageItem2FinanceDetails.FirstOrDefault(p => p.FeeItem == 17 && p.PackageId == expressOrder.ExpressId);
                            if (bdFeeDetail != null)
                            {
                                bdFeeDetail.GoodAmount = expressOrder.GoodAmount;
                                bdFeeDetail.Credit = dg_good_amount;
                                feeIdList.Add(bdFeeDetail.ID);
                            }
                            else
                            {
                                // A new fee 17 row is added to the same context and saved with the
                                // batch.
                                var feeDetail = this.CreatePackageItem2FinanceDetails(db, expressOrder.ExpressId, expressOrder.ExpressNo, 17, expressOrder.GoodAmount, dg_good_amount, expressOrder.CurrencyCode);
                                feeIdList.Add(feeDetail.ID);
                            }
                        }

                        //国际运费
                        if (expressOrder.FreightAmount > 0)
                        {
                            // Freight books as fee 9, or as fee 12 when ExpressSourceId is 1; any
                            // existing row is overwritten with the current FreightAmount.
                            byte feeItemId = 9;

                            // The freight fee item depends on ExpressSourceId.
                            if (expressOrder.ExpressSourceId == 1)//国际件
                            {
                                feeItemId = 12;
                            }

                            var ffeeDetail = db.PackageItem2FinanceDetails.FirstOrDefault(p => p.FeeItem == feeItemId && p.PackageId == expressOrder.ExpressId);
                            if (ffeeDetail != null)
                            {
                                // The freight row's GoodAmount is set to 0.
                                ffeeDetail.GoodAmount = 0;
                                ffeeDetail.Credit = expressOrder.FreightAmount.Value;
                                feeIdList.Add(ffeeDetail.ID);
                            }
                            else
                            {
                                var feeDetail = this.CreatePackageItem2FinanceDetails(db, expressOrder.ExpressId, expressOrder.ExpressNo, feeItemId, 0, expressOrder.FreightAmount.Value, expressOrder.CurrencyCode);
                                feeIdList.Add(feeDetail.ID);
                            }
                        }

                        //快递服务费(退货)
                        decimal dFeeOfKD = 0;
                        // The return service fee (39) and storage fee (51) are only read, never
                        // created, and count only when their credit is above zero.
                        var feePackageItem2FinanceDetails = db.PackageItem2FinanceDetails.FirstOrDefault(p => p.PackageId == expressOrder.ExpressId
                         && p.FeeItem == 39 && p.Credit > 0);
                        if (feePackageItem2FinanceDetails != null)
                        {
                            // Read only; these fees are summed and linked but never created here.
                            dFeeOfKD = feePackageItem2FinanceDetails.Credit.Value;
                            feeIdList.Add(feePackageItem2FinanceDetails.ID);
                        }

                        //仓储收费
                        decimal dFeeOfStorage = 0;
                        var feePackage2FinanceDetails = db.PackageItem2FinanceDetails.FirstOrDefault(p => p.PackageId == expressOrder.ExpressId
                            && p.FeeItem == 51 && p.Credit > 0);
                        if (feePackage2FinanceDetails != null)
                        {
                            dFeeOfStorage = feePackage2FinanceDetails.Credit.Value;
                            feeIdList.Add(feePackage2FinanceDetails.ID);
                        }

                        //总和=运费+保费（如果需要缴纳）+快递服务费（如果需要缴纳）+仓储费（如果需要缴纳）
                        decimal TotalAmount = expressOrder.FreightAmount.Value + dg_good_amount + dFeeOfKD + dFeeOfStorage;
                        // E.g. freight 50 plus insurance 3 plus storage 10 with no return fee
                        // gives 63, added to the batch total.
                        AllTotalAmount = AllTotalAmount + TotalAmount;

                        // Status 5 is traced even when the package status was set to 30 or left
                        // unchanged.
                        db.ExpressOperationTraces.AddObject(new ExpressOperationTrace()
                        {
                            UniqueId = Guid.NewGuid(),
                            ExpressId = expressOrder.ExpressId,
                            ExpressStatuId = 5,
                            OperationName = customerName,
                            OperationOn = tempDate
                        });

                        // ChargeUniqueId is filled in after the loop, once the single batch charge
                        // exists.
                        var payRecord = new ExpressPaymentRecord()
                        {
                            ExpressId = expressOrder.ExpressId,
                            UniqueId = Guid.NewGuid(),
                            Amount = TotalAmount,
                            CurrencyCode = customer.DefaultCurrencyCode,
                            PayCustomerId = customer.CustomerId,
                            IsAgent = false,
                            CreatedOn = tempDate,
                            CreatedByName = customerName,
                            StatuId = 1,
                            PaymentTypeId = 1,
                            PayById = customer.CustomerId,
                            PayByName = customerName,
                            PayOn = tempDate
                        };

                        // Kept so the batch charge id can be filled into each record after the
                        // loop.
                        ExpressPaymentRecordList.Add(payRecord);
                        db.ExpressPaymentRecords.AddObject(payRecord);

                        foreach (var feeId in feeIdList)
                        {
                            // Links every fee counted in TotalAmount to this package's payment
                            // record.
                            db.ExpressPaymentRecord2Items.AddObject(new ExpressPaymentRecord2Items()
                            {
                                UniqueId = Guid.NewGuid(),
                                PaymentRecordId = payRecord.UniqueId,
                                FeeId = feeId
                            });
                        }
                    });


                    // One charge covers the sum of every package in the request; it is taken
                    // before SaveChanges, so any earlier throw inside the loop means no charge and
                    // no saved changes.
                    var tempBalanceDetail = Payservice.PayInterFreight(db, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName, 0, 0, 0, AllTotalAmount, customer.DefaultCurrencyCode, 1, null, null, param.Language, customer.CustomerId, customer.CustomerName);
                    // Kept for the background balance sync to find the batch charge.
                    BalanceDetailSerialNo = tempBalanceDetail.SerialNo;
                    // Every package in the batch shares one charge id.
                    ExpressPaymentRecordList.ForEach(M =>
                    {
                        M.ChargeUniqueId = tempBalanceDetail.UniqueId;
                    });

                    // SaveChanges never returns a negative count, so this check never fires;
                    // failures surface as exceptions caught below and turned into error code 603.
                    if (db.SaveChanges() < 0)
                    {
                        throw new MellatecException(300, 255, 55, param.Language);
                    }

                }


                // Runs after the charge and records are saved and the context is disposed;
                // failures here never reach the caller, and the method returns before this work
                // finishes, so a success response does not mean the queue message or the finance
                // items exist yet.
                Task.Run(() =>
                {
                    // The batch suffix picks the queue routing key; when the setting is absent the
                    // shown default suffix is used, so producer and consumer must agree on the
                    // same value.
                    string RabbitMQDefaultBatch = System.Configuration.ConfigurationManager.AppSettings["RabbitMQDefaultBatch"] ?? "250519";

                    // The publisher is built once and reused for every message in the batch.
                    RabbitProducerBuilder.RabbitProducer publisher = new RabbitProducerBuilder()
               .SetExchange("Galrenex.DeliverOrder.Exchange", "direct", false)
               .SetRoutingKey("DeliverOrder.UpdateOrderOfPaymentStatus" + RabbitMQDefaultBatch).Build();

                    // Only packages with SourceId 4 get a payment-success message; each publish
                    // has its own try block so one failure does not stop the rest.
                    tempExpressOrderList.Where(m => m.SourceId == 4).ToList().ForEach(M =>
                    {
                        try
                        {
                            // Each message carries the express number, the payment-success node
                            // type and the batch time as text.
                            publisher.PublishMessage(JsonConvert.SerializeObject(new FlashDeliveryStatusNodeEto()
                            {
                                FlashDeliveryNO = M.ExpressNo,
                                StatusNodeType = (byte)FlashDeliverySatusNodeEnums.PaymentSuccess,
                                StatusNodeValue = new FlashDeliveryStatusNodeValueObjectEto()
                                {
                                    ValueString = tempDate.ToString()
                                }

                            }));
                            Mellatec.Trace.ServerSide.Instance.Info($"闪送单：{M.ExpressNo}，推送付款订单信息进入队列【DeliverOrder.UpdateOrderOfPaymentStatus{RabbitMQDefaultBatch}】");
                        }
                        catch (Exception ex)
                        {
                            Mellatec.Trace.ServerSide.Instance.Error($"闪送单：{M.ExpressNo}，推送失败,原因：{ex.Message}", ex);
                        }
                    });

                    try
                    {
                        if (!string.IsNullOrEmpty(BalanceDetailSerialNo))
                        {
                            // Only the ExpressId values are read, after the outer context has been
                            // disposed.
                            IEnumerable<Guid> tempExpressId = tempExpressOrderList.Select(m => m.ExpressId);
                            // A new context is needed because the request's context is already
                            // disposed.
                            using (var db = new ErpEntities())
                            {
                                var balanceDetail = db.BalanceDetails.FirstOrDefault(p => p.SerialNo == BalanceDetailSerialNo);
                                if (balanceDetail != null)
                                {
                                    // FeeItem 1 is left out here, unlike the single-package path,
                                    // which books every fee with a credit.
                                    var feeDetails = db.PackageItem2FinanceDetails.Where(p => tempExpressId.Contains(p.PackageId)
                                        && p.Credit != null && p.FeeItem != 1).ToList();

                                    if (feeDetails.Count() > 0)
                                    {
                                        foreach (var item in feeDetails)
                                        {

                                            // A fee already linked to a live balance item is
                                            // skipped, so running this sync twice does not book
                                            // the same fee twice.
                                            if (!db.BalanceItemDetails.Any(p => p.FeeId == item.ID && p.DeletionStateCode == 0))
                                            {
                                                finService.CreateBalanceItemDetail(db, balanceDetail.ChargeId, item.Credit, null, item.FeeItem, item.CurrencyCode, item.ID, balanceDetail.CreatedOn);
                                            }
                                        }

                                        db.SaveChanges();
                                    }
                                }

                            }


                        }
                    }
                    catch (Exception ex)
                    {
                        // Logged with the serial number so the balance entry can be found again.
                        Mellatec.Trace.ServerSide.Instance.Error(BalanceDetailSerialNo + "扣费成功，但是纳入新版财务详情失败", ex);
                    }
                }).ConfigureAwait(false);

            }
            catch (Exception ex)
            {
                // Any exception before the background task starts, including one from the charge
                // or the save, becomes error 603 with its message.
                accountResponse.ErrCode = "603";
                accountResponse.ErrMsg = ex.Message;
            }

            return accountResponse;
        }




        #region MyRegion

        /// <summary>
        /// Handles an offline QR-code payment message for a SourceId 1 package: records the payment
        /// without charging an account, since ChargeUniqueId comes from the message.
        /// </summary>
        public Task ComfirmPay(CreateFeeServiceEto model)
        {
            try
            {
                // The language for localized errors is fixed to CN, since the message carries no
                // user.
                string Language = "CN";

                string remarkContent = "线下扫描付款码支付";
                DateTime Orderdate = DateTime.Now;
                List<PackageItem2FinanceDetails> feeItems = new List<PackageItem2FinanceDetails>();

                using (var db = new ErpEntities())
                {
                    // The message's ValueString carries the express number, and only packages with
                    // SourceId 1 are matched.
                    var express = db.BusinessExpresses.FirstOrDefault(m => m.ExpressNo == model.StatusNodeValue.ValueString && m.SourceId == 1) ?? throw new MellatecException(100, 339, 15, Language);
                    express.CustomerRemark = remarkContent;//客户备注
                    // PayOn is set even if the method then throws for having nothing to pay, but
                    // nothing is saved in that case.
                    express.PayOn = Orderdate;
                    express.PayByName = Constants.SystemUsername;


                    var withImmediateDeliveryExtend = db.BusinessExpressExtends.FirstOrDefault(m => m.ExpressId == express.ExpressId);
                    if (withImmediateDeliveryExtend == null)
                    {
                        // A missing extend row becomes an unsaved placeholder, so the flag check
                        // below reads its default value.
                        withImmediateDeliveryExtend = new BusinessExpressExtend();
                    }

                    // Only positive credits are candidates for payment.
                    var feeDetails = db.PackageItem2FinanceDetails.Where(p => p.PackageId == express.ExpressId && p.Credit > 0).ToList();
                    foreach (var fee in feeDetails)
                    {
                        // For cash-on-delivery freight deduction with PayTypeId 1, only fee 1 is
                        // paid here; the others are left for deduction.
                        if ((withImmediateDeliveryExtend.IsCodFreightDeduction == true && express.PayTypeId == 1 && fee.FeeItem != 1))
                        {
                            continue;
                        }

                        if (!HasPaymentRecord(db, express.ExpressId, fee.FeeItem))
                        {
                            feeItems.Add(fee);
                        }
                    }

                    if (feeItems.Count <= 0)
                    {
                        throw new MellatecException("暂无需要支付的费用，请忽略");
                    }

                    // E.g. unpaid fees of 12 and 3 give a recorded payment of 15.
                    decimal dAmount = feeItems.Sum(p => p.Credit ?? 0);
                    if (dAmount <= 0)
                    {
                        throw new Exception(string.Format($"包裹扣费金额【{dAmount}】异常"));
                    }

                    // PaymentTypeId 3 and the package's own customer and currency are recorded; no
                    // account is charged here.
                    ExpressPaymentRecord payRecord = new ExpressPaymentRecord()
                    {
                        UniqueId = Guid.NewGuid(),
                        ExpressId = express.ExpressId,
                        Amount = dAmount,
                        CurrencyCode = express.CurrencyCode,
                        PayCustomerId = express.CustomerId,
                        IsAgent = false,
                        CreatedOn = Orderdate,
                        CreatedByName = Constants.SystemUsername,
                        StatuId = 1,
                        PaymentTypeId = 3,
                        PayById = express.CustomerId,
                        PayByName = express.CustomerName,
                        PayOn = Orderdate,
                        ChargeUniqueId = model.StatusNodeValue.PaymentUniqueId,
                        Remark = remarkContent
                    };

                    db.ExpressPaymentRecords.AddObject(payRecord);

                    feeItems.ForEach(item =>
                    {
                        db.ExpressPaymentRecord2Items.AddObject(new ExpressPaymentRecord2Items()
                        {
                            UniqueId = Guid.NewGuid(),
                            PaymentRecordId = payRecord.UniqueId,
                            FeeId = item.ID
                        });
                    });

                    // Traced with status 5, the same status BatchExpressPay traces on payment.
                    db.ExpressOperationTraces.AddObject(new ExpressOperationTrace()
                    {
                        UniqueId = Guid.NewGuid(),
                        ExpressId = express.ExpressId,
                        ExpressStatuId = 5,
                        OperationName = Constants.SystemUsername,
                        OperationOn = Orderdate
                    });

                    // Package stamps, the payment record, fee links and trace are all saved
                    // together.
                    if (db.SaveChanges() <= 0)
                    {
                        throw new Exception("操作失败");
                    }
                }
            }
            catch (MellatecException ex)
            {
                // Business errors are only logged so the message is not retried; other errors are
                // rethrown as the retry exception type.
                Mellatec.Trace.ServerSide.Instance.Error($"{Mellatec.Api.Enums.BasicEtoEnums.CreateFeeServiceStatusNodeEnums.PaymentSuccess.ToString()}:操作失败【{ex.Message}】", ex);
            }
            catch (Exception ex)
            {
                // Only the message is kept in the retry exception.
                throw new MellatecExceptionOfMQTry(ex.Message);
            }

            // The task is already complete, as all work runs synchronously.
            return Task.CompletedTask;
        }

        #endregion
    }
}
