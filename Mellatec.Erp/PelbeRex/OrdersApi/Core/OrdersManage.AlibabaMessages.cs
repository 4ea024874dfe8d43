/*
 * Handles one Alibaba message callback by updating the ERP purchase order whose OutTradeSN equals
 * the Alibaba order id. It branches on the message type and current status. Trade-change messages
 * in waitsellersend fill in the payment serial, totals, freight and credit flag. Logistics
 * messages record packages, express traces and express orders for received items. Close messages
 * flag the order as closed, and credit-payment messages set the credit flag and repayment date.
 * Live order detail is fetched from IAlibabaService where needed, all writes go through one
 * ErpEntities context, and any exception is logged with the order id and thrown again as a new
 * exception carrying only its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelbeRex.OrdersApi.Core;
using PelbeRex.Orders.Core;
using PelbeRex.Wms.Core;
using PelbeRex.Wms.Services;
using Galrenex.Framework.Rabbit;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using NPOI.SS.Formula.Functions;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Request.Orders;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;
using Mellatec.Utilities;
using Mellatec.Utilities.Helpers;
using Mellatec.Wms.Contracts;
using Mellatec.Wms.Enums;
using NPOI.XSSF.Streaming.Values;
using Newtonsoft.Json.Linq;
using PelbeRex.Orders.Core;
using Mellatec.Api.Request;
using System.Diagnostics;

namespace PelbeRex.OrdersApi.Core
{
public partial class OrdersManage
{ 
    
    /// <summary>
    /// 同步阿里仓的消息
    /// </summary>
    public void SysnAliOrder2Msg(AliMsg msgdata)
    {
        // data carries the Alibaba order id and currentStatus; outid is that id as a string, used
        // to match the OutTradeSN and OutTradeSn columns below.
        var data = msgdata.data;
        string outid = data.orderId.ToString();
        // _AlibabaService supplies GetAliOrder and GetLogisticsInfo, always called with the
        // order's MallAgentAccountsId so the query runs under that purchasing account.
        var _AlibabaService = Mellatec.Kernel.GetService<IAlibabaService>();
        var _Orderservice = Mellatec.Kernel.GetService<Mellatec.B2B.Orders.Contracts.IOrderService>();
        try
        {

            // A single context serves the whole message, so entities changed or added in any
            // branch are written only by the explicit SaveChanges calls inside it.
            using (var db = new ErpEntities())
            {
                // Types are compared with == against the MsgType member names, so the incoming
                // type string must match a member name exactly; any other type, or a status not
                // checked below, does nothing.
                if (msgdata.type == MsgType.trade_info_change.ToString())
                {
                    //等待卖家发货
                    if (data.currentStatus == "waitsellersend")
                    {
                        // The order is matched directly first; when that fails, the
                        // PurchaseOrder2OutTrades mapping table is tried as a fallback.
                        var purchaseOrder = db.PurchaseOrders.FirstOrDefault(o => o.OutTradeSN == outid);
                        // account is loaded only for a directly matched order and supplies
                        // DefaultPayAccountId later; First throws when no MallAgentAccounts row
                        // matches, which ends in the catch block.
                        var account = purchaseOrder == null ? null : db.MallAgentAccounts.First(p => p.AccountId == purchaseOrder.MallAgentAccountsId);
                        var p2outtrade = db.PurchaseOrder2OutTrades.FirstOrDefault(p => p.OutTradeSn == outid);
                        // The mapped path updates only the mapping row's OutPaySn and the credit
                        // flag; totals, freight and pay account are left as they are.
                        if (purchaseOrder == null)
                        {
                            // With no direct match and no mapping row, the message is logged and
                            // dropped without throwing.
                            if (p2outtrade == null)
                            {
                                Mellatec.Trace.ServerSide.Instance.Error(string.Format("阿里消息回调订单号:{0}，LODA系统不存在该订单。", outid));
                                return; 
                            }
                            // The mapping row points to the purchase order by id; a dangling id is
                            // logged and dropped the same way.
                            purchaseOrder = db.PurchaseOrders.FirstOrDefault(p => p.PurchaseOrderId == p2outtrade.PurchaseOrderId);
                            if (purchaseOrder == null)
                            {
                                Mellatec.Trace.ServerSide.Instance.Error(string.Format("阿里消息回调订单号:{0}，LODA系统不存在该订单。", outid));
                                return;
                            }
                            string outpaysn = "";
                            // Full order detail is fetched from Alibaba; its Alipay trade id
                            // becomes the payment serial stored on the mapping row.
                            var karddata = _AlibabaService.GetAliOrder(purchaseOrder.MallAgentAccountsId, data.orderId);
                            outpaysn = karddata.getBaseInfo().getAlipayTradeId();
                            outpaysn = karddata.getBaseInfo().getAlipayTradeId();
                            // On this path the credit flag is only ever set to true, never
                            // cleared.
                            if (karddata.getOrderBizInfo().getCreditOrderDetail() != null)
                            {
                                purchaseOrder.IsAliCredit = true;
                            }
                            p2outtrade.OutPaySn = outpaysn;
                            db.SaveChanges();
                        }
                        else
                        {
                            // The direct path reads amounts, payment serial and credit state from
                            // the live order detail rather than from the message.
                            decimal totalamount = 0;
                            decimal shipingamount = 0;
                            string outpaysn = "";
                            bool isCredit = false;   
                            var karddata = _AlibabaService.GetAliOrder(purchaseOrder.MallAgentAccountsId, data.orderId);
                            isCredit = karddata.getOrderBizInfo().getCreditOrderDetail() != null;
                            totalamount = DataTypeHelper.GetDecimal(karddata.getBaseInfo().getTotalAmount());
                            shipingamount = DataTypeHelper.GetDecimal(karddata.getBaseInfo().getShippingFee());
                            outpaysn = karddata.getBaseInfo().getAlipayTradeId();
                            var paytime = karddata.getBaseInfo().getPayTime().Value;
                            isCredit = karddata.getOrderBizInfo().getCreditOrderDetail() != null;
                            

                            // This guard makes the update one-time: once OutPaySN holds a value,
                            // repeated waitsellersend messages change nothing. If Alibaba returns
                            // an empty trade id, OutPaySN stays empty and the next message runs
                            // the block again.
                            if (string.IsNullOrEmpty(purchaseOrder.OutPaySN))
                            {
                                // Both the external total and the actual payment take Alibaba's
                                // total amount as parsed by GetDecimal.
                                purchaseOrder.OutTotalFee = totalamount;
                                purchaseOrder.ActualPayment = totalamount;
                                purchaseOrder.PayAccountId = account.DefaultPayAccountId;
                                // A shipping fee of 0 gives freight mode 1 with zero freight; any
                                // other fee gives mode 2, e.g. ShippingFee "8.00" gives mode 2
                                // with Cn2CnFreightAmount 8. The currency is RMB either way.
                                if (shipingamount == 0)
                                {
                                    purchaseOrder.PackageReceiveFreightModeId = 1;
                                    purchaseOrder.Cn2CnFreightAmount = 0;
                                    purchaseOrder.Cn2CnFreightCurrency = "RMB";
                                }
                                else
                                {
                                    purchaseOrder.PackageReceiveFreightModeId = 2;
                                    purchaseOrder.Cn2CnFreightAmount = shipingamount;
                                    purchaseOrder.Cn2CnFreightCurrency = "RMB";
                                }
                                // This check runs after the fields above are set, but throwing
                                // here lands in the catch before any SaveChanges, so none of these
                                // in-memory changes are written.
                                if (db.MallPayAccounts.FirstOrDefault(p => p.MallPayAccountId == account.DefaultPayAccountId) == null)
                                {
                                    throw new Exception(string.Format("找不到采购账号为 {0} 唯一标识为 {1} 的代购支付账号。", account.AccountName, account.DefaultPayAccountId));
                                }
                                // The mapping row, when present, gets the same payment serial, but
                                // only if the serial is non-empty.
                                var p2outtrda = db.PurchaseOrder2OutTrades.FirstOrDefault(p => p.OutTradeSn == outid);
                                if (p2outtrda != null && !string.IsNullOrEmpty(outpaysn))
                                    p2outtrda.OutPaySn = outpaysn;
                                purchaseOrder.IsAliCredit = isCredit;
                                purchaseOrder.OutPaySN = outpaysn;
                                // This collects the distinct FinanceAmount ids linked to this
                                // purchase order through PurchaseItem2FinanceDetails rows with
                                // positive Credit. The query is deferred and runs as a subquery
                                // inside the next one.
                                var financeitems = db.FinanceAmountDetails.Join(db.PurchaseItem2FinanceDetails,
                                    a=>a.FeeId,b=>b.ID, (c, d) => new {c,d })
                                    .Where(p => p.d.PurchaseOrderId == purchaseOrder.PurchaseOrderId&&p.d.Credit>0)
                                    .Select(p=>p.c.AmountId)
                                    .Distinct(); ;
                                // Only the first matching FinanceAmount is updated, and only when
                                // its OutId is still empty, so an existing OutId is never
                                // overwritten.
                                var finance = db.FinanceAmounts.Where(p => financeitems.Contains(p.AmountId))
                                    .FirstOrDefault();
                                if (finance != null&&string.IsNullOrEmpty(finance.OutId))
                                {
                                    finance.OutId = outpaysn;
                                }
                            }
                        }
                        // Persists the direct-path changes; on the mapped path, or when OutPaySN
                        // was already set, there is nothing new to write.
                        db.SaveChanges();
               
                    }
                }
                else if (msgdata.type == MsgType.logistics_buyer_view.ToString() || 
                    msgdata.type == MsgType.logistics_seller_view.ToString())
                {
                    // Both waitbuyerreceive and waitsellersend trigger the logistics sync.
                    if (data.currentStatus == "waitbuyerreceive" || data.currentStatus == "waitsellersend")
                    {
                        {
                            // Logistics messages match the order only by OutTradeSN; the
                            // mapping-table fallback used for trade changes is not applied here.
                            var purchaseOrder = db.PurchaseOrders.FirstOrDefault(o => o.OutTradeSN == outid);
                            if (purchaseOrder.WarehouseId == 21)//淘系新拍档不同步物流信息
                            {
                                return;
                            }
                            _AlibabaService.GetLogisticsInfo(purchaseOrder.MallAgentAccountsId, data.orderId);
                            var orderdata = _AlibabaService.GetAliOrder(purchaseOrder.MallAgentAccountsId, data.orderId);
                            // Each logistics item in the order detail's native logistics is
                            // handled as a separate shipment.
                            var LogisticsItems = orderdata.getNativeLogistics().getLogisticsItems();
                            {
                                // Sync throttle: work runs when the order was never marked synced,
                                // has no sync time, or was last synced over three hours ago. E.g.
                                // with the flag true and LastSynchedOn at 10:00, a message at
                                // 12:30 is skipped and one at 13:05 is processed.
                                if (!purchaseOrder.IsTaobaoSendingInfoSynched.Value || !purchaseOrder.LastSynchedOn.HasValue ||
                                purchaseOrder.LastSynchedOn.Value < DateTime.Now.AddHours(-3))
                                {
                                    // This fixed id is passed to SaveExpressOrder as the logistics
                                    // user for every express order this method saves.
                                    Guid logisticsuser = new Guid("{D075CB20-4705-4F2D-939C-76883A6F994A}");
                                    var logisticservice = Mellatec.Kernel.GetService<Mellatec.Wms.Contracts.IStorageService>();
                                    foreach (var Logistics in LogisticsItems)
                                    {
                                        string expressno;
                                        string expresscompanyname;
                                        // Without a company name the item is a no-logistics
                                        // delivery, so its name and phone stand in for company and
                                        // bill number. The number is upper-cased in both cases so
                                        // ExpressNo lookups match regardless of case.
                                        if (Logistics.getLogisticsCompanyName() == null)
                                        {
                                            expresscompanyname = Logistics.getNoLogisticsName();
                                            expressno = Logistics.getNoLogisticsTel().ToUpper();
                                        }
                                        else
                                        {
                                            expressno = Logistics.getLogisticsBillNo().ToUpper();
                                            expresscompanyname = Logistics.getLogisticsCompanyName();
                                        }


                                        // Items whose company name ends up empty are skipped
                                        // entirely.
                                        if (!string.IsNullOrEmpty(expresscompanyname))
                                        {
                                            var sendaddress = Logistics.getFromProvince() + Logistics.getFromCity() +
                                                Logistics.getFromArea() + Logistics.getFromAddress();
                                            // Maps the Alibaba company name to the internal
                                            // logistic company for country CN; its CompanyId keys
                                            // the package, trace and express order below.
                                            var company = Mellatec.Kernel.GetService<Mellatec.Basic.Contracts.IBasicService>().GetLogisticCompanyBySynSystem(expresscompanyname,
                                                    "CN", "同步淘宝订单");
                                            // A package and the seller's shipment (3) are recorded
                                            // only while the goods status is below 3. Once the
                                            // status reaches 3 or higher, later logistics messages
                                            // add no further packages for this order.
                                            if (purchaseOrder.PurchaseGoodsStatuId < 3)
                                            {
                                                purchaseOrder.PurchaseGoodsStatuId = (byte)PurchaseGoodsStatus.已签收;
                                                //添加物流配送
                                                var package = new PurchaseOrderPackage
                                                {

                                                    WarehouseId = purchaseOrder.WarehouseId,
                                                    ExpressCompanyId = company.CompanyId,
                                                    PurchaseOrderId = purchaseOrder.PurchaseOrderId,
                                                    ExpressSerialNumber = expressno,
                                                    Status = string.Format("{0}:已发货", expresscompanyname),
                                                    SentOn = DataTypeHelper.GetDateTime(Logistics.getDeliveredTime())
                                                };
                                                // The package is only queued on the context; it is
                                                // written by a later SaveChanges in this method, and
                                                // if none runs it is not stored.
                                                db.PurchaseOrderPackages.AddObject(package);
                                            }
                                            // The send address joins province, city, area and
                                            // street, so a trace is written when any of these
                                            // parts is non-empty.
                                            if (!string.IsNullOrEmpty(sendaddress))
                                            {
                                                // Traces are deduplicated by express number alone;
                                                // an existing trace is left unchanged.
                                                var express = db.ExpressNoTraces.FirstOrDefault(p => p.ExpressNo == expressno);
                                                if (express == null)
                                                {
                                                    express = new ExpressNoTrace
                                                    {

                                                        UniqueId = Guid.NewGuid(),
                                                        WarehouseId = purchaseOrder.WarehouseId,
                                                        CompanyId = company.CompanyId,
                                                        ExpressNo = expressno,
                                                        IsApi = true,
                                                        SignInOn = DateTime.Now,
                                                        SendAddress = sendaddress,
                                                        Province = Logistics.getFromProvince(),
                                                        City = Logistics.getFromCity()
                                                    };
                                                    db.ExpressNoTraces.AddObject(express);
                                                }
                                            }
                                            // Only items already in the HasEntered state take part
                                            // in linking to the express order.
                                            var purchaseorder = purchaseOrder.PurchaseItems.Where(o => o.PurchaseItemGoodsStatuId == (byte)PurchasesItemSignForStatus.HasEntered).ToList();
                                            var expressOrders2PurchaseItemList = new List<ExpressOrders2PurchaseItems>();
                                            //添加物流配送
                                            purchaseorder.ForEach(purchaseOrderItem =>
                                            {
                                                // surplus is the quantity not yet on any express
                                                // link, e.g. 10 purchased with 6 already linked
                                                // gives a new link for 4; fully linked items get
                                                // none.
                                                var surplus = purchaseOrderItem.PurchaseQuantity - purchaseOrderItem.ExpressOrders2PurchaseItems.Sum(o => o.Quantity);
                                                if (surplus > 0)
                                                {
                                                    var expressOrders2PurchaseItems = new ExpressOrders2PurchaseItems
                                                    {
                                                        PurchaseItemId = purchaseOrderItem.PurchaseItemId,
                                                        Quantity = surplus,
                                                        ExpressOrderItemStatuId = (byte)ExpressOrderItemStatus.Received,
                                                        ExpressOrderItemStockStatuId = (byte)ExpressOrderItemStockStatus.Signed,
                                                        Remark = "阿里消息回调自动创建",
                                                        UniqueId = Guid.NewGuid()
                                                    };
                                                    expressOrders2PurchaseItemList.Add(expressOrders2PurchaseItems);
                                                }
                                            });
                                            // When there are new links, an existing undeleted
                                            // express order with the same warehouse, company and
                                            // number is reused; otherwise a new one is created as
                                            // Received with source Api.
                                            if (expressOrders2PurchaseItemList.Count > 0)
                                            {
                                                var expressOrder = db.ExpressOrders.FirstOrDefault(o => o.WarehouseId == purchaseOrder.WarehouseId && o.ExpressCompanyId == company.CompanyId && o.ExpressNo == expressno && o.DeletionStateCode == 0);
                                                if (expressOrder == null)
                                                {
                                                    logisticservice.SaveExpressOrder(db, purchaseOrder, purchaseorder, expressOrders2PurchaseItemList,
                                                   (byte)ExpressOrderStatus.Received, company.CompanyId, expressno,
                                                DataTypeHelper.GetDateTime(Logistics.getDeliveredTime()),
                                               Mellatec.Api.Constants.SystemUserId, "阿里消息回调",
                                               logisticsuser, PackageSources.Api);
                                                }
                                                else
                                                {
                                                    logisticservice.SaveExpressOrder(db, purchaseOrder, purchaseorder, expressOrders2PurchaseItemList,
                                                       expressOrder.UniqueId,
                                                    DataTypeHelper.GetDateTime(Logistics.getDeliveredTime()),
                                                   Mellatec.Api.Constants.SystemUserId, "阿里消息回调",
                                                   logisticsuser);
                                                }
                                                // Sync markers are set only after an express order
                                                // is saved, so the three-hour window counts from
                                                // this point.
                                                purchaseOrder.LastSynchedOn = DateTime.Now;
                                                purchaseOrder.IsTaobaoSendingInfoSynched = true;
                                                db.SaveChanges();
                                            }
                                            else
                                            {
                                                // With nothing new to link, the order is still
                                                // marked synced when the first item's first express
                                                // link already belongs to an express order.
                                                purchaseorder = purchaseOrder.PurchaseItems.ToList();

                                                var express = purchaseorder.First().ExpressOrders2PurchaseItems.ToList();
                                                if (express.Count > 0)
                                                {
                                                    if (express.First().ExpressOrder != null)
                                                    {
                                                        purchaseOrder.LastSynchedOn = DateTime.Now;
                                                        purchaseOrder.IsTaobaoSendingInfoSynched = true;
                                                        db.SaveChanges();
                                                    }
                                                }
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
                else if (msgdata.type == MsgType.tradeorder_close.ToString())
                {
                    // Only the cancel status sets the close flag; other close statuses are
                    // ignored.
                    if (data.currentStatus == "cancel")
                    {
                        var purchaseOrder = db.PurchaseOrders.FirstOrDefault(o => o.OutTradeSN == outid);
                        purchaseOrder.IsTaobaoClose = true;
                        db.SaveChanges();
                    }
                }
                else if (msgdata.type == MsgType.trade_pay_credit_success.ToString())
                {
                    // The credit-payment branch acts only on confirm_goods_and_has_subsidy.
                    if (data.currentStatus == "confirm_goods_and_has_subsidy")
                    {
                        var purchaseOrder = db.PurchaseOrders.FirstOrDefault(o => o.OutTradeSN == outid);
                        var isCredit = false;
                        // Here the credit flag is recomputed from live detail and can be set back
                        // to false, unlike on the waitsellersend path.
                        var karddata = _AlibabaService.GetAliOrder(purchaseOrder.MallAgentAccountsId, data.orderId);
                        isCredit = karddata.getOrderBizInfo().getCreditOrderDetail() != null;
                        purchaseOrder.IsAliCredit = isCredit;
                        if (isCredit)
                        {
                            // The grace-period end time is parsed with DateTime.Parse under the
                            // current culture; an empty value leaves RepaymentOn unchanged.
                            var times = karddata.getOrderBizInfo().getCreditOrderDetail().getGracePeriodEndTime();
                            if (!string.IsNullOrEmpty(times))
                                purchaseOrder.RepaymentOn = DateTime.Parse(times);
                        }
                        db.SaveChanges();
                    }
                }
            }
        }
        catch (Exception e)
        {
            // Logs the order id together with the full exception, then throws a new exception with
            // only the message so the caller still sees the failure.
            Mellatec.Trace.ServerSide.Instance.Error("阿里消息回调：" + outid + " 同步失败。", e);
            throw new Exception(e.Message);
        }
    }
}
}
