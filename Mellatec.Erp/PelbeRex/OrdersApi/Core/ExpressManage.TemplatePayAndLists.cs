/*
 * Charges a local express order through a customer package template, and reads customer order
 * lists and per-order fee breakdowns from stored procedures. UseTemplateService runs two
 * template-binding checks. When a binding exists but the first check fails, it resets the order
 * through ResetExpressForTemplateRequote and throws. When the first check passes, it updates the
 * order, stages a payment record, its items and a completion trace, then saves and deducts the
 * quota inside one transaction scope. GetBatchExpresssFeeItemList turns each requested order
 * number into its own response entry and catches errors per entry. The two list methods share the
 * same paging, date and source-id preparation, pick a procedure by order type and map result rows
 * into ExpressPackage objects.
 */
using System;
using Mellatec.Api.Enums;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PelbeRex.Wms.Core;
using Galrenex.Framework.Rabbit;
using Newtonsoft.Json;
using Mellatec;
using Mellatec.Api;
using Mellatec.Basic.Contracts;
using Mellatec.Basic.Services;
using Mellatec.Data.Comment.SqlClient;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SaleService.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Messages;
using Mellatec.Server.Services;
using Mellatec.Services;
using System.Net.Http.Formatting;
using Mellatec.Api.Response.Express;
using Mellatec.Api.Request.Express;
using System.Data.SqlClient;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Express;
using PelbeRex;
using PelbeRex.Wms.Services;
using Mellatec.Api.Response;
using Mellatec.Portal.ApiClient.Helpers;
using System.Transactions;
using Mellatec.Data;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Pelberex.Shop.Data.SqlClient;
using Customer = Mellatec.Data.SqlClient.Customer;

namespace PelbeRex.OrdersApi.Core
{
    public partial class ExpressManage
    {
        /// <summary>
        /// 套餐使用方法
        /// 相关逻辑圈住的就是经过套餐支付方式的就返回，不经过套餐自动调用之前逻辑
        /// </summary>
        /// <returns>如果使用了返回true，没有使用返回false</returns>
        public bool UseTemplateService(ErpEntities db, Customer customer, BusinessExpress express, DateTime dataTime)
        {
            // The result of HasUndeductedTemplateBindingByExpress for this customer, order and
            // time alone selects the template charging branch below; whatever the variable name
            // suggests, true means the order is charged through the template.
            bool notEnough = CustomerPackageTemplateService.HasUndeductedTemplateBindingByExpress(db, customer.CustomerId, express.ExpressId, dataTime);
            // Checked without the date, so a binding that exists but fails the check above is
            // caught as unusable instead of falling through to the ordinary flow.
            bool hasTemplateBinding = CustomerPackageTemplateService.HasTemplateBindingByExpress(db, customer.CustomerId, express.ExpressId);
            // Three outcomes: the first check passes, so the template branch runs; a binding
            // exists but the first check fails, so the order is reset and an exception thrown;
            // there is no binding, so false is returned and the caller runs its usual charging.
            if (!notEnough && hasTemplateBinding)
            {
                // The reset opens its own ErpEntities context and saves at once. The order is
                // therefore back in the collecting state with freight cleared even though the
                // exception below aborts the caller. Nothing staged on db takes part in that save.
                ResetExpressForTemplateRequote(customer.CustomerId, express.ExpressId, customer.CustomerName);
                throw new Exception("当前单绑定的套餐已失效、关闭或额度已用完！系统已重置该单状态，请【作废】当前单，或者【重新编辑/重新揽件】后再操作！");
            }

            //走套餐扣费方式
            if (notEnough)
            {
                // Payer name and time are stamped on the tracked express entity. They reach the
                // database only through the SaveChanges inside the transaction scope further down.
                express.PayByName = customer.CustomerName;
                express.PayOn = dataTime;

                // The status advance depends on pay type. Cash-on-arrival orders complete only
                // while still awaiting collection; other pay types complete only once a Signed
                // trace already exists. Any other status is left unchanged.
                if (express.PayTypeId == (byte)PayTypeEnum.OnArrive)
                {
                    //如果状态是 待揽件，那修改状态为 已完成
                    if (express.ExpressStatuId == (byte)ExpressStatus.Collectioning)
                    {
                        express.ExpressStatuId = (byte)ExpressStatus.Complete;
                    }
                }
                else
                {
                    // Only whether a Signed trace exists matters; the fetched row itself is not
                    // used.
                    var isCollected = db.ExpressOperationTraces.FirstOrDefault(p => p.ExpressId == express.ExpressId
                       && p.ExpressStatuId == (byte)ExpressStatus.Signed);
                    if (isCollected != null)
                    {
                        express.ExpressStatuId = (byte)ExpressStatus.Complete;
                    }
                }

                #region 扣费流程

                // 支付记录表
                var customerSecurities = db.PackageItem2FinanceDetails.Where(p => p.PackageId == express.ExpressId
                    && p.Credit.HasValue && p.Credit > 0 && p.FeeItem != 1)
                    .Select(p => new { ID = p.ID, Credit = p.Credit }).ToList();

                // Amount is the sum of the positive credits selected just above: finance detail
                // rows keyed by this order's id, with FeeItem 1 excluded. For example, credits
                // 12.5 and 7.5 give Amount 20 and two item rows. With no matching rows the record
                // is still saved, with Amount 0 and no items.
                var paymentRecord = new ExpressPaymentRecord
                {
                    ExpressId = express.ExpressId,
                    UniqueId = Guid.NewGuid(),
                    Amount = customerSecurities.Sum(p => p.Credit.GetValueOrDefault()),//总扣费；
                    CurrencyCode = customer.DefaultCurrencyCode,
                    PayCustomerId = customer.CustomerId,//支付人ID；
                    IsAgent = false,//是否代扣；
                    CreatedOn = dataTime,
                    CreatedByName = customer.CustomerName,//客户名称；
                    StatuId = (byte)ChargeStatusEnum.Success,//费用状态；
                    PaymentTypeId = (byte)PaymentTypeEnum.AccountDeduction,//余额扣款；
                    PayById = customer.CustomerId,
                    PayByName = customer.CustomerName,
                    PayOn = dataTime,
                    ChargeUniqueId = Guid.Empty
                };

                //支付记录；
                db.ExpressPaymentRecords.AddObject(paymentRecord);

                //支付记录分项
                foreach (var p in customerSecurities)
                {
                    // Each item points at its parent through paymentRecord.UniqueId, which is why
                    // the record's GUID is generated in its initializer before this loop. FeeId
                    // ties the item to the finance detail row it pays.
                    db.ExpressPaymentRecord2Items.AddObject(new ExpressPaymentRecord2Items
                    {
                        UniqueId = Guid.NewGuid(),
                        PaymentRecordId = paymentRecord.UniqueId,
                        FeeId = p.ID
                    });
                }

                // A Complete trace is added on every template charge, even when the status checks
                // above left the order in another status.
                db.ExpressOperationTraces.AddObject(new ExpressOperationTrace
                {
                    UniqueId = Guid.NewGuid(),
                    ExpressId = express.ExpressId,
                    ExpressStatuId = (int)ExpressStatus.Complete,
                    OperationName = customer.CustomerName,
                    OperationOn = dataTime
                });

                #endregion

                // Everything staged on db since the branch began (status, payment record, items
                // and trace) is written by the one SaveChanges below, so that write and the quota
                // deduction share a single transaction.
                using (var scope = new System.Transactions.TransactionScope())
                {
                    // Zero affected rows counts as a failed charge: an exception is raised and the
                    // scope is never completed.
                    if (db.SaveChanges() > 0)
                    {
                        // If the quota cannot be deducted, an exception is raised. The payment rows
                        // saved just above are then rolled back with the transaction.
                        if (!CustomerPackageTemplateService.TryDeductTemplateQuotaByExpress(db, customer.CustomerId, express.ExpressId, customer.CustomerName, dataTime))
                        {
                            throw new MellatecException("套餐额度扣减失败，请重试");
                        }

                        // Completed only after a successful deduction. Without this call,
                        // disposing the scope would roll back the saved payment rows.
                        scope.Complete();
                        Mellatec.Trace.ServerSide.Instance.Info($"本土单：{express.ExpressNo}，套餐额度扣减成功");
                    }
                    else
                        throw new MellatecException("扣费失败");
                }

                // True tells the caller that the template has fully charged the order and the
                // normal payment flow must be skipped.
                return true;
            }
            else
            {
                Mellatec.Trace.ServerSide.Instance.Info($"本土单：{express.ExpressNo}，没有走套餐，正常走流程！");
                // False means no template binding applied, and the caller continues with its usual
                // charging logic.
                return false;
            }
        }

        /// <summary>
        /// Returns an order to the awaiting-collection state so it can be requoted. It removes the
        /// template binding, sets the status to Collectioning, clears FreightAmount and records the
        /// customer as modifier. The lookup requires both the express id and the owning customer
        /// id; if no such order exists, the method returns without changing anything.
        /// </summary>
        private void ResetExpressForTemplateRequote(long customerId, Guid expressId, string customerName)
        {
            using (var db = new ErpEntities())
            {
                var express = db.BusinessExpresses.FirstOrDefault(p => p.ExpressId == expressId && p.CustomerId == customerId);
                if (express == null)
                {
                    return;
                }

                // Uses the server's current time, not the caller's dataTime, for both the binding
                // removal and the modification stamp.
                var now = DateTime.Now;
                CustomerPackageTemplateService.RemoveTemplateBindingByExpress(db, customerId, expressId, customerName, now);
                express.ExpressStatuId = (byte)ExpressStatus.Collectioning;
                express.FreightAmount = null;
                express.ModifiedOn = now;
                express.ModifiedById = customerId;
                express.ModifiedByName = customerName;
                // Saves in this private context, separate from any context or transaction the
                // caller holds.
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Builds one fee breakdown per requested order number. Each entry starts as a success with
        /// code 200. Any exception while processing it becomes code 603 carrying the exception
        /// message, so one bad number does not stop the rest. Because the finally block always adds
        /// the entry, the response holds exactly one item per request item, in request order.
        /// </summary>
        public BatchExpressPackageFeeItemResponse GetBatchExpresssFeeItemList(BatchExpressPayRequest param, long customer_id)
        {
            var returnResult = new BatchExpressPackageFeeItemResponse();
            param.Items.ForEach(M =>
            {
                var result = new ExpressPackageFeeItemResponse();
                result.ReturnCode = 200;
                result.ErrCode = "200";
                result.BoxDetailList = new List<TransportBoxFeeItem>();//包裹费用id
                result.ExpressNO = M.ExpressNo;
                try
                {
                    // Each order gets its own ErpEntities context, which is disposed before the
                    // next order is processed.
                    using (var conn = new ErpEntities())
                    {
                        //检查包裹是否存在
                        BusinessExpress order = conn.BusinessExpresses.FirstOrDefault(p => p.ExpressNo == M.ExpressNo);
                        if (order == null)
                        {
                            // An unknown order number raises a MellatecException built from
                            // numeric codes and the request language; the catch below stores its
                            // message in the entry.
                            throw new MellatecException(300, 255, 102, param.Language);
                        }
                        //检查会员是否存在
                        Customer customer = conn.Customers.FirstOrDefault(p => p.CustomerId == order.CustomerId);
                        if (customer == null)
                        {
                            throw new MellatecException(300, 144, 1, param.Language, order.CustomerName);
                        }
                        //检查权限
                        if (customer.CustomerId != customer_id)
                        {
                            // Ownership check: the order's customer must be the caller's
                            // customer_id. Otherwise the same error codes as for a missing
                            // customer are raised, with the caller's id as the argument.
                            throw new MellatecException(300, 144, 1, param.Language, customer_id);
                        }
                        // The customer's fixed settlement rate wins when it is set. Otherwise the
                        // exchange rate for the customer and its front website is taken from
                        // basicService.
                        var Rate = customer.SettlementRate.HasValue ? customer.SettlementRate.Value : basicService.GetExchangeRate(customer.CustomerId, customer.FrontWebsiteId).CustomerRate;
                        // The procedure is keyed by the order's ExpressId, sent as @UniqueId,
                        // together with the rate and language; only its first result table is
                        // read.
                        DataSet r = Mellatec.Data.SqlClient.DB.GetDataSet(DB.DataBase.BusinessCenter, "dbo.GetBussiessExpressFeeItemList", new SqlParameter("@UniqueId", order.ExpressId), new SqlParameter("@Rate", Rate), new SqlParameter("@Language", param.Language));
                        foreach (DataRow dataRow in r.Tables[0].Rows)
                        {
                            // Each row becomes one fee line. Amount is cast straight to decimal,
                            // so a null amount throws InvalidCastException and the whole order
                            // falls into the 603 branch. The value is then passed through
                            // AmountCurrencyConvert.UnitPrice with the customer's default
                            // currency.
                            result.BoxDetailList.Add(new TransportBoxFeeItem()
                            {
                                FeeItemName = dataRow["FeeItemName"].ToString(),
                                Amount = AmountCurrencyConvert.UnitPrice((decimal)dataRow["Amount"], customer.DefaultCurrencyCode)
                            });
                        }
                    }
                }
                catch (Exception ex)
                {
                    result.ErrCode = "603";
                    result.ErrMsg = ex.Message;
                    result.ReturnCode = 603;
                }
                finally
                {
                    returnResult.Items.Add(result);
                }
            });
            return returnResult;
        }

        /// <summary>
        /// 本土物流，订单列表查询
        /// </summary>
        public static ExpressPackageListResponse GetExpressPackageList(long customer_id, string page_size, string page_index, string language, string express_no, string start_date, string end_date, string type_id)
        {
            // Returns one page of the customer's orders plus the total count. The rows come from
            // the first result table and the total from the first cell of the second.
            ExpressPackageListResponse pacakgeList = new ExpressPackageListResponse();

            // page_size and page_index arrive as strings and are required to be integers by
            // ParametersFilter, which gets the language for its messages.
            int size = ParametersFilter.RequireInt32(page_size, "page_size", language);
            int index = ParametersFilter.RequireInt32(page_index, "page_index", language);
            // Empty date strings become null, so the procedure gets no date filter rather than an
            // empty string.
            if (string.IsNullOrEmpty(start_date))
            {
                start_date = null;
            }
            if (string.IsNullOrEmpty(end_date))
            {
                end_date = null;
            }
            // The source defaults to Customer, and only the PickupLocalOrder type switches it to
            // City. type_id is compared with the enum's integer rendered as text, so padded or
            // zero-prefixed input does not match.
            byte sourceId = (byte)ExpressSource.Customer;

            if (type_id == ((int)OrderTypeEnum.PickupLocalOrder).ToString())
            {
                sourceId = (byte)ExpressSource.City;
            }

            try
            {
                // Eight parameters with fixed names; both procedures below receive this same
                // array.
                var spa = new SqlParameter[8]{
                        new SqlParameter("@PageSize",size),
                        new SqlParameter("@PageIndex",index),
                        new SqlParameter("@CustomerId",customer_id),
                        new SqlParameter("@SourceId",sourceId),
                        new SqlParameter("@Language",language),
                        new SqlParameter("@ExpressNo",express_no),
                        new SqlParameter("@StartDate",start_date),
                        new SqlParameter("@EndDate",end_date),
                };

                DataSet ds = new DataSet();

                // PickupLocalOrder and TransportBox read from the ByNew procedure. Every other
                // type_id, including null, reads from the Mobile one.
                if (type_id == ((int)OrderTypeEnum.PickupLocalOrder).ToString() || type_id == ((int)OrderTypeEnum.TransportBox).ToString())
                {
                    ds = Mellatec.Data.SqlClient.DB.GetDataSet(DB.DataBase.BusinessCenter, "dbo.GetExpressPackageListByCustomerByNew", spa);
                }
                else
                {
                    ds = Mellatec.Data.SqlClient.DB.GetDataSet(DB.DataBase.BusinessCenter, "dbo.GetExpressPackageListByCustomerMobile", spa);
                }

                List<ExpressPackage> list = new List<ExpressPackage>();

                // Optional columns are guarded with IsNullOrEmpty because a database null renders
                // as an empty string. Columns parsed without that guard (source, status, transport
                // type, pay type and warehouse ids) must never be null, or the parse throws
                // FormatException.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    ExpressPackage express = new ExpressPackage();

                    express.ExpressModeName = dr["ExpressMode"].ToString();
                    express.ExpressStatuName = dr["ExpressStatu"].ToString();
                    express.FromWare = dr["WareHouseName"].ToString();
                    express.ToWare = dr["TarWareHouseName"].ToString();
                    express.ExpressTranType = dr["ExpressTranType"].ToString();
                    if (!string.IsNullOrEmpty(dr["FreightAmount"].ToString()))
                    {
                        express.FreightAmount = decimal.Parse(dr["FreightAmount"].ToString());
                    }
                    express.ExpressSourceId = byte.Parse(dr["ExpressSourceId"].ToString());
                    express.ExpressStatuId = byte.Parse(dr["ExpressStatuId"].ToString());
                    express.ExpressTranTypeId = byte.Parse(dr["ExpressTranTypeId"].ToString());
                    express.PayTypeId = byte.Parse(dr["PayTypeId"].ToString());
                    express.CurrencyCode = dr["CurrencyCode"].ToString();
                    express.PayType = dr["PayType"].ToString();
                    if (!string.IsNullOrEmpty(dr["GoodAmount"].ToString()))
                    {
                        express.GoodAmount = decimal.Parse(dr["GoodAmount"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["FeeAmount"].ToString()))
                    {
                        express.FeeAmount = decimal.Parse(dr["FeeAmount"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["TotalAmount"].ToString()))
                    {
                        express.TotalAmount = decimal.Parse(dr["TotalAmount"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["CustomerRemark"].ToString()))
                    {
                        express.CustomerRemark = dr["CustomerRemark"].ToString();
                    }
                    express.FromWareId = int.Parse(dr["WarehouseId"].ToString());
                    express.ToWareId = int.Parse(dr["TargetWarehouseId"].ToString());
                    express.ExpressType = dr["ExpressType"].ToString();
                    express.ExpressSourceName = dr["ExpressSource"].ToString();
                    express.ExpressNo = dr["ExpressNo"].ToString();
                    express.ExpressId = dr["ExpressId"].ToString();
                    express.Sender = dr["Sender"].ToString();
                    express.SendMobile = dr["SendMobile"].ToString();
                    express.SendAddress = dr["SendAddress"].ToString();
                    express.Receiver = dr["Receiver"].ToString();
                    express.ReceiveMobile = dr["ReceiveMobile"].ToString();
                    express.ReceiverAddress = dr["ReceiverAddress"].ToString();
                    // CreatedOn is kept as the text of the value's ToString under the current
                    // culture and is not parsed.
                    express.CreateOn = dr["CreatedOn"].ToString();
                    if (!string.IsNullOrEmpty(dr["weight"].ToString()))
                    {
                        express.weight = decimal.Parse(dr["weight"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["volume"].ToString()))
                    {
                        express.volumne = decimal.Parse(dr["volume"].ToString());
                    }

                    list.Add(express);
                }

                pacakgeList.ExpressPackageList = list;
                // The second result table must have at least one row; its first cell is the total
                // record count across all pages.
                pacakgeList.TotalRecordsCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());
            }
            catch (MellatecException ye)
            {
                throw ye;
            }
            catch (Exception e)
            {
                throw e;
            }

            return pacakgeList;
        }


        /// <summary>
        /// 本土物流，订单列表查询
        /// </summary>
        public static ExpressPackageListResponse GetExpressPackageListByNew(long customer_id, string page_size, string page_index, string language, string express_no, string start_date, string end_date, string type_id, string express_statu_id, string package_source_id, string is_cod, string express_type_id, string pay_status)
        {
            // Extended list query. It uses the same paging, date and source preparation as
            // GetExpressPackageList, and adds status, package source, express type, COD and
            // pay-status filters, more mapped columns and a summary row.
            ExpressPackageListResponse pacakgeList = new ExpressPackageListResponse();

            int size = ParametersFilter.RequireInt32(page_size, "page_size", language);
            int index = ParametersFilter.RequireInt32(page_index, "page_index", language);
            if (string.IsNullOrEmpty(start_date))
            {
                start_date = null;
            }
            if (string.IsNullOrEmpty(end_date))
            {
                end_date = null;
            }
            byte sourceId = (byte)ExpressSource.Customer;

            if (type_id == ((int)OrderTypeEnum.PickupLocalOrder).ToString())
            {
                sourceId = (byte)ExpressSource.City;
            }

            try
            {
                // The extra filter strings are passed through exactly as received, without
                // validation here.
                var spaList = new List<SqlParameter>
                    {
                        new SqlParameter("@PageSize",size),
                        new SqlParameter("@PageIndex",index),
                        new SqlParameter("@CustomerId",customer_id),
                        new SqlParameter("@SourceId",sourceId),
                        new SqlParameter("@Language",language),
                        new SqlParameter("@ExpressNo",express_no),
                        new SqlParameter("@StartDate",start_date),
                        new SqlParameter("@EndDate",end_date),
                        new SqlParameter("@ExpressStatuId",express_statu_id),
                        new SqlParameter("@PackageSourceId",package_source_id),
                        new SqlParameter("@ExpressTypeId",express_type_id),
                        new SqlParameter("@IsCod",is_cod),
                };

                DataSet ds = new DataSet();

                if (type_id == ((int)OrderTypeEnum.PickupLocalOrder).ToString() || type_id == ((int)OrderTypeEnum.TransportBox).ToString())
                {
                    // @PayStatus is added only for the two order types served by
                    // GetExpressPackageListByCustomer. The Mobile procedure is called with the
                    // twelve shared parameters.
                    spaList.Add(new SqlParameter("@PayStatus", pay_status));
                    ds = Mellatec.Data.SqlClient.DB.GetDataSet(DB.DataBase.BusinessCenter, "dbo.GetExpressPackageListByCustomer", spaList.ToArray());
                }
                else
                {
                    ds = Mellatec.Data.SqlClient.DB.GetDataSet(DB.DataBase.BusinessCenter, "dbo.GetExpressPackageListByCustomerMobile", spaList.ToArray());
                }

                List<ExpressPackage> list = new List<ExpressPackage>();

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    ExpressPackage express = new ExpressPackage();

                    express.ExpressModeName = dr["ExpressMode"].ToString();
                    express.ExpressStatuName = dr["ExpressStatu"].ToString();
                    express.FromWare = dr["WareHouseName"].ToString();
                    express.ToWare = dr["TarWareHouseName"].ToString();
                    express.ExpressTranType = dr["ExpressTranType"].ToString();
                    if (!string.IsNullOrEmpty(dr["FreightAmount"].ToString()))
                    {
                        express.FreightAmount = decimal.Parse(dr["FreightAmount"].ToString());
                    }
                    express.ExpressSourceId = byte.Parse(dr["ExpressSourceId"].ToString());
                    express.ExpressStatuId = byte.Parse(dr["ExpressStatuId"].ToString());
                    express.ExpressTranTypeId = byte.Parse(dr["ExpressTranTypeId"].ToString());
                    express.PayTypeId = byte.Parse(dr["PayTypeId"].ToString());
                    express.CurrencyCode = dr["CurrencyCode"].ToString();
                    express.PayType = dr["PayType"].ToString();
                    if (!string.IsNullOrEmpty(dr["GoodAmount"].ToString()))
                    {
                        express.GoodAmount = decimal.Parse(dr["GoodAmount"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["FeeAmount"].ToString()))
                    {
                        express.FeeAmount = decimal.Parse(dr["FeeAmount"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["TotalAmount"].ToString()))
                    {
                        express.TotalAmount = decimal.Parse(dr["TotalAmount"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["CustomerRemark"].ToString()))
                    {
                        express.CustomerRemark = dr["CustomerRemark"].ToString();
                    }
                    express.FromWareId = int.Parse(dr["WarehouseId"].ToString());
                    express.ToWareId = int.Parse(dr["TargetWarehouseId"].ToString());
                    express.ExpressType = dr["ExpressType"].ToString();
                    express.ExpressSourceName = dr["ExpressSource"].ToString();
                    express.ExpressNo = dr["ExpressNo"].ToString();
                    express.ExpressId = dr["ExpressId"].ToString();
                    express.Sender = dr["Sender"].ToString();
                    express.SendMobile = dr["SendMobile"].ToString();
                    express.SendAddress = dr["SendAddress"].ToString();
                    // Sender and receiver coordinates are copied as text, without parsing or range
                    // checks.
                    express.SendLatSize = dr["SendLatSize"].ToString();
                    express.SendLngSize = dr["SendLngSize"].ToString();
                    express.Receiver = dr["Receiver"].ToString();
                    express.ReceiveMobile = dr["ReceiveMobile"].ToString();
                    express.ReceiverAddress = dr["ReceiverAddress"].ToString();
                    express.ReceiveLatSize = dr["ReceiverLatSize"].ToString();
                    express.ReceiveLngSize = dr["ReceiverLngSize"].ToString();
                    express.CreateOn = dr["CreatedOn"].ToString();
                    if (!string.IsNullOrEmpty(dr["CodAmount"].ToString()))
                    {
                        express.CodAmount = decimal.Parse(dr["CodAmount"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["weight"].ToString()))
                    {
                        express.weight = decimal.Parse(dr["weight"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["volume"].ToString()))
                    {
                        express.volumne = decimal.Parse(dr["volume"].ToString());
                    }

                    // The remaining optional fields are set only when their column is non-empty
                    // and otherwise keep their defaults. Byte, Guid and DateTime parses still
                    // throw on malformed text.
                    if (!string.IsNullOrEmpty(dr["OrderSourceId"].ToString()))
                    {
                        express.OrderSourceId = byte.Parse(dr["OrderSourceId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ExpressPackageSourceId"].ToString()))
                    {
                        express.ExpressPackageSourceId = byte.Parse(dr["ExpressPackageSourceId"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["TranToolId"].ToString()))
                    {
                        express.TranToolId = Guid.Parse(dr["TranToolId"].ToString());
                    }

                    if (!string.IsNullOrEmpty(dr["ExpectPickUpTime"].ToString()))
                    {
                        // DateTime.Parse uses the current culture, so the procedure's date text
                        // must be readable in that culture.
                        express.ExpectPickUpTime = DateTime.Parse(dr["ExpectPickUpTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["ExpectPickUpEndTime"].ToString()))
                    {
                        express.ExpectPickUpEndTime = DateTime.Parse(dr["ExpectPickUpEndTime"].ToString());
                    }
                    if (!string.IsNullOrEmpty(dr["Rate"].ToString()))
                    {
                        express.Rate = decimal.Parse(dr["Rate"].ToString());
                    }

                    express.ExpressPackageSourceName = dr["ExpressPackageSourceName"].ToString();
                    // The comment flags are true only when the column text is exactly "1";
                    // anything else, including null, gives false.
                    express.IsComment = dr["IsComment"].ToString() == "1" ? true : false;
                    express.IsNeedComment = dr["IsNeedComment"].ToString() == "1" ? true : false;
                    express.TranTool = dr["TranTool"].ToString();
                    express.ErrorRemark = dr["ErrorRemark"].ToString();

                    // IsRefuse stays false for null. Otherwise bool.Parse accepts only "True" or
                    // "False" text (case-insensitive), which is how a bit value renders.
                    express.IsRefuse = false;
                    if (!string.IsNullOrEmpty(dr["IsRefuse"].ToString()))
                    {
                        express.IsRefuse = bool.Parse(dr["IsRefuse"].ToString());
                    }

                    list.Add(express);
                }

                pacakgeList.ExpressPackageList = list;
                // The total count is read from the second table, as in GetExpressPackageList.
                pacakgeList.TotalRecordsCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());

                // The summary row is read from Tables[2].Rows[0] without checks, so whichever
                // procedure ran must return a third table with at least one row. Each total is
                // assigned only when its cell is non-empty.
                if (!string.IsNullOrEmpty(ds.Tables[2].Rows[0]["PackageCount"].ToString()))
                {
                    pacakgeList.PackageCount = int.Parse(ds.Tables[2].Rows[0]["PackageCount"].ToString());
                }

                if (!string.IsNullOrEmpty(ds.Tables[2].Rows[0]["TotalFreight"].ToString()))
                {
                    pacakgeList.TotalFreight = decimal.Parse(ds.Tables[2].Rows[0]["TotalFreight"].ToString());
                }

                if (!string.IsNullOrEmpty(ds.Tables[2].Rows[0]["CodAmount"].ToString()))
                {
                    pacakgeList.CodAmount = decimal.Parse(ds.Tables[2].Rows[0]["CodAmount"].ToString());
                }

                if (!string.IsNullOrEmpty(ds.Tables[2].Rows[0]["TotalAmount"].ToString()))
                {
                    pacakgeList.TotalAmount = decimal.Parse(ds.Tables[2].Rows[0]["TotalAmount"].ToString());
                }
            }
            catch (MellatecException ye)
            {
                throw ye;
            }
            catch (Exception e)
            {
                throw e;
            }

            return pacakgeList;
        }
    }
}
