/*
 * Handles after-sale requests for orders: returns and exchanges, cancellation of unshipped orders,
 * platform intervention, return shipping numbers, voiding, and read queries over the same data.
 * The write methods check the request against the seller order database. They then stage an
 * after-sale header, its item rows, an operation record and evidence images on one context and
 * commit them with a single SaveChanges. The three Create* builders only add entities to the
 * context they are given, so the caller must save. After a successful save, creation and
 * cancellation post notification batches as JSON to the URL in the PushMsg app setting; failures
 * there are only logged. The read methods call stored procedures and map the returned tables by
 * position, so the order of those tables must not change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Transactions;
using System.Web.Configuration;
using Pelberex.Shop.Data.SqlClient;
using Newtonsoft.Json;
using Mellatec;
using Mellatec.Api.Domain.Notify;
using Mellatec.Api.Domain.SaleService;
using Mellatec.Api.Enums;
using Mellatec.Api.Request.SaleService;
using Mellatec.Api.Response.SaleService;
using Mellatec.Data.SaleService.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Trace;
using MellatecDB = Mellatec.Data.SqlClient.DB.DataBase;

namespace PelbeRex.OrdersApi.Core
{

    /// <summary>
    /// 售后类
    /// </summary>
    public class SaleServiceManage
    {

        #region 售后单


        /// <summary>
        /// CreateAfterSaleOrder
        /// </summary>
        /// <param name="db"></param>
        /// <param name="id"></param>
        /// <param name="businessTypeId"></param>
        /// <param name="businessOrderId"></param>
        /// <param name="orderNo"></param>
        /// <param name="shopSaleStatu"></param>
        /// <param name="saleTypeId"></param>
        /// <param name="amount"></param>
        /// <param name="freightAmount">退货时的运费</param> 
        /// <param name="userId"></param>
        /// <param name="userName"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public AfterSaleOrders CreateAfterSaleOrder(PelbeRex_SaleServiceEntities db, Guid id, byte businessTypeId, Guid businessOrderId, string orderNo, ShopSaleStatu shopSaleStatu, byte saleTypeId, decimal amount, decimal freightAmount, string userId, string userName, string remark)
        {
            // Builds an after-sale header and adds it to the caller's context without saving. The
            // caller supplies the Id so that item rows and operation records staged earlier can
            // already point at it.
            var res = new AfterSaleOrders();
            res.Id = id;
            // The after-sale number comes from DB.GetSequenceNo, keyed by table and column name,
            // not from the caller. Other methods later look orders up by this SaleOrderNo.
            res.SaleOrderNo = DB.GetSequenceNo<string>("AfterSaleOrders", "SaleOrderNo");
            res.BusinessTypeId = businessTypeId;
            res.BusinessOrderId = businessOrderId;
            res.OrderNo = orderNo;
            // The enum is stored as its byte value. Status checks elsewhere compare against raw
            // bytes such as 1, 5, 6 and 20, so enum values and those literals must stay in step.
            res.StatuId = (byte)shopSaleStatu;
            res.SaleTypeId = saleTypeId;
            res.Amount = amount;
            res.FreightAmount = freightAmount;
            // Creation and modification times use local server time (DateTime.Now), while
            // operation records below are stamped with DateTime.UtcNow. Keep this in mind when
            // comparing the two.
            res.CreationTime = DateTime.Now;
            res.CreationName = userName;
            res.CreationUserId = userId;
            res.LastModificationTime = DateTime.Now;
            res.LastModificationName = userName;
            res.LastModificationUserId = userId;
            res.Remark = remark;
            // Add only stages the entity. Nothing reaches the database until the caller's
            // SaveChanges, and the returned object is how callers read the generated SaleOrderNo
            // and Id.
            db.AfterSaleOrders.Add(res);
            return res;
        }


        /// <summary>
        /// CreateAfterSaleOrderItems
        /// </summary>
        /// <param name="db"></param>
        /// <param name="saleOrderId"></param>
        /// <param name="itemUniqueId"></param>
        /// <param name="productName"></param>
        /// <param name="quantity"></param>
        /// <returns></returns>
        public AfterSaleOrderItems CreateAfterSaleOrderItems(PelbeRex_SaleServiceEntities db, Guid saleOrderId, Guid itemUniqueId, string productName, string skuTitle, int quantity, string remark, byte reasonId)
        {
            // Builds one after-sale item row and stages it on the caller's context. Each call
            // creates a separate row, so calling it twice for the same order item gives two rows.
            var res = new AfterSaleOrderItems();
            res.Id = Guid.NewGuid();
            // The link to the header is by value only. saleOrderId must equal the Id later given
            // to CreateAfterSaleOrder in the same unit of work, or the item points at no header.
            res.SaleOrderId = saleOrderId;
            // The column name says ItemUniqueId, but CreateSaleOrder and SaleCancelOrder pass the
            // order item's ItemId here. CreateSaleOrder's duplicate check searches this column by
            // ItemId as well.
            res.ItemUniqueId = itemUniqueId;
            res.ProductName = productName;
            res.SkuTitle = skuTitle;
            res.Quantity = quantity;
            res.Remark = remark;
            res.ReasonId = reasonId;
            db.AfterSaleOrderItems.Add(res);
            return res;
        }


        /// <summary>
        /// CreateAfterSaleOrderOperationRecord
        /// </summary>
        /// <param name="db"></param>
        /// <param name="saleOrderId"></param>
        /// <param name="shopSaleOperationType"></param>
        /// <param name="expressNo"></param>
        /// <param name="companyId"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public AfterSaleOrderOperationRecords CreateAfterSaleOrderOperationRecord(PelbeRex_SaleServiceEntities db, Guid saleOrderId, ShopSaleOperationType shopSaleOperationType, string expressNo, int? companyId, string remark, string receiverName, string mobile, string address, string userId, string userName)
        {
            // Builds one operation-log entry for an after-sale order and stages it without saving.
            // Image rows point at the returned record's Id, not at the header.
            var res = new AfterSaleOrderOperationRecords();
            res.Id = Guid.NewGuid();
            res.SaleOrderId = saleOrderId;
            // The operation type is stored as the byte value of ShopSaleOperationType, the same
            // way CreateAfterSaleOrder stores its status.
            res.OperationTypeId = (byte)shopSaleOperationType;

            res.CreationName = userName;
            // This record alone is stamped in UTC. The headers and intervention rows in this class
            // use DateTime.Now.
            res.CreationTime = DateTime.UtcNow;
            res.CreationUserId = userId;
            // Express, company, remark and contact fields are optional. Callers pass null for
            // whatever their step does not carry, for example SaleCancelOrder passes null for all
            // of them.
            res.ExpressNo = expressNo;
            res.CompanyId = companyId;
            res.Remark = remark;
            res.ReceiverName = receiverName;
            res.Mobile = mobile;
            res.Address = address;
            db.AfterSaleOrderOperationRecords.Add(res);
            return res;
        }


        /// <summary>
        /// CreateSaleOrder
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CreateSaleOrderResponse CreateSaleOrder(CreateSaleOrderRequest req, string userId, string userName)
        {
            // The response object is returned without any fields set. Callers learn success only
            // from the absence of an exception, and every failure comes back as MellatecException
            // code "100".
            var res = new CreateSaleOrderResponse();
            try
            {
                // Two contexts are opened: the after-sale one, which receives all writes, and the
                // seller one, which is only read for the order, shop and order items.
                using (var db = new PelbeRex_SaleServiceEntities())
                {
                    using (var sellerdb = new PelbeRex_SellersEntities())
                    {

                        //退货类型1
                        if (req.SaleTypeId != 1 && req.SaleTypeId != 3 && req.SaleTypeId != 2)
                        {
                            // Only sale types 1, 2 and 3 are accepted. Type 4 is used internally
                            // by SaleCancelOrder and cannot be requested here.
                            throw new MellatecException("售后类型无效");
                        }
                        // An empty item list is rejected before any database lookups happen. A
                        // null list would throw here and also ends up as code "100" in the outer
                        // catch.
                        if (req.SaleOrderItems.Count == 0)
                        {
                            throw new MellatecException("至少勾选一条明细");
                        }
                        // At most two evidence images, for example three URLs are rejected.
                        // SaleCancelOrder, SalePlatformIntervention and SaleAddExpress apply the
                        // same limit.
                        if (req.ImgUrlList.Count > 2)
                        {
                            throw new MellatecException("凭证最多2张");
                        }
                        // A negative amount is always rejected, for any sale type.
                        if (req.TotalAmount < 0)
                        {
                            throw new MellatecException("退款金额不能为负数");
                        }
                        // A zero amount passes only for type 2, which is also the type that
                        // requires contact details and skips the refund total. For example,
                        // TotalAmount 0 with type 1 throws here, and with type 2 it continues.
                        if (req.TotalAmount == 0 && req.SaleTypeId != 2)
                        {
                            throw new MellatecException("退款金额必须大于0");
                        }
                        // The order is found by OrderNo with FirstOrDefault, so if several rows
                        // share a number only the first one is used.
                        var order = sellerdb.Orders.FirstOrDefault(p => p.OrderNo == req.OrderNo);
                        if (order == null)
                        {
                            throw new MellatecException("找不到订单");
                        }
                        // The shop is loaded because its ShopTypeId later decides which extra
                        // notification batches are sent after saving.
                        Pelberex.Shop.Data.SqlClient.Shops shop = sellerdb.Shops.FirstOrDefault(p => p.Id == order.ShopId);
                        if (shop == null)
                        {
                            throw new MellatecException("找不到店铺");
                        }
                        // Returns and exchanges need an order status above 5: status 5 is rejected
                        // and 6 passes. SaleCancelOrder uses the opposite rule (5 or below), so
                        // one order cannot pass both.
                        if (order.OrderStatusId <= 5)
                        {
                            throw new MellatecException("已发货才能发起退换货");
                        }
                        if (req.SaleTypeId == 2)
                        {
                            // For type 2, the mobile, receiver name and address are all required.
                            // They are only copied onto the operation record, not onto the header.
                            if (string.IsNullOrEmpty(req.Mobile) || string.IsNullOrEmpty(req.ReceiverName) || string.IsNullOrEmpty(req.Address))
                            {
                                throw new MellatecException("收件人、地址、手机号不能为空");
                            }
                        }
                        // This is the running total of what the requested items are really worth.
                        // It is only filled and checked for types 1 and 3.
                        decimal itemRealAmount = 0;

                        // The header Id is created before the loop so that each item row staged
                        // inside the loop can refer to it before the header itself is built.
                        var afterSaleOrderId = Guid.NewGuid();
                        //创建售后单
                        foreach (var item in req.SaleOrderItems)
                        {
                            var saleQuantity = 0;
                            // 订单项
                            var orderItem = sellerdb.OrderItems.FirstOrDefault(p => p.OutItemId == item.ItemUniqueId && p.OrderId == order.OrderId);

                            // The order item is matched by OutItemId against the request's
                            // ItemUniqueId and limited to this order, so an item from another
                            // order counts as not found.
                            if (orderItem == null)
                            {
                                throw new MellatecException("找不到明细");
                            }

                            //从售后表查询该数据
                            var checkList = db.AfterSaleOrderItems.Where(p => p.ItemUniqueId == orderItem.ItemId);

                            // Any earlier after-sale item for this order item blocks the request
                            // unless its header status is 20, which is the status DeleteSaleOrder
                            // sets when voiding. Headers that cannot be found are ignored. This
                            // query reads the database, so rows staged earlier in this same loop
                            // are not seen.
                            foreach (var check in checkList)
                            {
                                var checkSaleOrder = db.AfterSaleOrders.FirstOrDefault(p => p.Id == check.SaleOrderId);
                                if (checkSaleOrder != null)
                                {
                                    //售后单的状态不是 已取消（配件已签收 管家已签收才会退款）
                                    if (checkSaleOrder.StatuId != 20)
                                    {
                                        throw new MellatecException("同一条明细只能发起一次退换货");
                                    }
                                }

                            }


                            if (req.SaleTypeId == 1 || req.SaleTypeId == 3)
                            {
                                // The unit price minus the optional discount, times the requested
                                // quantity. For example, Price 100, DiscountPrice 20 and Quantity
                                // 2 add 160 to the total, and with no discount they add 200.
                                decimal curRealAmount = orderItem.Price;
                                if (orderItem.DiscountPrice.HasValue)
                                {
                                    curRealAmount = curRealAmount - orderItem.DiscountPrice.Value;
                                }
                                itemRealAmount = itemRealAmount + curRealAmount * item.Quantity;

                            }
                            // 退货数量  
                            if (item.Quantity <= 0)
                            {
                                // The quantity is checked after it has already been added to the
                                // total. An invalid quantity throws anyway, so that total is never
                                // used.
                                throw new MellatecException("退换货数量必须大于0");
                            }
                            if (item.Quantity > orderItem.Quantity)
                            {
                                // The quantity may equal the ordered quantity but not exceed it.
                                // For example, 3 requested against 2 ordered is rejected. Earlier
                                // partial requests on the same item are not subtracted.
                                throw new MellatecException("退换货数量不能大于订单明细数量");
                            }
                            // 售后单明细
                            saleQuantity = item.Quantity;


                            // Each item row stores the order item's ItemId, the key the duplicate
                            // check above searches for. The request's single Remark and ReasonId
                            // are copied onto every row.
                            CreateAfterSaleOrderItems(db, afterSaleOrderId, orderItem.ItemId, orderItem.ProductName, orderItem.SkuTitle,
                             saleQuantity, req.Remark, req.ReasonId);

                        }

                        // The refund cap applies only to types 1 and 3, so type 2 never compares
                        // its amount with the item total.
                        if (req.SaleTypeId == 1 || req.SaleTypeId == 3)
                        {
                            // The requested refund may equal the item total but not exceed it. For
                            // example, items worth 160 accept 160 and reject 170. Freight is not
                            // included in the total, and the header below stores freight as 0.
                            if (req.TotalAmount > itemRealAmount)
                            {
                                throw new MellatecException("退款金额不能大于实际金额");
                            }

                        }

                        //创建售后单
                        var afterSaleOrder = CreateAfterSaleOrder(db, afterSaleOrderId, req.BusinessTypeId, order.OrderId, order.OrderNo,
                            ShopSaleStatu.待系统确认, req.SaleTypeId, req.TotalAmount, 0, userId, userName, req.Remark);


                        ////商户操作记录表

                        var shopSaleOperationRecord = CreateAfterSaleOrderOperationRecord(db, afterSaleOrderId, ShopSaleOperationType.买家发起售后申请,
                            null, null, null, req.ReceiverName, req.Mobile, req.Address, userId, userName);

                        // 售后单售后图片        
                        if (req.ImgUrlList.Count > 0)
                        {
                            // The header is staged with status 待系统确认, and the operation record
                            // with type 买家发起售后申请 plus the contact fields. Images are then attached
                            // to that record.
                            var ossUpload = new PelbeRex.BasicApi.BLL.AliYunBasicOssUploadFile(Mellatec.Api.Enums.CatalogType.售后凭证);
                            foreach (var imgUrl in req.ImgUrlList)
                            {
                                // Each incoming image string goes through the upload helper's
                                // GetOssUrl, and its result is what gets stored. SaleCancelOrder
                                // stores the request strings as given.
                                string img = ossUpload.GetOssUrl(imgUrl);
                                var afterSaleOrder2Images = new AfterSaleOrder2Images();
                                afterSaleOrder2Images.Id = Guid.NewGuid();
                                afterSaleOrder2Images.ImgUrl = img;
                                // Images point at the operation record's Id, so SaleOrderDetail
                                // finds them through the record, not the header.
                                afterSaleOrder2Images.RecordId = shopSaleOperationRecord.Id;
                                db.AfterSaleOrder2Images.Add(afterSaleOrder2Images);
                            }
                        }




                        // One SaveChanges commits the header, items, record and images together.
                        // Notifications are sent only when it reports rows written. If it throws,
                        // the outer catch turns the error into code "100".
                        if (db.SaveChanges() > 0)
                        {
                            #region 推送未确认收货方信息

                            try
                            {
                                // The push endpoint is read from configuration on every call. If
                                // it is missing or the post fails, the error stays inside this try
                                // and is only logged.
                                string url = WebConfigurationManager.AppSettings["PushMsg"];

                                // Each batch is a list with one MessageImportDoEntity addressed to
                                // the shop (UserToId is the order's ShopId). The three batches
                                // built below differ only in Is_Run and Executiontime.
                                List<MessageImportDoEntity> FirstImportList = new List<MessageImportDoEntity>();
                                MessageImportDoEntity FirstImportData = new MessageImportDoEntity();
                                FirstImportData = new MessageImportDoEntity();
                                // The comma list drives the loop below. "1,2" splits into two
                                // entries, so the batch carries two data rows with SendTypeId 1
                                // and 2 and otherwise the same content.
                                FirstImportData.SendTypeId = "1,2"; //发送方式1:短信2:邮件3.站内
                                FirstImportData.UserToId = order.ShopId.ToString();//发送用户id
                                FirstImportData.SiteID = 9;
                                FirstImportData.data = new List<MesssageImportData>();
                                for (int i = 0; i < FirstImportData.SendTypeId.Split(',').Count(); i++)
                                {
                                    MesssageImportData ImportData = new MesssageImportData();
                                    ImportData.SendTypeId = Int32.Parse(FirstImportData.SendTypeId.Split(',')[i].ToString());
                                    ImportData.TemplateId = 1160059;
                                    ImportData.language = "CN";
                                    // This first batch has Is_Run 0 and runs now. The scheduled
                                    // batches further down use Is_Run 1 with a later
                                    // Executiontime.
                                    ImportData.Is_Run = 0;
                                    ImportData.Executiontime = DateTime.Now;
                                    ImportData.TemplateInforData = $"{order.OrderNo}";
                                    // NumberNo carries the after-sale Id (a Guid string), not the
                                    // SaleOrderNo, while OrderNo below carries the original
                                    // order's number.
                                    ImportData.NumberNo = afterSaleOrder.Id.ToString();
                                    ImportData.NumberNoTypeId = 2;//1额度调整单号2售后单号
                                    ImportData.OrderNo = afterSaleOrder.OrderNo;
                                    ImportData.Title = "售后推送";
                                    FirstImportData.data.Add(ImportData);
                                }
                                FirstImportList.Add(FirstImportData);
                                // The whole list is serialized with Json.NET and sent with an
                                // explicit application/json content type.
                                var json = JsonConvert.SerializeObject(FirstImportList);
                                HttpClient httpClient = new HttpClient();
                                var theContent = new StringContent(json);
                                theContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                                // The call blocks on .Result. Only exceptions reach the catch
                                // below; the response is never read, so an HTTP error status goes
                                // unnoticed.
                                var response = httpClient.PostAsync(url, theContent).Result;
                                //推送工单
                                if (shop.ShopTypeId == 1)
                                {

                                    // For shop type 1, two more batches follow: one scheduled
                                    // three days ahead with Is_Run 1, then one with the same
                                    // settings as the first batch (Is_Run 0, now).
                                    List<MessageImportDoEntity> Import12DayList = new List<MessageImportDoEntity>();
                                    MessageImportDoEntity Import12DayData = new MessageImportDoEntity();
                                    Import12DayData = new MessageImportDoEntity();
                                    Import12DayData.SendTypeId = "1,2"; //发送方式1:短信2:邮件3.站内
                                    Import12DayData.UserToId = order.ShopId.ToString();//发送用户id
                                    Import12DayData.SiteID = 9;
                                    Import12DayData.data = new List<MesssageImportData>();
                                    for (int i = 0; i < Import12DayData.SendTypeId.Split(',').Count(); i++)
                                    {
                                        MesssageImportData ImportData = new MesssageImportData();
                                        ImportData.SendTypeId = Int32.Parse(Import12DayData.SendTypeId.Split(',')[i].ToString());
                                        ImportData.TemplateId = 1160059;
                                        ImportData.language = "CN";
                                        ImportData.Is_Run = 1;
                                        // The scheduled run time is three days from now, for
                                        // example a request made on the 1st schedules for the 4th
                                        // at the same clock time.
                                        ImportData.Executiontime = DateTime.Now.AddDays(3);
                                        ImportData.TemplateInforData = $"{order.OrderNo}";
                                        ImportData.NumberNo = afterSaleOrder.Id.ToString();
                                        ImportData.OrderNo = afterSaleOrder.OrderNo;
                                        ImportData.NumberNoTypeId = 2;//1额度调整单号2售后单号
                                        ImportData.Title = "售后推送";
                                        Import12DayData.data.Add(ImportData);
                                    }
                                    Import12DayList.Add(Import12DayData);
                                    // The same HttpClient and URL are used again, each batch with
                                    // its own freshly built content.
                                    theContent = new StringContent(JsonConvert.SerializeObject(Import12DayList));
                                    theContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                                    var response1 = httpClient.PostAsync(url, theContent).Result;
                                    List<MessageImportDoEntity> FirstWorkList = new List<MessageImportDoEntity>();
                                    MessageImportDoEntity FirstWorkData = new MessageImportDoEntity();
                                    FirstWorkData = new MessageImportDoEntity();
                                    FirstWorkData.SendTypeId = "1,2"; //发送方式1:短信2:邮件3.站内
                                    FirstWorkData.UserToId = order.ShopId.ToString();//发送用户id
                                    FirstWorkData.SiteID = 9;
                                    FirstWorkData.data = new List<MesssageImportData>();
                                    for (int i = 0; i < FirstWorkData.SendTypeId.Split(',').Count(); i++)
                                    {
                                        MesssageImportData ImportData = new MesssageImportData();
                                        // This reads the SendTypeId list from the first batch. It
                                        // holds the same "1,2" string, so the resulting send types
                                        // are identical.
                                        ImportData.SendTypeId = Int32.Parse(FirstImportData.SendTypeId.Split(',')[i].ToString());
                                        ImportData.TemplateId = 1160059;
                                        ImportData.language = "CN";
                                        ImportData.Is_Run = 0;
                                        ImportData.Executiontime = DateTime.Now;
                                        ImportData.TemplateInforData = $"{order.OrderNo}";
                                        ImportData.NumberNo = afterSaleOrder.Id.ToString();
                                        ImportData.OrderNo = afterSaleOrder.OrderNo;
                                        ImportData.NumberNoTypeId = 2;//1额度调整单号2售后单号
                                        ImportData.Title = "售后推送";
                                        FirstWorkData.data.Add(ImportData);
                                    }
                                    FirstWorkList.Add(FirstWorkData);
                                    theContent = new StringContent(JsonConvert.SerializeObject(FirstWorkList));
                                    theContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                                    var response2 = httpClient.PostAsync(url, theContent).Result;
                                }
                                else if (shop.ShopTypeId == 2)
                                {
                                    // For shop type 2, only one more batch is sent, scheduled two
                                    // days ahead with Is_Run 1. Any other shop type gets only the
                                    // first batch.
                                    List<MessageImportDoEntity> Import13DayList = new List<MessageImportDoEntity>();
                                    MessageImportDoEntity Import12DayData = new MessageImportDoEntity();
                                    Import12DayData = new MessageImportDoEntity();
                                    Import12DayData.SendTypeId = "1,2"; //发送方式1:短信2:邮件3.站内
                                    Import12DayData.UserToId = order.ShopId.ToString();//发送用户id
                                    Import12DayData.SiteID = 9;
                                    Import12DayData.data = new List<MesssageImportData>();
                                    for (int i = 0; i < Import12DayData.SendTypeId.Split(',').Count(); i++)
                                    {
                                        MesssageImportData ImportData = new MesssageImportData();
                                        ImportData.SendTypeId = Int32.Parse(Import12DayData.SendTypeId.Split(',')[i].ToString());
                                        ImportData.TemplateId = 1160059;
                                        ImportData.language = "CN";
                                        ImportData.Is_Run = 1;
                                        // Two days here, against three for shop type 1. For
                                        // example, a request on the 1st is scheduled for the 3rd.
                                        ImportData.Executiontime = DateTime.Now.AddDays(2);
                                        ImportData.TemplateInforData = $"{order.OrderNo}";
                                        ImportData.NumberNo = afterSaleOrder.Id.ToString();
                                        ImportData.OrderNo = afterSaleOrder.OrderNo;
                                        ImportData.NumberNoTypeId = 2;//1额度调整单号2售后单号
                                        ImportData.Title = "售后推送";
                                        Import12DayData.data.Add(ImportData);
                                    }
                                    Import13DayList.Add(Import12DayData);
                                    theContent = new StringContent(JsonConvert.SerializeObject(Import13DayList));
                                    theContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                                    var response1 = httpClient.PostAsync(url, theContent).Result;
                                }
                            }
                            catch (Exception pushEx)
                            {
                                // Push failures are logged at Info level and swallowed. The
                                // after-sale order is already saved, so the caller still sees
                                // success.
                                ServerSide.Instance.Info(pushEx.Message);
                            }
                            #endregion
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // Every failure, including the validation messages above, is logged as fatal and
                // rethrown as MellatecException with code "100" and the original message.
                // Validation throws before SaveChanges, so they leave nothing written.
                ServerSide.Instance.Fatal(ex.Message, ex);
                throw new MellatecException("100", ex.Message);
            }
            // Reached only when no exception was thrown. The response carries no data.
            return res;
        }

        /// <summary>
        /// SaleCancelOrder 卖家主动取消订单，发起项留空【平台介入字段去掉】
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SaleCancelOrderResponse SaleCancelOrder(SaleCancelOrderRequest req, string userId, string userName)
        {
            // Cancels a paid, unshipped order by creating a type-4 after-sale order that covers
            // every order item. It then sends the same notification batches as CreateSaleOrder.
            var res = new SaleCancelOrderResponse();
            try
            {
                using (var db = new PelbeRex_SaleServiceEntities())
                {
                    using (var sellerdb = new PelbeRex_SellersEntities())
                    {
                        // The same two-image limit as the other write methods, checked before any
                        // lookups.
                        if (req.ImgUrlList.Count > 2)
                        {
                            throw new MellatecException("凭证最多2张");
                        }
                        var order = sellerdb.Orders.FirstOrDefault(p => p.OrderNo == req.OrderNo);
                        if (order == null)
                        {
                            throw new MellatecException("找不到订单");
                        }
                        var shop = sellerdb.Shops.FirstOrDefault(p => p.Id == order.ShopId);
                        if (shop == null)
                        {
                            throw new MellatecException("找不到店铺");
                        }
                        // Cancelling needs an order status of 5 or below, the opposite of the
                        // return rule in CreateSaleOrder. For example, status 6 is rejected here.
                        if (order.OrderStatusId > 5)
                        {
                            throw new MellatecException("未发货才能取消订单");
                        }
                        // The order counts as paid only when PaymentOn has a value. The amount
                        // staged below comes from PaidAmount.
                        if (!order.PaymentOn.HasValue)
                        {
                            throw new MellatecException("未付款单不能操作该按钮");
                        }
                        // A null Freight is treated as 0. This is the only caller that stores a
                        // non-zero freight on the header.
                        decimal freight = 0;
                        if (order.Freight.HasValue)
                        {
                            freight = order.Freight.Value;
                        }
                        var statu = (byte)ShopSaleStatu.已取消;
                        // Any existing after-sale order for this order number with a status other
                        // than 已取消 blocks a new cancellation. This includes one still awaiting
                        // confirmation, so repeated clicks cannot create a second one.
                        var checkAfterOrder = db.AfterSaleOrders.FirstOrDefault(p => p.OrderNo == req.OrderNo && p.StatuId != statu);
                        if (checkAfterOrder != null)
                        {
                            throw new MellatecException("该订单已取消,请勿再次操作");
                        }
                        // This Guid is the new after-sale header's Id, not the order's. The item
                        // rows and operation record below refer to it.
                        var orderId = Guid.NewGuid();
                        ShopSaleStatu shopSaleStatu = ShopSaleStatu.待系统确认;
                        // Shop type 2 with order status 3 starts in 待确认取消订单. Every other
                        // combination starts in 待系统确认, the same as CreateSaleOrder.
                        if (shop.ShopTypeId == 2 && order.OrderStatusId == 3)
                        {
                            //集市已下单
                            shopSaleStatu = ShopSaleStatu.待确认取消订单;
                        }
                        //创建售后单
                        var afterSaleOrder = CreateAfterSaleOrder(db, orderId, req.BusinessTypeId, order.OrderId, order.OrderNo,
                            shopSaleStatu, 4, order.PaidAmount.Value, freight, userId, userName, req.Remark);

                        //创建明细
                        foreach (var item in sellerdb.OrderItems.Where(p => p.OrderId == order.OrderId))
                        {
                            // The header staged above uses sale type 4 and the order's PaidAmount
                            // as the amount. Every item of the order is copied at its full ordered
                            // quantity, with no per-item checks, and the request's Remark and
                            // ReasonId go on each row.
                            CreateAfterSaleOrderItems(db, orderId, item.ItemId, item.ProductName, item.SkuTitle,
                             item.Quantity, req.Remark, req.ReasonId);
                        }

                        ////商户操作记录
                        var shopSaleOperationRecord = CreateAfterSaleOrderOperationRecord(db, orderId, ShopSaleOperationType.买家发起售后申请,
                            null, null, null, null, null, null, userId, userName);



                        //图片添加
                        if (req.ImgUrlList.Count > 0)
                        {
                            // The operation record staged just above is of type 买家发起售后申请 and has
                            // no express or contact fields. Any images are attached to it.
                            var ossUpload = new PelbeRex.BasicApi.BLL.AliYunBasicOssUploadFile(Mellatec.Api.Enums.CatalogType.售后凭证);
                            foreach (var imgUrl in req.ImgUrlList)
                            {

                                var afterSaleOrder2Images = new AfterSaleOrder2Images();
                                afterSaleOrder2Images.Id = Guid.NewGuid();
                                // The stored ImgUrl is the request string as given. Unlike
                                // CreateSaleOrder, no GetOssUrl conversion is applied here.
                                afterSaleOrder2Images.ImgUrl = imgUrl;
                                afterSaleOrder2Images.RecordId = shopSaleOperationRecord.Id;
                                db.AfterSaleOrder2Images.Add(afterSaleOrder2Images);
                            }
                        }


                        // As in CreateSaleOrder, one SaveChanges commits all staged rows, and
                        // notifications follow only when rows were written.
                        if (db.SaveChanges() > 0)
                        {
                            #region 订单取消
                            try
                            {
                                // The same three-batch pattern as CreateSaleOrder: one immediate
                                // batch for every shop, and for shop type 1 a three-day scheduled
                                // batch plus another immediate one. For shop type 2 there is one
                                // two-day scheduled batch.
                                string url = WebConfigurationManager.AppSettings["PushMsg"];

                                List<MessageImportDoEntity> FirstImportList = new List<MessageImportDoEntity>();
                                MessageImportDoEntity FirstImportData = new MessageImportDoEntity();
                                FirstImportData = new MessageImportDoEntity();
                                FirstImportData.SendTypeId = "1,2"; //发送方式1:短信2:邮件3.站内
                                FirstImportData.UserToId = order.ShopId.ToString();//发送用户id
                                FirstImportData.SiteID = 9;
                                FirstImportData.data = new List<MesssageImportData>();
                                for (int i = 0; i < FirstImportData.SendTypeId.Split(',').Count(); i++)
                                {
                                    MesssageImportData ImportData = new MesssageImportData();
                                    ImportData.SendTypeId = Int32.Parse(FirstImportData.SendTypeId.Split(',')[i].ToString());
                                    ImportData.TemplateId = 1160059;
                                    ImportData.language = "CN";
                                    ImportData.Is_Run = 0;
                                    ImportData.Executiontime = DateTime.Now;
                                    ImportData.TemplateInforData = $"{order.OrderNo}";
                                    ImportData.NumberNo = afterSaleOrder.Id.ToString();
                                    ImportData.NumberNoTypeId = 2;//1额度调整单号2售后单号
                                    ImportData.OrderNo = afterSaleOrder.OrderNo;
                                    ImportData.Title = "售后推送";
                                    FirstImportData.data.Add(ImportData);
                                }
                                FirstImportList.Add(FirstImportData);
                                var json = JsonConvert.SerializeObject(FirstImportList);
                                HttpClient httpClient = new HttpClient();
                                var theContent = new StringContent(json);
                                theContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                                // Blocks on the post, and only an exception reaches the logging
                                // catch. The response content is not read.
                                var response = httpClient.PostAsync(url, theContent).Result;
                                //推送工单
                                if (shop.ShopTypeId == 1)
                                {

                                    List<MessageImportDoEntity> Import12DayList = new List<MessageImportDoEntity>();
                                    MessageImportDoEntity Import12DayData = new MessageImportDoEntity();
                                    Import12DayData = new MessageImportDoEntity();
                                    Import12DayData.SendTypeId = "1,2"; //发送方式1:短信2:邮件3.站内
                                    Import12DayData.UserToId = order.ShopId.ToString();//发送用户id
                                    Import12DayData.SiteID = 9;
                                    Import12DayData.data = new List<MesssageImportData>();
                                    for (int i = 0; i < Import12DayData.SendTypeId.Split(',').Count(); i++)
                                    {
                                        MesssageImportData ImportData = new MesssageImportData();
                                        ImportData.SendTypeId = Int32.Parse(Import12DayData.SendTypeId.Split(',')[i].ToString());
                                        ImportData.TemplateId = 1160059;
                                        ImportData.language = "CN";
                                        ImportData.Is_Run = 1;
                                        ImportData.Executiontime = DateTime.Now.AddDays(3);
                                        ImportData.TemplateInforData = $"{order.OrderNo}";
                                        ImportData.NumberNo = afterSaleOrder.Id.ToString();
                                        ImportData.OrderNo = afterSaleOrder.OrderNo;
                                        ImportData.NumberNoTypeId = 2;//1额度调整单号2售后单号
                                        ImportData.Title = "售后推送";
                                        Import12DayData.data.Add(ImportData);
                                    }
                                    Import12DayList.Add(Import12DayData);
                                    theContent = new StringContent(JsonConvert.SerializeObject(Import12DayList));
                                    theContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                                    var response1 = httpClient.PostAsync(url, theContent).Result;
                                    List<MessageImportDoEntity> FirstWorkList = new List<MessageImportDoEntity>();
                                    MessageImportDoEntity FirstWorkData = new MessageImportDoEntity();
                                    FirstWorkData = new MessageImportDoEntity();
                                    FirstWorkData.SendTypeId = "1,2"; //发送方式1:短信2:邮件3.站内
                                    FirstWorkData.UserToId = order.ShopId.ToString();//发送用户id
                                    FirstWorkData.SiteID = 9;
                                    FirstWorkData.data = new List<MesssageImportData>();
                                    for (int i = 0; i < FirstWorkData.SendTypeId.Split(',').Count(); i++)
                                    {
                                        MesssageImportData ImportData = new MesssageImportData();
                                        ImportData.SendTypeId = Int32.Parse(FirstImportData.SendTypeId.Split(',')[i].ToString());
                                        ImportData.TemplateId = 1160059;
                                        ImportData.language = "CN";
                                        ImportData.Is_Run = 0;
                                        ImportData.Executiontime = DateTime.Now;
                                        ImportData.TemplateInforData = $"{order.OrderNo}";
                                        ImportData.NumberNo = afterSaleOrder.Id.ToString();
                                        ImportData.OrderNo = afterSaleOrder.OrderNo;
                                        ImportData.NumberNoTypeId = 2;//1额度调整单号2售后单号
                                        ImportData.Title = "售后推送";
                                        FirstWorkData.data.Add(ImportData);
                                    }
                                    FirstWorkList.Add(FirstWorkData);
                                    theContent = new StringContent(JsonConvert.SerializeObject(FirstWorkList));
                                    theContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                                    var response2 = httpClient.PostAsync(url, theContent).Result;
                                }
                                else if (shop.ShopTypeId == 2)
                                {
                                    List<MessageImportDoEntity> Import13DayList = new List<MessageImportDoEntity>();
                                    MessageImportDoEntity Import12DayData = new MessageImportDoEntity();
                                    Import12DayData = new MessageImportDoEntity();
                                    Import12DayData.SendTypeId = "1,2"; //发送方式1:短信2:邮件3.站内
                                    Import12DayData.UserToId = order.ShopId.ToString();//发送用户id
                                    Import12DayData.SiteID = 9;
                                    Import12DayData.data = new List<MesssageImportData>();
                                    for (int i = 0; i < Import12DayData.SendTypeId.Split(',').Count(); i++)
                                    {
                                        MesssageImportData ImportData = new MesssageImportData();
                                        ImportData.SendTypeId = Int32.Parse(Import12DayData.SendTypeId.Split(',')[i].ToString());
                                        ImportData.TemplateId = 1160059;
                                        ImportData.language = "CN";
                                        ImportData.Is_Run = 1;
                                        ImportData.Executiontime = DateTime.Now.AddDays(2);
                                        ImportData.TemplateInforData = $"{order.OrderNo}";
                                        ImportData.NumberNo = afterSaleOrder.Id.ToString();
                                        ImportData.OrderNo = afterSaleOrder.OrderNo;
                                        ImportData.NumberNoTypeId = 2;//1额度调整单号2售后单号
                                        ImportData.Title = "售后推送";
                                        Import12DayData.data.Add(ImportData);
                                    }
                                    Import13DayList.Add(Import12DayData);
                                    theContent = new StringContent(JsonConvert.SerializeObject(Import13DayList));
                                    theContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                                    var response1 = httpClient.PostAsync(url, theContent).Result;
                                }
                            }
                            catch (Exception pushEx)
                            {
                                // A failed notification is logged at Info and does not undo the
                                // saved cancellation.
                                ServerSide.Instance.Info(pushEx.Message);
                            }
                            #endregion
                        }
                     
                    }

                }
            }
            catch (Exception ex)
            {
                // Validation and save errors are logged as fatal and rethrown as code "100".
                // Nothing is saved when validation fails.
                ServerSide.Instance.Fatal(ex.Message, ex);
                throw new MellatecException("100", ex.Message);
            }
            // The response object is returned without any fields set.
            return res;
        }


        /// <summary>
        /// SalePlatformIntervention
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SalePlatformInterventionResponse SalePlatformIntervention(SalePlatformInterventionRequest req, string userId, string userName)
        {
            // Moves a rejected after-sale order (退款关闭) to 介入处理中 and opens an intervention record
            // with its own operation-log entry and images. All of it is saved together at the end.
            var res = new SalePlatformInterventionResponse();
            try
            {
                using (var db = new PelbeRex_SaleServiceEntities())
                {
                    // The image limit is checked before the lookup, so too many images fail even
                    // for an unknown SaleOrderNo.
                    if (req.ImgUrlList.Count > 2)
                    {
                        throw new MellatecException("凭证最多2张");
                    }
                    // The order is looked up by its SaleOrderNo from the sequence, not by Id,
                    // unlike SaleAddExpress.
                    var afterSaleOrder = db.AfterSaleOrders.FirstOrDefault(p => p.SaleOrderNo == req.SaleOrderNo);
                    if (afterSaleOrder == null)
                    {
                        throw new MellatecException("找不到售后单");
                    }
                    // Only an order in 退款关闭 can enter intervention. An order already in 介入处理中
                    // fails here, so a second request on the same order is rejected.
                    if (afterSaleOrder.StatuId != (byte)ShopSaleStatu.退款关闭)
                    {
                        throw new MellatecException("驳回售后单才能申请平台介入");
                    }
                    // The status change is only tracked on the context. It takes effect together
                    // with the rows below at SaveChanges.
                    afterSaleOrder.StatuId = (byte)ShopSaleStatu.介入处理中;

                    //平台介入
                    var saleOrder2PlatformIntervention = new AfterSaleOrder2PlatformInterventions();
                    saleOrder2PlatformIntervention.Id = Guid.NewGuid();
                    // The intervention gets its own sequence number from a separate sequence key,
                    // independent of SaleOrderNo.
                    saleOrder2PlatformIntervention.SerialNo = DB.GetSequenceNo<string>("SaleOrder2PlatformInterventions", "SerialNo");
                    saleOrder2PlatformIntervention.SaleOrderId = afterSaleOrder.Id;
                    // A new intervention always starts with the raw status 1.
                    saleOrder2PlatformIntervention.StatuId = 1;
                    saleOrder2PlatformIntervention.CreationTime = DateTime.Now;
                    saleOrder2PlatformIntervention.CreationName = userName;
                    saleOrder2PlatformIntervention.CreationUserId = userId;
                    saleOrder2PlatformIntervention.LastModificationTime = DateTime.Now;
                    saleOrder2PlatformIntervention.LastModificationName = userName;
                    saleOrder2PlatformIntervention.LastModificationUserId = userId;
                    db.AfterSaleOrder2PlatformInterventions.Add(saleOrder2PlatformIntervention);

                    ////商户操作记录
                    var platformInterventionRecord = CreateAfterSaleOrderOperationRecord(db, afterSaleOrder.Id, ShopSaleOperationType.买家取消平台介入,
                            null, null, req.Remark, null, null, null, userId, userName);

                    //图片添加
                    if (req.ImgUrlList.Count > 0)
                    {
                        // Images are converted with GetOssUrl and attached to the operation record
                        // staged just above. That record is logged with type 买家取消平台介入, carries
                        // req.Remark and has no express or contact fields.
                        var ossUpload = new PelbeRex.BasicApi.BLL.AliYunBasicOssUploadFile(Mellatec.Api.Enums.CatalogType.售后凭证);
                        foreach (var imgUrl in req.ImgUrlList)
                        {
                            string img = ossUpload.GetOssUrl(imgUrl);
                            var afterSaleOrder2Images = new AfterSaleOrder2Images();
                            afterSaleOrder2Images.Id = Guid.NewGuid();
                            afterSaleOrder2Images.ImgUrl = img;
                            afterSaleOrder2Images.RecordId = platformInterventionRecord.Id;
                            db.AfterSaleOrder2Images.Add(afterSaleOrder2Images);
                        }
                    }
                    // One save commits the status change, intervention, record and images. The
                    // returned row count is not checked.
                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Fatal(ex.Message, ex);
                throw new MellatecException("100", ex.Message);
            }
            return res;
        }


        /// <summary>
        /// SaleAddExpress
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SaleAddExpressResponse SaleAddExpress(SaleAddExpressRequest req, string userId, string userName)
        {
            // Records the customer's return shipment: it moves an after-sale order from status 5
            // to 6 and logs the express number and company, plus any images.
            var res = new SaleAddExpressResponse();
            try
            {
                using (var db = new PelbeRex_SaleServiceEntities())
                {
                    if (req.ImgUrlList.Count > 2)
                    {
                        throw new MellatecException("凭证最多2张");
                    }
                    // The order is looked up by its Id (AfterSaleId), unlike the number-based
                    // lookups in the other methods.
                    var afterSaleOrder = db.AfterSaleOrders.FirstOrDefault(p => p.Id == req.AfterSaleId);
                    if (afterSaleOrder == null)
                    {
                        throw new MellatecException("找不到售后单");
                    }
                    // Only raw status 5 accepts an express number. For example, an order already
                    // at 6 cannot be given a second number this way.
                    if (afterSaleOrder.StatuId != 5)
                    {
                        throw new MellatecException("待客户寄件状态才能操作寄件按钮");
                    }
                    // An express number is required. CompanyId is optional and may be null.
                    if (string.IsNullOrEmpty(req.ExpressNo))
                    {
                        throw new MellatecException("快递单号不能为空");
                    }
                    // Moves the order to status 6. It is saved together with the operation record
                    // below.
                    afterSaleOrder.StatuId = 6;
                    ////商户操作记录
                    var shopSaleOperationRecord = CreateAfterSaleOrderOperationRecord(db, afterSaleOrder.Id, ShopSaleOperationType.管家收回配件发起, req.ExpressNo, req.CompanyId, null, null, null, null, userId, userName);

                    //图片添加
                    if (req.ImgUrlList.Count > 0)
                    {
                        // Images are converted with GetOssUrl and attached to the express
                        // operation record, so SaleOrderDetail shows them under that record.
                        var ossUpload = new PelbeRex.BasicApi.BLL.AliYunBasicOssUploadFile(Mellatec.Api.Enums.CatalogType.售后凭证);
                        foreach (var imgUrl in req.ImgUrlList)
                        {
                            string img = ossUpload.GetOssUrl(imgUrl);
                            var afterSaleOrder2Images = new AfterSaleOrder2Images();
                            afterSaleOrder2Images.Id = Guid.NewGuid();
                            afterSaleOrder2Images.ImgUrl = img;
                            afterSaleOrder2Images.RecordId = shopSaleOperationRecord.Id;
                            db.AfterSaleOrder2Images.Add(afterSaleOrder2Images);
                        }
                    }
                    // One save commits the status change, record and images. The row count is not
                    // checked.
                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Fatal(ex.Message, ex);
                throw new MellatecException("100", ex.Message);
            }
            return res;
        }


        /// <summary>
        /// SaleOrderDetail
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SaleOrderDetailResponse SaleOrderDetail(SaleOrderDetailRequest req, string userId, string userName)
        {
            // Builds the detail view from stored procedure GetSaleOrderDetail. Its result tables
            // are read by position: 0 header, 1 items, 2 operation records, 3 record images, 4
            // shop return address.
            SaleOrderDetailResponse res = new SaleOrderDetailResponse();
            try
            {
                SqlParameter[] sqlParameterArray = new SqlParameter[]
                {
                new SqlParameter("@SaleOrderNo", req.SaleOrderNo),
                new SqlParameter("@Language", req.Language)
                };
                // The procedure must return at least five tables. Fewer make the Tables[n] lookups
                // throw, which ends up as code "100".
                var ds = DB.GetDataSet(MellatecDB.PelbeRex_Sales, "GetSaleOrderDetail", sqlParameterArray);
                var dt = ds.Tables[0];
                var dtItem = ds.Tables[1];
                var dtAfterList = ds.Tables[2];
                var dtAfterImg = ds.Tables[3];

                //订单商家收件地址
                if (ds.Tables[4].Rows.Count > 0)
                {
                    // Only the first address row is used. With no rows, ShopAddress and ShopMobile
                    // keep their defaults.
                    var row = ds.Tables[4].Rows[0];
                    res.ShopAddress = row["Address"].ToString();
                    res.ShopMobile = row["Mobile"].ToString();
                }
                var itemList = new List<SaleOrderDetailItem>();
                if (dt.Rows.Count > 0)
                {
                    // Only the first header row is read. With no rows, an unknown number returns
                    // empty header fields rather than an error.
                    var row = dt.Rows[0];
                    // Values are parsed from their string form, so a database null (empty string)
                    // or a badly formed value makes Guid.Parse, byte.Parse or decimal.Parse throw.
                    res.Id = Guid.Parse(row["id"].ToString());
                    res.SaleOrderNo = row["SaleOrderNo"].ToString();
                    res.SaleType = row["SaleType"].ToString();
                    res.Statu = row["Statu"].ToString();
                    res.StatuId = byte.Parse(row["StatuId"].ToString());
                    res.TotalAmount = decimal.Parse(row["Amount"].ToString());
                }
                // Each item row is copied as it is. Price and Quantity are parsed from strings, so
                // nulls in those columns make the whole call fail.
                foreach (DataRow item in dtItem.Rows)
                {
                    var saleOrderDetailItem = new SaleOrderDetailItem();
                    saleOrderDetailItem.ImgUrl = item["ProductImgUrl"].ToString();
                    saleOrderDetailItem.ProductName = item["ProductName"].ToString();
                    saleOrderDetailItem.SkuTitle = item["SkuTitle"].ToString();
                    saleOrderDetailItem.Remark = item["Remark"].ToString();
                    saleOrderDetailItem.Reason = item["Reason"].ToString();
                    saleOrderDetailItem.Price = decimal.Parse(item["Price"].ToString());
                    saleOrderDetailItem.Quantity = int.Parse(item["Quantity"].ToString());
                    itemList.Add(saleOrderDetailItem);
                }
                res.Items = itemList;

                var recordList = new List<SaleOrderRecord>();
                foreach (DataRow item in dtAfterList.Rows)
                {
                    var record = new SaleOrderRecord();
                    record.Id = Guid.Parse(item["Id"].ToString());
                    record.CreationName = item["CreationName"].ToString();
                    record.CreationTime = item["CreationTime"].ToString();
                    record.OperationType = item["OperationType"].ToString();
                    // Remark, Company and ExpressNo are set only when non-empty, so empty or null
                    // columns leave the property at its default instead of an empty string.
                    if (!string.IsNullOrEmpty(item["Remark"].ToString()))
                    {
                        record.Remark = item["Remark"].ToString();
                    }
                    if (!string.IsNullOrEmpty(item["Company"].ToString()))
                    {
                        record.Company = item["Company"].ToString();
                    }
                    if (!string.IsNullOrEmpty(item["ExpressNo"].ToString()))
                    {
                        record.ExpressNo = item["ExpressNo"].ToString();
                    }

                    // Images are matched to their record by filtering table 3 on RecordId with the
                    // record's Id. A record with no match gets an empty list, not null.
                    var dataRows = dtAfterImg.Select(string.Format("RecordId='{0}'", record.Id));
                    List<String> urlList = new List<string>();
                    foreach (var r in dataRows)
                    {
                        urlList.Add(r["ImgUrl"].ToString());
                    }
                    record.ImgUrlList = urlList;
                    recordList.Add(record);
                }
                res.RecordList = recordList;
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Fatal(ex.Message, ex);
                throw new MellatecException("100", ex.Message);
            }
            return res;
        }


        /// <summary>
        /// GetOrderItemByItemId
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public ShopOrderItemResponse GetOrderItemByItemId(ShopOrderItemRequest req)
        {
            // The result tables are read by position: 0 items, 1 total, 2 buyer contact, 3 shop
            // contact.
            ShopOrderItemResponse res = new ShopOrderItemResponse();
            try
            {
                // An empty id list is rejected before the procedure call. A null list would throw
                // here and also become code "100".
                if (req.ItemIds.Count == 0)
                {
                    throw new MellatecException("至少勾选一条明细");
                }
                // All ids are sent as one comma-joined string. For example, two ids a and b are
                // passed as "a,b".
                SqlParameter[] sqlParameterArray = new SqlParameter[]
                {
                new SqlParameter("@ItemIds", string.Join(",",req.ItemIds.ToArray())),
                new SqlParameter("@Language", req.Language)
                };
                var ds = DB.GetDataSet(MellatecDB.PelbeRex_OrderDB, "GetOrderItemListByItemId", sqlParameterArray);
                var dt = ds.Tables[0];
                var itemList = new List<ShopOrderItem>();
                // The total is the first cell of table 1. An empty table 1 throws here instead of
                // giving zero.
                res.TotalAmount = decimal.Parse(ds.Tables[1].Rows[0][0].ToString());

                foreach (DataRow item in dt.Rows)
                {
                    var shopOrderItem = new ShopOrderItem();
                    shopOrderItem.ProductImgUrl = item["ProductImgUrl"].ToString();
                    shopOrderItem.ProductName = item["ProductName"].ToString();
                    shopOrderItem.SkuTitle = item["SkuTitle"].ToString();
                    shopOrderItem.Price = decimal.Parse(item["Price"].ToString());
                    shopOrderItem.Quantity = int.Parse(item["Quantity"].ToString());
                    itemList.Add(shopOrderItem);
                }
                res.Items = itemList;

                // Buyer contact fields are filled only when table 2 has a row. Otherwise they stay
                // null.
                if (ds.Tables[2].Rows.Count > 0) //用户信息
                {
                    var row = ds.Tables[2].Rows[0];
                    res.ReceiverAddress = row["ReceiverAddress"].ToString();
                    res.Mobile = row["Mobile"].ToString();
                    res.ReceiverName = row["ReceiverName"].ToString();
                }
                // The shop address comes from table 3 and is filled only when a row exists.
                if (ds.Tables[3].Rows.Count > 0)  //商家信息
                {
                    var row = ds.Tables[3].Rows[0];
                    res.ShopAddress = row["Address"].ToString();
                    res.ShopMobile = row["Mobile"].ToString();
                }
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Fatal(ex.Message, ex);
                throw new MellatecException("100", ex.Message);
            }
            return res;
        }

        /// <summary>
        /// GetSaleOrderListByOrderNo
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SaleListResponse GetSaleOrderListByOrderNo(SaleOrderListRequest req)
        {
            // Unlike most methods here, there is no try/catch. Database and parsing errors reach
            // the caller as they are instead of as MellatecException code "100".
            SaleListResponse res = new SaleListResponse();

            SqlParameter[] sqlParameterArray = new SqlParameter[]
            {
                new SqlParameter("@OrderNo", req.OrderNo),
               new SqlParameter("@Language", req.Language)
            };
            var ds = DB.GetDataSet(MellatecDB.PelbeRex_SaleService, "GetAfterSaleOrderListByOrderNo", sqlParameterArray);
            // The total count is the first cell of table 0. An empty table 0 throws here.
            res.TotalCount = int.Parse(ds.Tables[0].Rows[0][0].ToString());

            // Table 1 holds the after-sale orders and table 2 all their items. Both are mapped to
            // DTOs with ToList<T>.
            var orderList = ds.Tables[1].ToList<SaleOrderDto>();
            var itemList = ds.Tables[2].ToList<SaleOrderItemDto>();

            // Items are attached to orders by matching SaleOrderId to Id. Items whose SaleOrderId
            // matches no listed order are left out, and an order with no items gets an empty list.
            orderList.ForEach(item =>
            {
                item.SaleOrderItemList = itemList.Where(p => p.SaleOrderId == item.Id).ToList();
            });
            res.SaleOrderList = orderList;
            return res;
        }
        /// <summary>
        /// DeleteSaleOrder
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public DeleteSaleOrderResponse DeleteSaleOrder(DeleteSaleOrderRequest req)
        {
            // Voids an after-sale order: only status 1 may be voided, and it is set to 20, which
            // is the status CreateSaleOrder ignores when checking for duplicates.
            DeleteSaleOrderResponse res = new DeleteSaleOrderResponse();
            try
            {
                using (var db = new PelbeRex_SaleServiceEntities())
                {
                    // The order is looked up by SaleOrderNo. An unknown number throws and becomes
                    // code "100".
                    var afterSaleOrder = db.AfterSaleOrders.FirstOrDefault(p => p.SaleOrderNo == req.SaleOrderNo);
                    if (afterSaleOrder == null)
                    {
                        throw new MellatecException("找不到售后单");
                    }
                    // Any status other than 1 is rejected. For example, an order already at 20
                    // cannot be voided twice.
                    if (afterSaleOrder.StatuId != 1)
                    {
                        throw new MellatecException("未审核售后单才能操作作废");
                    }
                    // No operation record is written for this change, so SaleOrderDetail's history
                    // does not show the void.
                    afterSaleOrder.StatuId = 20;
                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Fatal(ex.Message, ex);
                throw new MellatecException("100", ex.Message);
            }
            return res;
        }


        /// <summary>
        /// GetShopContactAddress
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public ShopContactAddressResponse GetShopContactAddress(ShopContactAddressRequest req)
        {
            // Returns the first contact address of a shop from GetShopContactAddresseList. A shop
            // with no rows gives a response with Address and Mobile left null.
            ShopContactAddressResponse res = new ShopContactAddressResponse();
            try
            {
                SqlParameter[] sqlParameterArray = new SqlParameter[]
                {
                new SqlParameter("@ShopId", req.ShopId),
                new SqlParameter("@Language", req.Language)
                };
                // Only table 0 of the result set is read. Any further tables the procedure returns
                // are ignored.
                var dt = DB.GetDataSet(MellatecDB.PelbeRex_OrderDB, "GetShopContactAddresseList", sqlParameterArray).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    var row = dt.Rows[0];
                    res.Address = row["Address"].ToString();
                    res.Mobile = row["Mobile"].ToString();
                }
            }
            catch (Exception ex)
            {
                ServerSide.Instance.Fatal(ex.Message, ex);
                throw new MellatecException("100", ex.Message);
            }
            return res;
        }

        /// <summary>
        ///  SaleList
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SaleListResponse SaleList(SaleListRequest req, long customerId)
        {
            // Returns one page of after-sale orders for a customer with their items, using the
            // same table layout as GetSaleOrderListByOrderNo: 0 count, 1 orders, 2 items.
            SaleListResponse res = new SaleListResponse();

            // The customer comes from the customerId parameter, not from the request. Paging,
            // status, type, order number and dates are passed to the procedure unchanged.
            SqlParameter[] sqlParameterArray = new SqlParameter[]
            {
                new SqlParameter("@PageSize", req.PageSize),
                new SqlParameter("@PageIndex", req.PageIndex),                
                new SqlParameter("@StatuId", req.StatuId),
                new SqlParameter("@TypeId", req.SaleTypeId),
                new SqlParameter("@CustomerId", customerId),
                new SqlParameter("@OrderNo", req.OrderNo),
                new SqlParameter("@StartDate", req.DateFrom),
                new SqlParameter("@EndDate", req.DateTo),
                new SqlParameter("@Language", req.Language)
            };
            // No try/catch wraps this call, so procedure or parsing errors reach the caller
            // unwrapped.
            var ds = DB.GetDataSet(MellatecDB.PelbeRex_SaleService, "GetAfterSaleOrderListByCustomer_New", sqlParameterArray);
            // TotalCount is read from table 0, separate from the rows of the current page in table
            // 1.
            res.TotalCount = int.Parse(ds.Tables[0].Rows[0][0].ToString());

            var orderList = ds.Tables[1].ToList<SaleOrderDto>();
            var itemList = ds.Tables[2].ToList<SaleOrderItemDto>();

            // Each order on the page gets the items from table 2 whose SaleOrderId equals its Id.
            // Items that match no order on the page are dropped.
            orderList.ForEach(item =>
            {
                item.SaleOrderItemList = itemList.Where(p => p.SaleOrderId == item.Id).ToList();
            });
            res.SaleOrderList = orderList;
            return res;
        }
        #endregion

    }
}
