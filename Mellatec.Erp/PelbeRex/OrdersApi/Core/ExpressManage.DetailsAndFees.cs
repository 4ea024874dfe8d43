/*
 * Reads express parcel data and performs parcel-related fee, payment, sign-sync and
 * address-template operations for the order API, mostly by calling stored procedures in the
 * PelbeRexSaleWms database and mapping their result sets onto response objects. The read methods
 * (trace list, detail, fee items, COD summary, flash-delivery check) each run one stored procedure
 * and read its tables by position, so their mapping depends on the procedure returning tables and
 * columns in a fixed order. The two payment methods pass a DTO to the finance pay service held in
 * an instance field, log the result, and on failure send a notification mail and throw. Instance
 * members share the service fields below, while the static methods use only DB and the services
 * they create themselves.
 */
using PelbeRex.Orders.Core;
using PelbeRex.Wms.Services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Transactions;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Response;
using Mellatec.Api.Response.CRM;
using Mellatec.Api.Response.Express;
using PelbeRex.Wms.Core;
using Mellatec.Basic.Contracts;
using Mellatec.Api.Domain.Express;
using Mellatec.Api.Request.Package;
using Mellatec.Server.Services;
using Mellatec.Data.SqlClient;
using Mellatec.Basic.Services;
using Mellatec.Api.Domain;
using static Mellatec.Data.SqlClient.DB;
using Mellatec.Api.Request.Express;
using Mellatec.Api.Response.Orders;
using Mellatec.Server.Services.Contracts;
using Mellatec.Server.Services.DTO.Finance;
using Mellatec.Api.Request.Pay;
using CE.E_Commerce_System.CommonLib;

namespace PelbeRex.OrdersApi.Core
{
    public partial class ExpressManage
    {
        TransportPackageManage mange = new TransportPackageManage();
        /// <summary>
        /// Resolved from the Mellatec.Kernel service locator when an ExpressManage is created; both
        /// payment methods await their pay calls through this instance.
        /// </summary>
        Mellatec.Finance.Contracts.IPayService Payservice = Mellatec.Kernel.GetService<Mellatec.Finance.Contracts.IPayService>();
        IFinanceAmountsServices finService = Mellatec.Kernel.GetService<IFinanceAmountsServices>();
        /// <summary>
        /// Used by DealPaymentTransferFee to reach the personal-data service and look up the paying
        /// customer's name.
        /// </summary>
        Mellatec.Basic.Contracts.IBasicService basicService = Mellatec.Kernel.GetService<Mellatec.Basic.Contracts.IBasicService>();
        /// <summary>
        /// 获取包裹跟踪记录列表
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="ExpressNo"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public ExpressPackageTraceResponse GetExpressPackageTraceList(long customer_id, string ExpressNo, string language)
        {
            // The result is filled field by field from the first row of table 0, and the trace,
            // image, package-count and split lists come from tables 1 to 4 of the same DataSet.
            ExpressPackageTraceResponse result = new ExpressPackageTraceResponse();
            try
            {
                using (var mellatec = new ErpEntities())
                {
                    // The procedure is filtered by customer as well as express number, so a parcel
                    // belonging to another customer comes back as an empty table 0 and takes the
                    // not-found path below.
                    SqlParameter[] paras = new SqlParameter[] {
                        new SqlParameter("@CustomerId", customer_id),
                        new SqlParameter("@Language", language),
                        new SqlParameter("@ExpressNo", ExpressNo),

                    };
                    var ds = DB.GetDataSet(DataBase.PelbeRexSaleWms, "dbo.GetExpressPackageTraceList", paras);
                    // An empty main table means no parcel matched, and MellatecException (100,
                    // 152, 24) is raised in the requested language instead of returning a blank
                    // result.
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        throw new MellatecException(100, 152, 24, language);
                    }
                    else
                    {
                        var row = ds.Tables[0].Rows[0];
                        //寄件单主体
                        result.ExpressId = Guid.Parse(row["ExpressId"].ToString());
                        result.ExpressNo = row["ExpressNo"].ToString();
                        result.Sender = row["Sender"].ToString();
                        result.SendMobile = row["SendMobile"].ToString();
                        result.SendAddress = row["SendAddress"].ToString();
                        result.Receiver = row["Receiver"].ToString();
                        result.ReceiveMobile = row["ReceiveMobile"].ToString();
                        result.ReceiverAddress = row["ReceiverAddress"].ToString();
                        result.FromWare = row["WareHouseName"].ToString();
                        result.WarehouseTel = row["WarehouseTel"].ToString();
                        result.ToWare = row["TarWareHouseName"].ToString();
                        result.TarWarehouseTel = row["TarWarehouseTel"].ToString();
                        result.TarWarehouseAddress = row["TarWarehouseAddress"].ToString();
                        result.TarWareGroupCode = row["TarWareGroupCode"].ToString();

                        result.PrintSource = row["PrintSource"].ToString();

                        // These are unboxing casts, so the three columns must be tinyint and
                        // non-null; a DBNull or a wider integer type throws InvalidCastException.
                        result.ExpressStatuId = (byte)row["ExpressStatuId"];
                        result.ExpressModeId = (byte)row["ExpressModeId"];
                        result.PickMethondId = (byte)row["PickMethondId"];
                        result.ExpressStatu = row["ExpressStatu"].ToString();
                        result.PayType = row["PayType"].ToString();
                        result.ExpressPackageType = row["ExpressType"].ToString();
                        result.ExpressModeName = row["ExpressModeName"].ToString();
                        result.PickMethondName = row["PickMethondName"].ToString();
                        result.VerificationCode = row["VerificationCode"].ToString();
                        result.CustomerRemark = row["CustomerRemark"].ToString();
                        result.ReleaseParcelCode = row["ReleaseParcelCode"].ToString();
                        result.Destination = row["Destination"].ToString();
                        // Nullable numeric, GUID and date columns are set only when their text is
                        // non-empty, so a DBNull column leaves the property at its default instead
                        // of failing to parse.
                        result.TemplateUniqueId = null;
                        if (!string.IsNullOrEmpty(row["TemplateUniqueId"].ToString()))
                        {
                            result.TemplateUniqueId = Guid.Parse(row["TemplateUniqueId"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["TotalAmount"].ToString()))
                        {
                            result.TotalAmount = decimal.Parse(row["TotalAmount"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["GoodAmount"].ToString()))
                        {
                            result.GoodAmount = decimal.Parse(row["GoodAmount"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["Weight"].ToString()))
                        {
                            result.Weight = decimal.Parse(row["Weight"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["Volume"].ToString()))
                        {
                            result.Volume = decimal.Parse(row["Volume"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["FeeAmount"].ToString()))
                        {
                            result.FeeAmount = decimal.Parse(row["FeeAmount"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["FreightAmount"].ToString()))
                        {
                            result.FreightAmount = decimal.Parse(row["FreightAmount"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["PriWeight"].ToString()))
                        {
                            result.CaluWeight = decimal.Parse(row["PriWeight"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["CodAmount"].ToString()))
                        {
                            result.CodAmount = decimal.Parse(row["CodAmount"].ToString());
                        }
                        // The loading fee is folded into FreightAmount rather than reported alone;
                        // for example freight 10 and loading fee 2 give 12, and when freight is
                        // null GetValueOrDefault treats it as 0 so the freight becomes just the
                        // loading fee.
                        if (!string.IsNullOrEmpty(row["LoadingFee"].ToString()))
                        {
                            result.FreightAmount = result.FreightAmount.GetValueOrDefault() + decimal.Parse(row["LoadingFee"].ToString());
                        }

                        // Defaults to false so a null IsRefuse column still gives a definite
                        // value; bool.Parse accepts only "True"/"False" text, which is how a bit
                        // column prints.
                        result.IsRefuse = false;
                        if (!string.IsNullOrEmpty(row["IsRefuse"].ToString()))
                        {
                            result.IsRefuse = bool.Parse(row["IsRefuse"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["ReasonRemark"].ToString()))
                        {
                            result.ReasonRemark = row["ReasonRemark"].ToString();
                        }

                        result.ExpressNo = row["ExpressNo"].ToString();
                        result.SendLatSize = row["SendLatSize"].ToString();
                        result.SendLngSize = row["SendLngSize"].ToString();
                        result.ReceiverLatSize = row["ReceiverLatSize"].ToString();
                        result.ReceiverLngSize = row["ReceiverLngSize"].ToString();
                        result.TranTool = row["TranTool"].ToString();
                        if (!string.IsNullOrEmpty(row["TranToolId"].ToString()))
                        {
                            result.TranToolId = Guid.Parse(row["TranToolId"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["ExpectPickUpTime"].ToString()))
                        {
                            result.ExpectPickUpTime = DateTime.Parse(row["ExpectPickUpTime"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["ExpectPickUpEndTime"].ToString()))
                        {
                            result.ExpectPickUpEndTime = DateTime.Parse(row["ExpectPickUpEndTime"].ToString());
                        }


                        if (!string.IsNullOrEmpty(row["Rate"].ToString()))
                        {
                            result.Rate = decimal.Parse(row["Rate"].ToString());
                        }
                        // Unlike the optional columns above, this one is parsed without an empty
                        // check, so a null ExpressPackageSourceId makes byte.Parse throw.
                        result.ExpressPackageSourceId = byte.Parse(row["ExpressPackageSourceId"].ToString());
                        result.CodCurrencyCode = row["CodCurrencyCode"].ToString();

                        //物品图片路径列表
                        var images = new List<ExpressPackageImage>();
                        // Table 2 holds every image of the parcel with its TypeId; they are
                        // collected first and then handed out to trace entries by status below.
                        if (ds.Tables[2].Rows.Count > 0)
                        {
                            foreach (DataRow imgRow in ds.Tables[2].Rows)
                            {
                                images.Add(new ExpressPackageImage
                                {
                                    Type = int.Parse(imgRow["TypeId"].ToString()),
                                    ImageUrl = imgRow["ImageUrl"].ToString()
                                });
                            }
                        }

                        //物流跟踪
                        var traceList = new List<ExpressPackageTrace>();
                        // Table 1 is the trace history, one row per status change, and each row
                        // becomes one ExpressPackageTrace in the order the procedure returns them.
                        foreach (DataRow tranceRow in ds.Tables[1].Rows)
                        {
                            int expressStatuId = int.Parse(tranceRow["ExpressStatuId"].ToString());
                            List<string> BillImages = new List<string>();
                            // Each trace status gets the images of one type: status 1 takes type
                            // 1, statuses 2, 3 and 7 take type 5, statuses 10 and 20 take type 9,
                            // and any other status gets an empty list. Several entries with the
                            // same status each receive the same images.
                            if (expressStatuId == 1)
                            {
                                BillImages = images.Where(x => x.Type == 1).Select(x => x.ImageUrl).ToList();
                            }
                            else if (expressStatuId == 2 || expressStatuId == 3 || expressStatuId == 7)
                            {
                                BillImages = images.Where(x => x.Type == 5).Select(x => x.ImageUrl).ToList();
                            }
                            else if (expressStatuId == 20 || expressStatuId == 10)
                            {
                                BillImages = images.Where(x => x.Type == 9).Select(x => x.ImageUrl).ToList();
                            }
                            traceList.Add(new ExpressPackageTrace
                            {
                                ExpressStatuId = expressStatuId,
                                OperationTime = DateTime.Parse(tranceRow["OperationOn"].ToString()),//操作时间
                                OperationType = tranceRow["ExpressStatu"].ToString(),//操作类型
                                OperationName = tranceRow["OperationName"].ToString(),//操作人
                                WarehouseName = tranceRow["FromWare"].ToString(),//操作地点
                                TarWarehouseName = tranceRow["ToWare"].ToString(),//操作地点
                                Images = BillImages//揽件图片
                            });
                        }

                        //包裹统计
                        result.GoodsName = "包裹";
                        // Defaults to one package named with the generic parcel label when table 3
                        // is empty.
                        result.PackageCount = 1;
                        // When table 3 has rows the counts are summed and GoodsName ends as the
                        // last row's PackageName; for example rows (2, "A") and (3, "B") give
                        // PackageCount 5 and GoodsName "B".
                        if (ds.Tables[3].Rows.Count > 0)
                        {
                            int PackageCount = 0;
                            foreach (DataRow subrow in ds.Tables[3].Rows)
                            {
                                PackageCount += int.Parse(subrow["PackageCount"].ToString());
                                result.GoodsName = subrow["PackageName"].ToString();
                            }
                            result.PackageCount = PackageCount;
                        }

                        //子单号
                        var ExpressSplits = new List<ExpressPackageSplit>();
                        // Table 4 lists the sub-numbers of a split parcel with their sort order;
                        // with no rows the response carries an empty list, never null.
                        if (ds.Tables[4].Rows.Count > 0)
                        {
                            foreach (DataRow imgRow in ds.Tables[4].Rows)
                            {
                                ExpressSplits.Add(new ExpressPackageSplit
                                {
                                    Sort = int.Parse(imgRow["Sort"].ToString()),
                                    SplitNo = imgRow["SplitNo"].ToString()
                                });
                            }
                        }

                        result.ExpressSplits = ExpressSplits;
                        result.TraceList = traceList;
                    }

                }

            }
            catch (MellatecException yex)
            {
                throw yex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Loads the editable detail of one parcel by its id from dbo.GetExpressPackageDetail:
        /// table 0 is the main row, table 1 the image URLs and table 2 the package counts. No
        /// customer is passed, so this lookup is by id alone; an empty table 0 raises
        /// MellatecException (100, 152, 24).
        /// </summary>
        public ExpressPackageDetailResponse GetExpressPackageDetail(string ExpressId, string language)
        {
            ExpressPackageDetailResponse result = new ExpressPackageDetailResponse();
            try
            {
                using (var mellatec = new ErpEntities())
                {
                    SqlParameter[] paras = new SqlParameter[] {
                        new SqlParameter("@Language", language),
                        new SqlParameter("@ExpressId", ExpressId),

                    };
                    var dataSet = DB.GetDataSet(DataBase.PelbeRexSaleWms, "dbo.GetExpressPackageDetail", paras);
                    var dt = dataSet.Tables[0];
                    if (dt.Rows.Count <= 0)
                    {
                        throw new MellatecException(100, 152, 24, language);
                    }
                    else
                    {
                        var row = dt.Rows[0];
                        //仓库
                        result.FromWareId = int.Parse(row["WarehouseId"].ToString());
                        result.ToWareId = int.Parse(row["TargetWarehouseId"].ToString());
                        result.FromCityId = long.Parse(row["FromCityId"].ToString());
                        result.ToCityId = long.Parse(row["ToCityId"].ToString());
                        result.FromWareName = row["WareHouseName"].ToString();
                        result.ToWareName = row["TarWareHouseName"].ToString();

                        //包裹明细
                        result.ExpressSourceId = byte.Parse(row["ExpressSourceId"].ToString());
                        result.ExpressTypeId = byte.Parse(row["ExpressTypeId"].ToString());
                        result.ExpressTranTypeId = byte.Parse(row["ExpressTranTypeId"].ToString());
                        result.ExpressPayTypeId = byte.Parse(row["PayTypeId"].ToString());
                        result.ExpressModeId = byte.Parse(row["ExpressModeId"].ToString());
                        result.CurrencyCode = row["CurrencyCode"].ToString();
                        if (!string.IsNullOrEmpty(row["GoodAmount"].ToString()))
                        {
                            result.GoodAmount = decimal.Parse(row["GoodAmount"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["Weight"].ToString()))
                        {
                            result.Weight = decimal.Parse(row["Weight"].ToString());
                        }
                        // CustomerRemark and AddressLabel are assigned only when non-empty, so a
                        // blank column leaves them at their default instead of an empty string.
                        if (!string.IsNullOrEmpty(row["CustomerRemark"].ToString()))
                        {
                            result.CustomerRemark = row["CustomerRemark"].ToString();
                        }
                        if (!string.IsNullOrEmpty(row["FeeAmount"].ToString()))
                        {
                            result.FeeAmount = decimal.Parse(row["FeeAmount"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["TotalAmount"].ToString()))
                        {
                            result.TotalAmount = decimal.Parse(row["TotalAmount"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["FreightAmount"].ToString()))
                        {
                            result.FreightAmount = decimal.Parse(row["FreightAmount"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["CodAmount"].ToString()))
                        {
                            result.CodAmount = decimal.Parse(row["CodAmount"].ToString());
                        }

                        //寄配件信息
                        result.ExpressId = row["ExpressId"].ToString();
                        result.ExpressNo = row["ExpressNo"].ToString();
                        result.Sender = row["Sender"].ToString();
                        result.SendMobile = row["SendMobile"].ToString();
                        result.SendAddress = row["SendAddress"].ToString();
                        result.SendLatSize = row["SendLatSize"].ToString();
                        result.SendLngSize = row["SendLngSize"].ToString();
                        result.Receiver = row["Receiver"].ToString();
                        result.ReceiveMobile = row["ReceiveMobile"].ToString();
                        result.ReceiverAddress = row["ReceiverAddress"].ToString();
                        result.ReceiverLatSize = row["ReceiverLatSize"].ToString();
                        result.ReceiverLngSize = row["ReceiverLngSize"].ToString();
                        result.TranTool = row["TranTool"].ToString();
                        if (!string.IsNullOrEmpty(row["AddressLabel"].ToString()))
                        {
                            result.AddressLabel = row["AddressLabel"].ToString();
                        }
                        if (!string.IsNullOrEmpty(row["TranToolId"].ToString()))
                        {
                            result.TranToolId = Guid.Parse(row["TranToolId"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["ExpectPickUpTime"].ToString()))
                        {
                            result.ExpectPickUpTime = DateTime.Parse(row["ExpectPickUpTime"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["ExpectPickUpEndTime"].ToString()))
                        {
                            result.ExpectPickUpEndTime = DateTime.Parse(row["ExpectPickUpEndTime"].ToString());
                        }
                        if (!string.IsNullOrEmpty(row["Rate"].ToString()))
                        {
                            result.Rate = decimal.Parse(row["Rate"].ToString());
                        }
                        result.ExpressPackageSourceId = byte.Parse(row["ExpressPackageSourceId"].ToString());
                        result.PickMethondId = byte.Parse(row["PickMethondId"].ToString());
                        result.CodCurrencyCode = row["CodCurrencyCode"].ToString();

                        //物品图片路径列表
                        var images = new List<string>();
                        // Unlike the trace list, every image row is returned here regardless of
                        // TypeId, as a flat list of URLs.
                        if (dataSet.Tables[1].Rows.Count > 0)
                        {
                            foreach (DataRow imgRow in dataSet.Tables[1].Rows)
                            {
                                string imageUrl = imgRow["ImageUrl"].ToString();
                                images.Add(imageUrl);
                            }
                        }
                        result.ImageList = images;

                        //包裹统计
                        result.GoodsName = "包裹";
                        result.PackageCount = 1;
                        if (dataSet.Tables[2].Rows.Count > 0)
                        {
                            int PackageCount = 0;
                            foreach (DataRow subrow in dataSet.Tables[2].Rows)
                            {
                                PackageCount += int.Parse(subrow["PackageCount"].ToString());
                                result.GoodsName = subrow["PackageName"].ToString();
                            }
                            result.PackageCount = PackageCount;
                        }

                    }

                }

            }
            catch (MellatecException yex)
            {
                throw yex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Lists the fee items of a parcel for its owner, converted at the customer's rate. The
        /// parcel is found by express number, checked to belong to customer_id, and its fee rows
        /// are formatted in the customer's default currency.
        /// </summary>
        public ExpressPackageFeeItemResponse GetDeliveryExpressFeeItemList(string order_no, long customer_id, string language)
        {
            ExpressPackageFeeItemResponse response = new ExpressPackageFeeItemResponse();
            try
            {
                using (var mellatec = new ErpEntities())
                {
                    List<TransportBoxFeeItem> result = new List<TransportBoxFeeItem>();
                    // 获取订单
                    BusinessExpress order = mellatec.BusinessExpresses.FirstOrDefault(p => p.ExpressNo == order_no);
                    if (order != null)
                    {
                        // A missing customer record and a customer that differs from customer_id
                        // both raise code (300, 144, 1), differing only in the argument passed
                        // (customer name or requested id).
                        var customer = mellatec.Customers.FirstOrDefault(p => p.CustomerId == order.CustomerId);
                        if (customer == null)
                            throw new MellatecException(300, 144, 1, language, order.CustomerName);
                        if (customer.CustomerId != customer_id)
                            throw new MellatecException(300, 144, 1, language, customer_id);
                        // The exchange rate comes from the basic service for the customer's front
                        // website, but a non-null SettlementRate on the customer overrides it; for
                        // example a service rate of 7.1 with SettlementRate 7.0 sends 7.0 to the
                        // procedure.
                        decimal Rate = Mellatec.Kernel.GetService<Mellatec.Basic.Contracts.IBasicService>().GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId).CustomerRate;
                        if (customer.SettlementRate != null)
                            Rate = customer.SettlementRate.Value;
                        // 获取费用主体
                        SqlParameter[] paras =
                        {
                            new SqlParameter("@UniqueId",order.ExpressId),
                            new SqlParameter("@Rate",Rate),
                            new SqlParameter("@Language",language)
                        };
                        // The procedure receives the parcel's ExpressId and the chosen rate, so
                        // the amounts in table 0 are already at that rate when read below.
                        var ds = DB.GetDataSet(DataBase.PelbeRexSaleWms, "dbo.GetBussiessExpressFeeItemList", paras);
                        var dt = ds.Tables[0];

                        // 组装响应信息
                        foreach (DataRow dr in dt.Rows)
                        {
                            TransportBoxFeeItem dto = new TransportBoxFeeItem();
                            dto.FeeItemName = dr["FeeItemName"].ToString();
                            // The unboxing cast needs the Amount column to be a non-null decimal;
                            // the value is then formatted by AmountCurrencyConvert.UnitPrice for
                            // the customer's default currency.
                            dto.Amount = AmountCurrencyConvert.UnitPrice((decimal)dr["Amount"], customer.DefaultCurrencyCode);
                            result.Add(dto);
                        }
                        response.BoxDetailList = result;
                        response.ReturnCode = 200;
                    }
                    else
                    {
                        // This not-found error takes its language from
                        // MellatecContext.Current.User rather than from the language argument.
                        throw new MellatecException(300, 255, 102, MellatecContext.Current.User.Language);
                    }
                }

            }
            catch (Exception ex)
            {
                // Every failure in the try block, including the not-found and ownership errors
                // above, lands here: it is logged with the express number and replaced by one
                // MellatecException (300, 255, 103), so callers see that single code and never
                // this response.
                response.ReturnCode = 500;
                Mellatec.Trace.ServerSide.Instance.Info($"寄件单号：{order_no} 获取费用详情失败：{ex.Message}", ex);
                throw new MellatecException(300, 255, 103, language);
            }
            return response;
        }

        /// <summary>
        /// Returns three COD summaries for one customer in a date range: table 0 becomes the total,
        /// table 1 the settled part and table 2 the unsettled part. The dates are passed to the
        /// procedure as the strings received, so their format is left to the procedure.
        /// </summary>
        public static GetCustomerCodSummaryResponse GetCustomerCodSummary(long customer_id, string start_date, string end_date, string language)
        {
            SqlParameter[] paras ={
                   new SqlParameter("@CustomerId ",customer_id ),
                   new SqlParameter("@StartDate ",start_date ),
                   new SqlParameter("@EndDate ", end_date),
                   new SqlParameter("@Language",language),
                 };
            DataSet ds = DB.GetDataSet(DataBase.PelbeRexSaleWms, "dbo.GetCustomerCodSummaryRecord", paras);
            return new GetCustomerCodSummaryResponse
            {
                TotalCodSummary = ds.Tables[0].ToEntity<CustomerCodSummary>(),
                HasSettCodSummary = ds.Tables[1].ToEntity<CustomerCodSummary>(),
                UnSettCodSummary = ds.Tables[2].ToEntity<CustomerCodSummary>(),
            };
        }

        /// <summary>
        /// 闪发判断该包裹大小是否符合
        /// </summary>
        /// <returns>null不存在 1存在</returns>
        public static int? CheckFlashDeliveryPackageIsNormal(int websiteId, int? fromId, int? tarId, decimal weight, string send_lat_size, string send_lng_size, string receive_lat_size, string receive_lng_size, string language)
        {
            // Stays null unless the procedure answers 100 with a WareId, so null is also the
            // result for any unlisted status code.
            int? is_normal = null;
            try
            {
                SqlParameter[] paras =
                {
                    new SqlParameter("@WebsiteId",websiteId),
                    new SqlParameter("@Weight", weight),
                    new SqlParameter("@FromWareId",fromId),
                    new SqlParameter("@TargetWareId",tarId),
                    new SqlParameter("@SendLatSize",send_lat_size),
                    new SqlParameter("@SendLngSize",send_lng_size),
                    new SqlParameter("@ReceiveLatSize",receive_lat_size),
                    new SqlParameter("@ReceiveLngSize",receive_lng_size),
                    new SqlParameter("@Language",language),
                };
                // DB.GetData returns a single table; its first row's first column is a status
                // code, and an empty table makes Rows[0] throw IndexOutOfRangeException.
                var ds = DB.GetData(DataBase.PelbeRexSaleWms, "dbo.CheckFlashDeliveryPackageIsNormal", paras);
                // Codes 1, 2 and 3 each raise their own MellatecException (tips 216, 217, 214) and
                // code 100 is the accepted case; for example a row ("100", WareId "12") returns
                // 12, and ("100", null WareId) returns null.
                switch (ds.Rows[0][0].ToString())
                {
                    case "1":
                        throw new MellatecException(100, 255, 216, language);
                    case "2":
                        throw new MellatecException(100, 255, 217, language);
                    case "3":
                        throw new MellatecException(100, 255, 214, language);
                    case "100":
                        if (!string.IsNullOrEmpty(ds.Rows[0]["WareId"].ToString())) { is_normal = int.Parse(ds.Rows[0]["WareId"].ToString()); }
                        break;
                }
            }
            catch (MellatecException yeeex)
            {
                throw yeeex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return is_normal;
        }

        public static Mellatec.Api.Response.Express.NullResponse SyncPackageSign(SyncSignPackageRequest sign)
        {
            // One ExpressService handles all items in turn; items are sent one by one, not as a
            // batch.
            var express = new ExpressService();
            foreach (var item in sign.Item)
            {
                var parameter = new SyncSignPackageRecord()
                {
                    ExpressNo = item.ExpressNo,
                    CompanyId = item.CompanyId
                };
                try
                {
                    // Each record carries only the express number and company id of its item.
                    express.PackageSignRecord(parameter);
                }
                catch (MellatecException ex)
                {
                    // An exception with exactly this repeat-add message is skipped so the
                    // remaining items are still processed; any other MellatecException stops the
                    // loop, and items before it stay recorded.
                    if (ex.Message == "重复添加") continue;
                    throw;
                }
            }

            return new Mellatec.Api.Response.Express.NullResponse();
        }
        /// <summary>
        /// 包裹收费
        /// </summary>
        public async Task<MellatecResponse> DealPaymentExpressFee(AutoPaymentExpressFeeRequest parameter)
        {
            // Copies the request onto the finance DTO field for field; the amount, its RMB value,
            // the rate and the currency are passed as given and not recomputed here.
            BussinessFinanceAmountsExpressPayDTO dto = new BussinessFinanceAmountsExpressPayDTO()
            {
                CustomerId = parameter.customer_id,
                CustomerName = parameter.customer_name,
                ExchangeRate = parameter.rate,
                ExpressNo = parameter.order_no,
                ExpressId = parameter.uniqueid,
                PayAmount = parameter.amount,
                PayAmountRMB = parameter.amounrmb,
                CurrencyCode = parameter.currency,
                WebsiteId = parameter.web_site_id,
                IsEleven = parameter.is_eleven
            };
            ReturnData returnData = new ReturnData();
            BaseResponse response = await this.Payservice.DealPayExpressFee(dto);
            // The whole pay response is serialized into the log on both success and failure.
            Mellatec.Trace.ServerSide.Instance.Info($"包裹支付结果：{JsonConvert.SerializeObject(response)}", DateTime.Now);

            // Only State == true counts as paid; every other outcome sends the notification mail
            // and throws, so the method returns only on success.
            if (response.State == true)
                returnData.ReturnCode = ResultCode.Success.GetSheetHashCode();
            else
            {
                //支付失败
                var _basicService = Mellatec.Kernel.GetService<Mellatec.Basic.Contracts.IBasicService>();
                // The stored config value is DES-decrypted with the PwdPublicKey app setting and
                // passed as the last argument of MailHelper.SendMail; the message holds the
                // customer name, the pay service's message and this method's name.
                string password = _basicService.GetSysCfg("PayErrorNotify_EmailList");
                var key = ConfigurationManager.AppSettings["PwdPublicKey"];
                password = SecurityUtil.DESDecrypt(password, key);
                var emsg = string.Format("客户{0}在GXHubWeb/Order/PayExpressOrder页面支付出现异常-----操作方法：{2}------初步异常信息：{1}；请尽快处理",
                     dto.CustomerName, response.Message.ToString(), "DealPaymentExpressFee");
                MailHelper.SendMail("PelbeRexWeb/Order/PayExpressOrder", emsg, "pay-alerts@notify.example", "示例通知", password);
                // This return code is set before the throw below, so it never reaches the caller.
                returnData.ReturnCode = ResultCode.Failed.GetSheetHashCode();
                var responseMessage = response.Message;      
                // The pay service's message and the customer name go into the exception as
                // arguments for the ThereAreSomeAbnormalities tip.
                throw new MellatecException(100, 214, (int)MellatecTipsCode.ThereAreSomeAbnormalities, parameter.Language,responseMessage,dto.CustomerName);
            }
                


            return returnData.toMellatecResponse();
        }
        /// <summary>
        /// 转运预付款支付
        /// </summary>
        public async Task<MellatecResponse> DealPaymentTransferFee(AutoPaymentTransferFeeRequest parameter)
        {
            // Unlike the parcel payment, this DTO carries no customer name, so the name is looked
            // up separately on failure.
            PayTransferDTO dto = new PayTransferDTO()
            {
                CustomerId = parameter.customer_id,
                ExchangeRate = parameter.rate,
                PackageId = parameter.package_id,
                PayAmount = parameter.amount,
                PayAmountRMB = parameter.amounrmb,
                CurrencyCode = parameter.currency,
                WebsiteId = parameter.web_site_id
            };
            // A fresh CallId is made on every call, so two calls with the same request still reach
            // the pay service as separate calls.
            dto.CallId = Guid.NewGuid();
            ReturnData returnData = new ReturnData();
            BaseResponse response = await this.Payservice.DealPayTransferFee(dto);
            Mellatec.Trace.ServerSide.Instance.Info($"转运预付款支付：{JsonConvert.SerializeObject(response)}", DateTime.Now);
            if (response.State == true)
                returnData.ReturnCode = ResultCode.Success.GetSheetHashCode();
            else
            {
                //支付失败
                var _basicService = Mellatec.Kernel.GetService<Mellatec.Basic.Contracts.IBasicService>();
                // Uses the basicService field to fetch the customer record, since the request
                // carries only the id; the name goes into both the mail text and the exception.
                var customerInfo = basicService.GetIPersonaldataService();
                var customEntity = customerInfo.GetCustomer(parameter.customer_id);

              string password = _basicService.GetSysCfg("PayErrorNotify_EmailList");
                var key = ConfigurationManager.AppSettings["PwdPublicKey"];
                password = SecurityUtil.DESDecrypt(password, key);
                var emsg = string.Format("客户{0}在GXHubWeb/TransferExpress/TransferDetailSummary页面支付出现异常----操作方法：{2}-----初步异常信息：{1}；请尽快处理",
                     customEntity.CustomerName, response.Message.ToString(), "DealPaymentTransferFee");
                MailHelper.SendMail("PelbeRexWeb/TransferExpress/TransferDetailSummary", emsg, "pay-alerts@notify.example", "示例通知", password);
                returnData.ReturnCode = ResultCode.Failed.GetSheetHashCode();
                var responseMessage = response.Message;
                // A pay message containing "Linecode:-" raises ThereAreSomeAbnormalities with the
                // message, while any other failure raises PaySuccessButOpPackageFail with only the
                // customer name.
                if (responseMessage.IndexOf("Linecode:-") != -1)
                {
                    throw new MellatecException(100, 214, (int)MellatecTipsCode.ThereAreSomeAbnormalities, parameter.Language, responseMessage, customEntity.CustomerName);
                }
                else
                {
                    throw new MellatecException(100, 215, (int)MellatecTipsCode.PaySuccessButOpPackageFail, parameter.Language, customEntity.CustomerName);
                }
            }

            return returnData.toMellatecResponse();
        }
        /// <summary>
        /// Returns the saved address template for a customer and source, with the template's
        /// warehouse details in the requested language. If no template exists, an empty response is
        /// returned rather than an error.
        /// </summary>
        public CustomerAddressTemplateResponse GetCustomerAddressTemplate(long customerId, byte sourceId, string language)
        {
            using (var mellatec = new ErpEntities())
            {
                var result = new CustomerAddressTemplateResponse();

                // Only one template is read per customer and source; if there were several,
                // FirstOrDefault would pick one.
                var address = mellatec.CustomerAddressesTemplates.FirstOrDefault(x => x.CustomerId == customerId && x.SourceId == sourceId);
                if (address != null)
                {
                    result.ShipMethod = address.ShipMethod;
                    result.UserName = address.UserName;
                    result.Mobile = address.Mobile;
                    result.Address = address.Address;
                    result.WarehouseId = address.WarehouseId;
                    result.LatSize = address.LatSize;
                    result.LngSize = address.LngSize;
                    // Warehouse data lives in the Passport database, so a second context is opened
                    // just for this lookup; a missing warehouse leaves the warehouse fields unset.
                    using (var passport = new Mellatec.Data.Passport.SqlClient.PassportEntities())
                    {
                        var warehouse = passport.Warehouses.FirstOrDefault(x => x.WarehouseId == address.WarehouseId);
                        if (warehouse != null)
                        {
                            // "KH" picks the Kh name, "EN" the En name and any other language the
                            // default WareHouseName; an empty localized name falls back to the
                            // default, so EN with a blank WarehouseEnName still shows
                            // WareHouseName.
                            result.WarehouseName = language == "KH" ? warehouse.WarehouseKhName : language == "EN" ? warehouse.WarehouseEnName : warehouse.WareHouseName;
                            if (string.IsNullOrEmpty(result.WarehouseName))
                            {
                                result.WarehouseName = warehouse.WareHouseName;
                            }
                            result.WareMobile = warehouse.Mobile;
                            result.WareAddress = warehouse.Address;
                            result.WareLatSize = warehouse.LatSize;
                            result.WareLngSize = warehouse.LngSize;
                        }
                    }
                }
                return result;
            }
        }
    }
}
