/*
 * Fills in pending MessagePushTask rows with the text and routing they need before they can be
 * sent. Run calls the GetDeployDataTaskByType procedure with this worker's index and type "2",
 * then handles each returned row in turn through a single ErpEntities context. For each row it
 * switches on the task's type, loads the business record that BussinessId points to (most cases
 * do), and picks email template rows and a push channel by template id. From these it sets Title,
 * PushType and the CN, UK and fallback message fields, then marks the task IsRun with a
 * CreateTimestamp; some cases set TaskFinishOn instead when the business state no longer calls for
 * a notice. Each row is saved on its own, and every outcome, good or failed, is logged through the
 * BackgroundWorker that Run receives, which the BackgroundWorker property exposes only after Run
 * has been called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.Data;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SaleService.SqlClient;
using Mellatec.Utilities.Helpers;

namespace Mellatec.Trace.Services
{
    /// <summary>
    /// Background job that fills in pending MessagePushTask rows for one task category. For each
    /// task it sets Title, PushType, the CN/UK/other message texts, IsRun and CreateTimestamp from
    /// stored templates and business records. Some tasks whose business state has already moved on
    /// are marked finished instead.
    /// </summary>
    public class DeployDataWorker : Mellatec.Server.Services.Contracts.IAsyncWorker
    {
        /// <summary>
        /// Holds the worker handed to Run. It is null until Run is first called, and every progress
        /// report made during a run goes through it.
        /// </summary>
        BackgroundWorker _bw;
        int _index;
        public DeployDataWorker(int index)
        {
            _index = index;
        }

        #region Public Properties

        public BackgroundWorker BackgroundWorker
        {
            // Returns whatever the latest Run call stored, so a caller that reads it before the
            // first Run gets null.
            get { return _bw; }
        }

        public string Description
        {
            // No description is given for this job; the property always returns an empty string.
            get { return string.Empty; }
        }

        /// <summary>
        /// The job may run from 00:01:00 to 23:59:59, every 60 seconds, as set by FromTime and
        /// IntevalSecondes.
        /// </summary>
        public TimeSpan EndTime
        {
            get { return new TimeSpan(23, 59, 59); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(0, 1, 0); }
        }

        public int IntevalSecondes
        {
            get { return 60; }
        }

        /// <summary>
        /// With index 3, for example, the name is the fixed prefix followed by "(3)". Two instances
        /// built with the same index get identical names.
        /// </summary>
        public string Name
        {
            // The name includes the index so that parallel instances show up separately in logs.
            get { return "其他推送收集数据(" + _index.ToString() + ")"; }
        }

        public string GroupName
        {
            // Every instance returns the same group key, whatever its index, so all index
            // partitions of this job fall under one group.
            get { return "tpOtherDeployData"; }
        }

        #endregion

        /// <summary>
        /// Returns the last num characters of str, or str unchanged when it is no longer than num.
        /// Example: ("SF1234567890", 5) gives "67890", and ("ABC", 5) gives "ABC". A null str
        /// throws NullReferenceException on Length.
        /// </summary>
        public string GetLastStr(string str, int num)
        {
            // start stays 0 unless str is longer than num. With num 0 and a non-empty str, start
            // becomes str.Length and the result is "". A negative num passes the length test,
            // pushes start past the end of str, and makes Substring throw
            // ArgumentOutOfRangeException.
            var start = 0;

            if (str.Length > num)
            {
                start = str.Length - num;

                // start + num equals str.Length here, so Substring takes exactly the tail.
                str = str.Substring(start, num);
            }

            // An empty str is returned unchanged for any num of zero or more, because its Length
            // of 0 never exceeds num.
            return str;
        }

        /// <summary>
        /// 执行任务
        /// </summary>
        /// <param name="bw"></param>
        public void Run(BackgroundWorker bw)
        {
            // The worker is kept so that ReportProgress can be used for logging throughout the
            // run.
            _bw = bw;

            // The outer try only catches failures that the per-row handler does not, such as the
            // context failing to open or the stored procedure failing; these end the whole batch
            // with one report at 90. The 50 and 90 passed to ReportProgress are fixed tags and do
            // not track how far the batch has got. ReportProgress throws InvalidOperationException
            // unless the worker has WorkerReportsProgress set. In that case the first log call
            // fails the row, the same call in the row's catch escapes to the outer catch, and from
            // there out of Run.
            try
            {
                // Shared by all rows and all cases. Every case that reads templates assigns it
                // first in the same row, so a list left over from an earlier task is never used
                // for the wrong type.
                List<EmailTemplateDetail> templates;

                // Stays null until a case looks it up, and each case checks it for null right
                // after its own lookup. The cases that use a local channelI leave this variable as
                // it was.
                TemplatePushChannel channel = null;

                // Declared outside the loop, so it keeps the last order number assigned in any
                // earlier row. Each case that puts it into a message assigns it earlier in that
                // same row.
                string OrderNo = "";

                // One ErpEntities context covers the whole batch. Every task read in the loop
                // stays tracked by it, so changes left by a failed row are detached in that
                // row's catch before the next SaveChanges.
                using (var db = new ErpEntities())
                {
                    // @Index is sent as an int. @TypeId is the string "2", so SqlParameter infers
                    // a text type for it, not a number.
                    SqlParameter[] parameters = new SqlParameter[]
                    {
                        new SqlParameter("@Index",_index),
                        new SqlParameter("@TypeId","2")
                    };

                    // The stored procedure is filtered by this worker's _index. Several
                    // DeployDataWorker instances with different indexes can split the pending
                    // tasks, and TypeId "2" picks this worker's task category.
                    dynamic dt = DB.GetData(DB.DataBase.Erp, "GetDeployDataTaskByType", parameters);

                    // 需要处理的任务
                    foreach (DataRow row in dt.Rows)
                    {
                        // Each row has its own try, so one bad task only logs a message and the
                        // rest of the batch still runs. Entities changed on the shared context by
                        // the failed row are detached in the catch.
                        try
                        {
                            // UniqueId from the stored procedure is parsed here. A value that is
                            // not a Guid throws FormatException, and the per-row catch logs it and
                            // moves on to the next row.
                            Guid uniqueId = Guid.Parse(row["UniqueId"].ToString());

                            // The task is loaded through the shared context, so the assignments
                            // made below are written by the SaveChanges after the switch. If no
                            // task has this UniqueId, task is null and the next line throws
                            // NullReferenceException. The row's catch logs that failure using the
                            // id from the data row.
                            MessagePushTask task = db.MessagePushTasks.FirstOrDefault(p => p.UniqueId == uniqueId);

                            // The switch compares this byte against TaskTypeEnum values cast to
                            // byte. The only time it differs from task.TaskTypeId is for the box
                            // status variants, which are folded together just below.
                            byte TaskType = task.TaskTypeId;

                            // All four box status task types share one case below, which picks the
                            // template from the original TaskTypeId. The local TaskType only
                            // chooses the switch branch; task.TaskTypeId is left unchanged when
                            // saved.
                            if (task.TaskTypeId == (byte)TaskTypeEnum.箱子状态通知 || task.TaskTypeId == (byte)TaskTypeEnum.箱子状态通知2 || task.TaskTypeId == (byte)TaskTypeEnum.箱子状态通知3 || task.TaskTypeId == (byte)TaskTypeEnum.箱子状态通知4)
                            {
                                TaskType = (byte)TaskTypeEnum.箱子状态通知;
                            }

                            // Most cases follow the same outline. They load the record named by
                            // task.BussinessId, throw when a required record, template or channel
                            // is missing, fill Title, PushType and the three message fields, and
                            // finally set IsRun and CreateTimestamp. A throw anywhere sends the
                            // row to its catch with nothing saved.
                            switch (TaskType)
                            {
                                // Templates here are filtered only by template id and the task's
                                // WebsiteId, so rows with any DeletionStateCode count. From the
                                // 邮寄提货 case onward, and in the later pre-order and after-sale
                                // cases, only rows with DeletionStateCode 0 are used.
                                case (byte)TaskTypeEnum.订单审批:
                                    {
                                        // 获取模板
                                        templates = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.订单审核待付款通知 && p.WebsiteId == task.WebsiteId).ToList();

                                        // The list is already materialised, so Count() just walks
                                        // it. An empty list means this site has no template rows
                                        // for this id, and the row fails before any task field has
                                        // been changed.
                                        if (templates.Count() == 0)
                                        {
                                            throw new Exception("未找到订单审核模板");
                                        }
                                        else
                                        {
                                            // The title comes from the first template returned,
                                            // whatever its language. No order is given to the
                                            // query, so which language's title is used depends on
                                            // the database.
                                            task.Title = templates.First().Title;
                                        }

                                        // The push channel is looked up by template id only, not
                                        // by website. The first matching row decides the channel
                                        // for every site.
                                        channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.订单审核待付款通知);

                                        // Title has already been assigned by this point. A missing
                                        // channel therefore leaves the task changed in memory
                                        // until the row's catch runs.
                                        if (channel == null)
                                        {
                                            throw new Exception("未找到订单审核推送类型");
                                        }

                                        // 信息通道
                                        task.PushType = channel.PushType;

                                        // BussinessId holds the order's UniqueId for this task
                                        // type. Other task types point it at items, express
                                        // orders, boxes, balance audits or after-sale orders.
                                        var order = db.CustomerOrders.FirstOrDefault(p => p.UniqueId == task.BussinessId);

                                        // Title and PushType are set before this lookup. An order
                                        // that cannot be found fails the row after those changes,
                                        // and they are left to the row's catch.
                                        if (order == null)
                                        {
                                            throw new Exception("未找到模板数据");
                                        }

                                        // OrderNo is overwritten before the amount cast. If
                                        // TotalAmount then turns out to be null and the cast
                                        // throws, only the shared variable keeps the new value,
                                        // and no later row reads it before assigning it again.
                                        OrderNo = order.OrderNo;
                                        // The cast to decimal requires TotalAmount to have a
                                        // value. "0.00" always gives two decimals, for example
                                        // 1234.5 becomes "1234.50". The decimal separator follows
                                        // the thread's current culture.
                                        var orderAmount = (decimal)order.TotalAmount;

                                        // Formatted once and shared by every language, so CN, UK
                                        // and other bodies all show the same amount text with the
                                        // same currency code.
                                        var amountStr = orderAmount.ToString("0.00");

                                        // The currency code is inserted as stored. String.Replace
                                        // accepts a null replacement, and a null code simply
                                        // removes the {TotalPaymentCurrencyCode} placeholder from
                                        // the text.
                                        var currencyCode = order.TotalAmountCurrencyCode;



                                        // 消息
                                        foreach (var template in templates)
                                        {
                                            // The template's Language decides which field it
                                            // fills. Exactly "CN" goes to CnMessage, exactly "UK"
                                            // goes to EnMessage, and any other value, null
                                            // included, goes to Message. The comparison is
                                            // case-sensitive, so a template marked "cn" ends up in
                                            // Message.
                                            if (template.Language == "CN")
                                            {
                                                // Each Replace acts on the whole body, and a
                                                // placeholder missing from the body is skipped
                                                // without error. For example, "Order {OrderNo}:
                                                // {TotalAmount} {TotalPaymentCurrencyCode}" with
                                                // OrderNo "A1", an amount of 1234.5 and currency
                                                // "USD" becomes "Order A1: 1234.50 USD".
                                                task.CnMessage = template.Body
                                                        .Replace("{OrderNo}", OrderNo)
                                                        .Replace("{TotalAmount}", amountStr)
                                                        .Replace("{TotalPaymentCurrencyCode}", currencyCode);
                                            }
                                            else if (template.Language == "UK")
                                            {
                                                // If several UK rows exist for the site, each one
                                                // overwrites EnMessage in turn. The text from the
                                                // last row the query returns is what gets saved.
                                                task.EnMessage = template.Body
                                                        .Replace("{OrderNo}", OrderNo)
                                                        .Replace("{TotalAmount}", amountStr)
                                                        .Replace("{TotalPaymentCurrencyCode}", currencyCode);
                                            }
                                            else
                                            {
                                                // Every template that is neither CN nor UK writes to
                                                // this single field. With two such languages
                                                // present, only the one enumerated last survives in
                                                // Message.
                                                task.Message = template.Body
                                                        .Replace("{OrderNo}", OrderNo)
                                                        .Replace("{TotalAmount}", amountStr)
                                                        .Replace("{TotalPaymentCurrencyCode}", currencyCode);
                                            }
                                        }

                                        // Reached only when every lookup and substitution above
                                        // has succeeded. A failure anywhere earlier leaves IsRun
                                        // unchanged on the saved row.
                                        task.IsRun = true;
                                        // CreateTimestamp is stored as the text form of a
                                        // millisecond stamp of local time. Setting IsRun marks the
                                        // task ready for the sending step.
                                        task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                        // 任务结束时间在发送成功后进行设定
                                    }
                                    break;
                                // BussinessId here names a CustomerOrderItem, not an order. The
                                // order number is reached through the item's CustomerOrder.
                                case (byte)TaskTypeEnum.订单审核通过且将商品下架:
                                    {
                                        // 获取模板
                                        templates = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.订单审核通过且将商品下架通知商家 && p.WebsiteId == task.WebsiteId).ToList();

                                        if (templates.Count() == 0)
                                        {
                                            throw new Exception("未找到审核下架模板");
                                        }
                                        else
                                        {
                                            // The title is copied as stored, with no placeholder
                                            // filled. The same holds for the other cases that take
                                            // the first template's title.
                                            task.Title = templates.First().Title;
                                        }

                                        channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.订单审核通过且将商品下架通知商家);

                                        if (channel == null)
                                        {
                                            throw new Exception("未找到审核下架推送类型");
                                        }

                                        // 信息通道
                                        task.PushType = channel.PushType;

                                        // No null check follows this lookup. An unknown item makes
                                        // the next line throw NullReferenceException, and the row
                                        // is logged as failed.
                                        var item = db.CustomerOrderItems.FirstOrDefault(p => p.UniqueId == task.BussinessId);

                                        // If the item's CustomerOrder is null, reading OrderNo
                                        // throws and the row fails with nothing saved.
                                        OrderNo = item.CustomerOrder.OrderNo;
                                        // goodsurl may be null. string.Format inserts an empty
                                        // string for a null argument, so {1} then simply
                                        // disappears from the text.
                                        string goodsurl = item.GoodsURL;
                                        // 消息
                                        foreach (var template in templates)
                                        {
                                            string strTemp = "";
                                            if (template.Language == "CN")
                                            {
                                                strTemp = template.Body;

                                                // string.Format is used here, so the template body
                                                // must use {0} for the order number and {1} for the
                                                // goods URL. Any literal brace must be doubled, or
                                                // Format throws FormatException and the task is
                                                // logged as failed.
                                                task.CnMessage = string.Format(strTemp, OrderNo, goodsurl);
                                            }
                                            else if (template.Language == "UK")
                                            {
                                                strTemp = template.Body;

                                                // For example, the body "Order {0} removed: {1}"
                                                // with OrderNo "A1" and URL "u" gives "Order A1
                                                // removed: u".
                                                task.EnMessage =string.Format(strTemp, OrderNo, goodsurl);
                                            }
                                            else
                                            {
                                                strTemp = template.Body;

                                                // Only two arguments are passed. A body that refers
                                                // to {2} or higher throws FormatException, and the
                                                // row fails.
                                                task.Message = string.Format(strTemp, OrderNo, goodsurl);
                                            }
                                        }

                                        task.IsRun = true;
                                        task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                        // 任务结束时间在发送成功后进行设定
                                    }
                                    break;
                                // This case uses its own template and channel ids, and its message
                                // carries only the order number.
                                case (byte)TaskTypeEnum.订单审核未通过且将商品下架:
                                    {
                                        // 获取模板
                                        templates = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.订单审核未通过且将商品下架通知商家 && p.WebsiteId == task.WebsiteId).ToList();

                                        if (templates.Count() == 0)
                                        {
                                            throw new Exception("未找到审核下架模板");
                                        }
                                        else
                                        {
                                            task.Title = templates.First().Title;
                                        }

                                        channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.订单审核未通过且将商品下架通知商家);

                                        if (channel == null)
                                        {
                                            throw new Exception("未找到审核下架推送类型");
                                        }

                                        // 信息通道
                                        task.PushType = channel.PushType;

                                        // The order is looked up and dereferenced in one
                                        // expression. A missing order throws
                                        // NullReferenceException here, after Title and PushType
                                        // were already set, and the row fails.
                                        OrderNo = db.CustomerOrders.FirstOrDefault(p => p.UniqueId == task.BussinessId).OrderNo;
                                        // 消息
                                        foreach (var template in templates)
                                        {
                                            var strTemp = "";
                                            if (template.Language == "CN")
                                            {
                                                strTemp = template.Body;

                                                // Only {0} (order number) is filled. Here
                                                // BussinessId is looked up as a CustomerOrder
                                                // UniqueId, not an order item as in the previous
                                                // case.
                                                task.CnMessage = string.Format(strTemp, OrderNo);
                                            }
                                            else if (template.Language == "UK")
                                            {
                                                strTemp = template.Body;

                                                // Only one argument is passed, so a body containing
                                                // {1} throws FormatException here and the row fails.
                                                task.EnMessage = string.Format(strTemp, OrderNo);
                                            }
                                            else
                                            {
                                                strTemp = template.Body;

                                                task.Message = string.Format(strTemp, OrderNo);
                                            }
                                        }

                                        task.IsRun = true;
                                        task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                        // 任务结束时间在发送成功后进行设定
                                    }
                                    break;
                                // BussinessId is a CustomerOrder UniqueId. The waiting payment
                                // rows are then matched on that order's OrderId, not on the
                                // UniqueId.
                                case (byte)TaskTypeEnum.订单需补款:
                                    {
                                        // 获取模板
                                        templates = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.补款提醒通知 && p.WebsiteId == task.WebsiteId).ToList();

                                        if (templates.Count() == 0)
                                        {
                                            throw new Exception("未找到补款模板");
                                        }
                                        else
                                        {
                                            task.Title = templates.First().Title;
                                        }

                                        channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.补款提醒通知);

                                        if (channel == null)
                                        {
                                            throw new Exception("未找到补款推送类型");
                                        }

                                        // 信息通道
                                        task.PushType = channel.PushType;

                                        var PayOrder = db.CustomerOrders.FirstOrDefault(p => p.UniqueId == task.BussinessId);

                                        if (PayOrder == null)
                                        {
                                            // As in the order approval case, Title and PushType
                                            // are already set when this check can fail.
                                            throw new Exception("未找到模板数据");
                                        }

                                        // Only supplementary payment rows with status 1 count. If
                                        // none exist, the message fields are left as they were,
                                        // yet the task is still marked IsRun below.
                                        List<MakePayment2Order> MakePayment2OrderList = db.MakePayment2Order.Where(p => p.OrderID == PayOrder.OrderId && p.MakePaymentStatuId == 1).ToList();
                                        //判断订单是否存在支付等待状态
                                        if (MakePayment2OrderList.Count > 0)
                                        {
                                            OrderNo = PayOrder.OrderNo; //订单号
                                            // The amount due is the sum of LocalDifference over
                                            // the waiting rows. For example, 10.00 and 5.25 give
                                            // "15.25".
                                            var orderAmount = MakePayment2OrderList.Sum(s => s.LocalDifference);
                                            var amountStr = orderAmount.ToString("0.00");
                                            // The currency is the order's TotalAmountCurrencyCode,
                                            // placed next to a sum of LocalDifference values that
                                            // come from the payment rows.
                                            var currencyCode = PayOrder.TotalAmountCurrencyCode;
                                            foreach (var template in templates)
                                            {
                                                if (template.Language == "CN")
                                                {
                                                    var cnmessage = template.Body;
                                                    // The placeholders are the same ones the order
                                                    // approval case fills. Here, though, {TotalAmount}
                                                    // holds the outstanding sum rather than the order
                                                    // total.
                                                    task.CnMessage = cnmessage.Replace("{OrderNo}", OrderNo)
                                                                .Replace("{TotalAmount}", amountStr)
                                                                .Replace("{TotalPaymentCurrencyCode}", currencyCode);
                                                }
                                                else if (template.Language == "UK")
                                                {
                                                    var enmessage = template.Body;
                                                    task.EnMessage = enmessage.Replace("{OrderNo}", OrderNo)
                                                            .Replace("{TotalAmount}", amountStr)
                                                            .Replace("{TotalPaymentCurrencyCode}", currencyCode);
                                                }
                                                else
                                                {
                                                    var message = template.Body;
                                                    task.Message = message.Replace("{OrderNo}", OrderNo)
                                                            .Replace("{TotalAmount}", amountStr)
                                                            .Replace("{TotalPaymentCurrencyCode}", currencyCode);
                                                }
                                            }
                                        }
                                        task.IsRun = true;
                                        task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                    }
                                    break;
                                // BussinessId is compared with the BusinessExpress row's
                                // ExpressId, not a UniqueId. Nothing on the task is changed before
                                // the first three checks pass.
                                case (byte)TaskTypeEnum.邮寄提货:
                                    {
                                        var express = db.BusinessExpresses.FirstOrDefault(p => p.ExpressId == task.BussinessId);

                                        if (express == null)
                                        {
                                            // No field has been assigned yet, so a missing parcel
                                            // fails the row with the task untouched in memory.
                                            throw new Exception("未找包裹数据");
                                        }
                                        // A pickup notice without a pickup code is useless, so the
                                        // task is failed and retried on a later run.
                                        if (string.IsNullOrEmpty(express.VerificationCode))
                                        {
                                            throw new Exception("未生成提货码");
                                        }
                                        // A parcel already picked up gets only TaskFinishOn. No
                                        // message is built and IsRun is not set, so the task is
                                        // closed without a notification.
                                        if (express.ExpressStatuId == (int)BusinessExpressStatu.提货完成)
                                        {
                                            // 设定任务完成
                                            task.TaskFinishOn = DateTime.Now;
                                        }
                                        else
                                        {
                                            // The customer is matched by CustomerId here. The
                                            // overseas and box cases below match customers by
                                            // CustomerCode instead.
                                            var customerId = express.CustomerId;
                                            var customer = db.Customers.FirstOrDefault(p => p.CustomerId == customerId); ;

                                            if (customer == null)
                                            {
                                                // A missing customer fails the row before any
                                                // template is read, and the task is still unchanged
                                                // at this point.
                                                throw new Exception("未找到客户信息");
                                            }
                                            // Only the last five characters of the express number
                                            // go into the message. A number of five characters or
                                            // fewer is used whole.
                                            var expressNo = GetLastStr(express.ExpressNo, 5);
                                            var code = express.VerificationCode;

                                            // Unlike the order cases, deleted templates
                                            // (DeletionStateCode other than 0) are excluded from
                                            // here onward.
                                            templates = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.邮寄提货通知 && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId).ToList();

                                            if (templates.Count() == 0)
                                            {
                                                // Templates must exist before the language check
                                                // runs. A site with no live rows for this id fails
                                                // here, whatever the customer's language.
                                                throw new Exception("未找到提货通知模板");
                                            }

                                            // 邮件模版
                                            var boxLan = customer.Language;
                                            // Customer language "EN" is stored, but templates are
                                            // keyed "UK" for English. Other codes must match a
                                            // template Language exactly, or the task throws below.
                                            if (boxLan == "EN")
                                            {
                                                boxLan = "UK";
                                            }

                                            // The customer must have a template in their own
                                            // language, or the task throws. That template supplies
                                            // only the title; the bodies are still filled for
                                            // every language.
                                            var tempDetail = templates.FirstOrDefault(p => p.Language == boxLan);

                                            if (tempDetail == null)
                                            {
                                                // A customer whose language has no matching live
                                                // template fails the row, even when templates in
                                                // other languages exist.
                                                throw new Exception("未找到相对于语言的默认模板");
                                            }

                                            // The title comes from the template in the customer's
                                            // language and is used without any substitution.
                                            task.Title = tempDetail.Title;

                                            // The local channelI is used here, so the shared
                                            // channel variable is neither read nor changed in this
                                            // case.
                                            var channelI = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.邮寄提货通知);

                                            if (channelI == null)
                                            {
                                                throw new Exception("未找到订单审核推送类型");
                                            }

                                            // 信息通道
                                            task.PushType = channelI.PushType;



                                            // 消息

                                            string warehouseName = string.Empty;
                                            // Three names are kept because each language field
                                            // gets its own. CN bodies get the Chinese name, UK
                                            // bodies the English name, and every other template
                                            // the Kh name.
                                            string warehouseEnName = string.Empty;
                                            string warehouseKhName = string.Empty;

                                            // Warehouse names live in the Passport database, so a
                                            // separate context is opened and disposed right after
                                            // the lookup. A missing warehouse leaves all three
                                            // names empty.
                                            using (PassportEntities passportEntities = new PassportEntities())
                                            {
                                                // The express record's TargetWarehouseId is the key
                                                // into the Passport warehouse table.
                                                var warehouse = passportEntities.Warehouses.FirstOrDefault(p => p.WarehouseId == express.TargetWarehouseId);

                                                if (warehouse != null)
                                                {
                                                    warehouseName = warehouse.WareHouseName;
                                                    warehouseEnName = warehouse.WarehouseEnName;
                                                    warehouseKhName = warehouse.WarehouseKhName;
                                                }
                                            }

                                            // For example, a CN customer whose site has CN and UK
                                            // templates gets the CN title. CnMessage then carries
                                            // the Chinese warehouse name and EnMessage the English
                                            // one, while Message keeps its earlier value if no
                                            // other-language template exists.
                                            foreach (var template in templates)
                                            {
                                                if (template.Language == "CN")
                                                {
                                                    var cnmessage = template.Body;
                                                    // VerificationCode cannot be empty here, because the
                                                    // check above throws otherwise. A stored warehouse
                                                    // name that is null is passed to Replace and removes
                                                    // {Warehouse} from the text.
                                                    task.CnMessage = cnmessage.Replace("{VerificationCode}", express.VerificationCode)
                                                        .Replace("{Warehouse}", warehouseName)
                                                        .Replace("{ExpressNo}", expressNo);
                                                }
                                                else if (template.Language == "UK")
                                                {
                                                    var enmessage = template.Body;
                                                    task.EnMessage = enmessage.Replace("{VerificationCode}", express.VerificationCode)
                                                        .Replace("{Warehouse}", warehouseEnName)
                                                        .Replace("{ExpressNo}", expressNo);
                                                }
                                                else
                                                {
                                                    var message = template.Body;
                                                    task.Message = message.Replace("{VerificationCode}", express.VerificationCode)
                                                        .Replace("{Warehouse}", warehouseKhName)
                                                        .Replace("{ExpressNo}", expressNo);
                                                }
                                            }

                                            task.IsRun = true;
                                            task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                            // 任务结束时间在发送成功后进行设定
                                        }
                                    }
                                    break;
                                // BussinessId is the TransnationalExpressOrder's UniqueId, and the
                                // customer is found by the order's CustomerCode.
                                case (byte)TaskTypeEnum.海外装箱产生邮寄费用信息通知:
                                    {
                                        TransnationalExpressOrder express = db.TransnationalExpressOrders.FirstOrDefault(p => p.UniqueId == task.BussinessId);

                                        if (express == null)
                                        {
                                            // Nothing is assigned before this check, so a missing
                                            // express order leaves the task untouched.
                                            throw new Exception("未找包裹数据");
                                        }
                                        // An express order without a service type, or one already
                                        // stocked out, no longer needs a freight notice. It is
                                        // only marked finished.
                                        if (express.ServiceTypeId == null || express.StockOutOn != null)
                                        {
                                            // 设定任务完成
                                            task.TaskFinishOn = DateTime.Now;
                                        }
                                        else
                                        {
                                            var customerCode = express.CustomerCode;
                                            var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == customerCode); ;

                                            if (customer == null)
                                            {
                                                throw new Exception("未找到客户信息");
                                            }

                                            templates = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.通知客户产生邮寄费用 && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId).ToList();

                                            if (templates.Count() == 0)
                                            {
                                                throw new Exception("未找到提货通知模板");
                                            }

                                            // 邮件模版
                                            var boxLan = customer.Language;
                                            if (boxLan == "EN")
                                            {
                                                boxLan = "UK";
                                            }

                                            // templates is an in-memory list, so this match is
                                            // exact and case-sensitive. A customer language of
                                            // "en" is not mapped to UK, finds no row and fails the
                                            // task.
                                            var tempDetail = templates.FirstOrDefault(p => p.Language == boxLan);

                                            if (tempDetail == null)
                                            {
                                                throw new Exception("未找到相对于语言的默认模板");
                                            }

                                            // Only the title gets {OrderNo}. The bodies in this
                                            // case replace {Amount} alone.
                                            task.Title = tempDetail.Title.Replace("{OrderNo}", express.OrderNo);

                                            var channelI = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.通知客户产生邮寄费用);

                                            if (channelI == null)
                                            {
                                                throw new Exception("未找到订单审核推送类型");
                                            }

                                            // 信息通道
                                            task.PushType = channelI.PushType;

                                            // A missing freight amount is shown as 0.
                                            // decimal.ToString() keeps the stored scale, so 12.5
                                            // stays "12.5" and 12.50 gives "12.50".
                                            decimal expressAmount = express.ShouldCustomerAbroadFreight ?? 0;


                                            // 消息
                                            foreach (var template in templates)
                                            {
                                                // {Amount} receives the same text in every language,
                                                // formatted with the thread's current culture rather
                                                // than per template.
                                                if (template.Language == "CN")
                                                {
                                                    var cnmessage = template.Body;
                                                    task.CnMessage = cnmessage.Replace("{Amount}", expressAmount.ToString());
                                                }
                                                else if (template.Language == "UK")
                                                {
                                                    var enmessage = template.Body;
                                                    task.EnMessage = enmessage.Replace("{Amount}", expressAmount.ToString());
                                                }
                                                else
                                                {
                                                    var message = template.Body;
                                                    task.Message = message.Replace("{Amount}", expressAmount.ToString());
                                                }
                                            }

                                            task.IsRun = true;
                                            task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                            // 任务结束时间在发送成功后进行设定
                                        }
                                    }
                                    break;
                                // The closing rule and the title handling match the freight notice
                                // above. The template differs, and no amount is put into the text.
                                case (byte)TaskTypeEnum.海外装箱线下对账后邮寄费用信息通知:
                                    {
                                        TransnationalExpressOrder express = db.TransnationalExpressOrders.FirstOrDefault(p => p.UniqueId == task.BussinessId);

                                        if (express == null)
                                        {
                                            throw new Exception("未找包裹数据");
                                        }
                                        // The two conditions are joined with OR. An express order
                                        // with no ServiceTypeId is closed even if it has not been
                                        // stocked out.
                                        if (express.ServiceTypeId == null || express.StockOutOn != null)
                                        {
                                            // 设定任务完成
                                            task.TaskFinishOn = DateTime.Now;
                                        }
                                        else
                                        {
                                            var customerCode = express.CustomerCode;
                                            var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == customerCode); ;

                                            if (customer == null)
                                            {
                                                throw new Exception("未找到客户信息");
                                            }

                                            templates = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.通知客户邮寄费用底单信息 && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId).ToList();

                                            if (templates.Count() == 0)
                                            {
                                                throw new Exception("未找到提货通知模板");
                                            }

                                            // 邮件模版
                                            var boxLan = customer.Language;
                                            if (boxLan == "EN")
                                            {
                                                boxLan = "UK";
                                            }

                                            var tempDetail = templates.FirstOrDefault(p => p.Language == boxLan);

                                            if (tempDetail == null)
                                            {
                                                throw new Exception("未找到相对于语言的默认模板");
                                            }

                                            // The bodies for this template are copied without any
                                            // placeholder substitution.
                                            task.Title = tempDetail.Title.Replace("{OrderNo}", express.OrderNo);

                                            var channelI = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.通知客户邮寄费用底单信息);

                                            if (channelI == null)
                                            {
                                                throw new Exception("未找到订单审核推送类型");
                                            }

                                            // 信息通道
                                            task.PushType = channelI.PushType;


                                            // 消息
                                            foreach (var template in templates)
                                            {
                                                // Because the bodies are copied unchanged, any
                                                // placeholder such as {OrderNo} or {Amount} written
                                                // in a body reaches the saved message as literal
                                                // text.
                                                if (template.Language == "CN")
                                                {
                                                    var cnmessage = template.Body;
                                                    task.CnMessage = cnmessage;
                                                }
                                                else if (template.Language == "UK")
                                                {
                                                    var enmessage = template.Body;
                                                    task.EnMessage = enmessage;
                                                }
                                                else
                                                {
                                                    var message = template.Body;
                                                    task.Message = message;
                                                }
                                            }

                                            task.IsRun = true;
                                            task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                            // 任务结束时间在发送成功后进行设定
                                        }
                                    }
                                    break;
                                // The flow is the same as the first freight notice: closing rule,
                                // customer lookup by CustomerCode, title from the customer's
                                // language, and {Amount} from ShouldCustomerAbroadFreight. Only
                                // the template id and the channel id differ.
                                case (byte)TaskTypeEnum.海外装箱产生付款后邮寄费用信息通知:
                                    {
                                        TransnationalExpressOrder express = db.TransnationalExpressOrders.FirstOrDefault(p => p.UniqueId == task.BussinessId);

                                        if (express == null)
                                        {
                                            throw new Exception("未找包裹数据");
                                        }
                                        if (express.ServiceTypeId == null || express.StockOutOn != null)
                                        {
                                            // 设定任务完成
                                            task.TaskFinishOn = DateTime.Now;
                                        }
                                        else
                                        {
                                            var customerCode = express.CustomerCode;
                                            var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == customerCode); ;

                                            if (customer == null)
                                            {
                                                throw new Exception("未找到客户信息");
                                            }

                                            templates = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.通知客户邮寄费用付款扣费 && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId).ToList();

                                            if (templates.Count() == 0)
                                            {
                                                throw new Exception("未找到提货通知模板");
                                            }

                                            // 邮件模版
                                            var boxLan = customer.Language;
                                            if (boxLan == "EN")
                                            {
                                                boxLan = "UK";
                                            }

                                            var tempDetail = templates.FirstOrDefault(p => p.Language == boxLan);

                                            if (tempDetail == null)
                                            {
                                                throw new Exception("未找到相对于语言的默认模板");
                                            }

                                            task.Title = tempDetail.Title.Replace("{OrderNo}", express.OrderNo);

                                            var channelI = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.通知客户邮寄费用付款扣费);

                                            if (channelI == null)
                                            {
                                                throw new Exception("未找到订单审核推送类型");
                                            }

                                            // 信息通道
                                            task.PushType = channelI.PushType;

                                            // A null freight becomes 0, which prints as "0". A
                                            // stored value such as 8.00 keeps its scale and prints
                                            // as "8.00".
                                            decimal expressAmount = express.ShouldCustomerAbroadFreight ?? 0;


                                            // 消息
                                            foreach (var template in templates)
                                            {
                                                if (template.Language == "CN")
                                                {
                                                    var cnmessage = template.Body;
                                                    task.CnMessage = cnmessage.Replace("{Amount}", expressAmount.ToString());
                                                }
                                                else if (template.Language == "UK")
                                                {
                                                    var enmessage = template.Body;
                                                    task.EnMessage = enmessage.Replace("{Amount}", expressAmount.ToString());
                                                }
                                                else
                                                {
                                                    var message = template.Body;
                                                    task.Message = message.Replace("{Amount}", expressAmount.ToString());
                                                }
                                            }

                                            task.IsRun = true;
                                            task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                            // 任务结束时间在发送成功后进行设定
                                        }
                                    }
                                    break;
                                // Like the offline reconciliation notice, the bodies are copied
                                // without substitution. Unlike the other overseas cases, the
                                // channel goes into the shared channel variable rather than a
                                // local one.
                                case (byte)TaskTypeEnum.海外装箱邮寄费用信息通知:
                                    {
                                        TransnationalExpressOrder express = db.TransnationalExpressOrders.FirstOrDefault(p => p.UniqueId == task.BussinessId);

                                        if (express == null)
                                        {
                                            throw new Exception("未找包裹数据");
                                        }
                                        if (express.ServiceTypeId == null || express.StockOutOn != null)
                                        {
                                            // 设定任务完成
                                            task.TaskFinishOn = DateTime.Now;
                                        }
                                        else
                                        {
                                            var customerCode = express.CustomerCode;
                                            var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == customerCode);

                                            if (customer == null)
                                            {
                                                throw new Exception("未找到客户信息");
                                            }

                                            templates = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.通知客户邮寄费用信息 && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId).ToList();

                                            if (templates.Count() == 0)
                                            {
                                                throw new Exception("未找到提货通知模板");
                                            }

                                            // 邮件模版
                                            var boxLan = customer.Language;
                                            if (boxLan == "EN")
                                            {
                                                boxLan = "UK";
                                            }

                                            var tempDetail = templates.FirstOrDefault(p => p.Language == boxLan);

                                            if (tempDetail == null)
                                            {
                                                throw new Exception("未找到相对于语言的默认模板");
                                            }

                                            task.Title = tempDetail.Title.Replace("{OrderNo}", express.OrderNo);

                                            channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.通知客户邮寄费用信息);

                                            if (channel == null)
                                            {
                                                throw new Exception("未找到订单审核推送类型");
                                            }

                                            // 信息通道
                                            task.PushType = channel.PushType;

                                            // 消息
                                            foreach (var template in templates)
                                            {
                                                if (template.Language == "CN")
                                                {
                                                    var cnmessage = template.Body;
                                                    task.CnMessage = cnmessage;
                                                }
                                                else if (template.Language == "UK")
                                                {
                                                    var enmessage = template.Body;
                                                    task.EnMessage = enmessage;
                                                }
                                                else
                                                {
                                                    var message = template.Body;
                                                    task.Message = message;
                                                }
                                            }

                                            task.IsRun = true;
                                            task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                            // 任务结束时间在发送成功后进行设定
                                        }
                                    }
                                    break;
                                // BussinessId is a StockOutBox UniqueId, and the customer is found
                                // by the box's CustomerCode. Unlike most other cases, the box's
                                // state is not checked, so every box that is found gets a notice.
                                case (byte)TaskTypeEnum.箱子状态通知:
                                    {
                                        var nocationBox = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == task.BussinessId);

                                        if (nocationBox == null)
                                        {
                                            throw new Exception("未找包裹数据");
                                        }

                                        // The template id is chosen from the original
                                        // task.TaskTypeId, not the collapsed TaskType. Each of the
                                        // four box status variants gets its own template and its
                                        // own push channel.
                                        long templateId = (long)EmailTemplateEnum.箱子状态通知;
                                        if (task.TaskTypeId == (byte)TaskTypeEnum.箱子状态通知2)
                                        {
                                            templateId = (long)EmailTemplateEnum.箱子状态通知2;
                                        }
                                        else if (task.TaskTypeId == (byte)TaskTypeEnum.箱子状态通知3)
                                        {
                                            templateId = (long)EmailTemplateEnum.箱子状态通知3;
                                        }
                                        else if (task.TaskTypeId == (byte)TaskTypeEnum.箱子状态通知4)
                                        {
                                            templateId = (long)EmailTemplateEnum.箱子状态通知4;
                                        }

                                        var customerCode = nocationBox.CustomerCode;
                                        var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == customerCode);

                                        if (customer == null)
                                        {
                                            throw new Exception("未找到客户信息");
                                        }

                                        // Only one warehouse name is kept, chosen by the
                                        // customer's language, and that same name goes into every
                                        // language's body.
                                        string warehouseName = string.Empty;

                                        using (PassportEntities passportEntities = new PassportEntities())
                                        {
                                            // The box's own WarehouseId is the key here, whereas
                                            // the 邮寄提货 case uses the express record's
                                            // TargetWarehouseId.
                                            var warehouse = passportEntities.Warehouses.FirstOrDefault(p => p.WarehouseId == nocationBox.WarehouseId);

                                            if (warehouse != null)
                                            {
                                                // The warehouse name follows the customer's
                                                // language. EN uses the English name, CN the Chinese
                                                // name, and any other code the Kh name. If the
                                                // warehouse is missing, the name stays empty and
                                                // {WarehouseName} is replaced with "".
                                                if (customer.Language.ToUpper() == "EN")
                                                {
                                                    warehouseName = warehouse.WarehouseEnName;
                                                }
                                                else if (customer.Language.ToUpper() == "CN")
                                                {
                                                    warehouseName = warehouse.WareHouseName;
                                                }
                                                else
                                                {
                                                    warehouseName = warehouse.WarehouseKhName;
                                                }
                                            }
                                        }

                                        templates = db.EmailTemplateDetails.Where(p => p.TemplateId == templateId && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId).ToList();

                                        if (templates.Count() == 0)
                                        {
                                            throw new Exception("未找到提货通知模板");
                                        }

                                        // 邮件模版
                                        var boxLan = customer.Language.ToUpper();
                                        // boxLan was upper-cased on the line above, so "en" or
                                        // "En" also maps to UK here, while other cases only map
                                        // "EN". A null customer Language throws on that ToUpper
                                        // and fails the row.
                                        if (boxLan == "EN")
                                        {
                                            boxLan = "UK";
                                        }

                                        var tempDetail = templates.FirstOrDefault(p => p.Language == boxLan);

                                        if (tempDetail == null)
                                        {
                                            throw new Exception("未找到相对于语言的默认模板");
                                        }

                                        // Only {BoxSerialNo} is filled in the title. A
                                        // {WarehouseName} written into a title stays as literal
                                        // text.
                                        task.Title = tempDetail.Title.Replace("{BoxSerialNo}", nocationBox.BoxSerialNo);

                                        channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == templateId);

                                        if (channel == null)
                                        {
                                            throw new Exception("未找到订单审核推送类型");
                                        }

                                        // 信息通道
                                        task.PushType = channel.PushType;

                                        // 消息
                                        foreach (var template in templates)
                                        {
                                            // The same substituted body goes to whichever language
                                            // slot the template declares. A later template with
                                            // the same Language overwrites an earlier one.
                                            var message = template.Body
                                                    .Replace("{BoxSerialNo}", nocationBox.BoxSerialNo)
                                                    .Replace("{WarehouseName}", warehouseName);

                                            if (template.Language == "CN")
                                            {
                                                task.CnMessage = message;
                                            }
                                            else if (template.Language == "UK")
                                            {
                                                task.EnMessage = message;
                                            }
                                            else
                                            {
                                                task.Message = message;
                                            }
                                        }

                                        // The task is marked ready as soon as a box, customer,
                                        // template and channel are all found.
                                        task.IsRun = true;
                                        task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                    }
                                    break;
                                // BussinessId is a TransnationalExpressOrder UniqueId. No customer
                                // record or customer language is consulted in this case.
                                case (byte)TaskTypeEnum.交运通知客户:
                                    {
                                        var express = db.TransnationalExpressOrders.FirstOrDefault(p => p.UniqueId == task.BussinessId);
                                        if (express == null)
                                        {
                                            throw new Exception("未找到配送信息");
                                        }

                                        // Only the CN template is read, and its text goes into all
                                        // three message fields, whatever the customer's language.
                                        var tempDetail = db.EmailTemplateDetails.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.包裹已到菲律宾通知客户配送 && p.DeletionStateCode == 0 && p.Language == "CN" && p.WebsiteId == task.WebsiteId);

                                        // Only a CN row is read. A site that has templates in
                                        // other languages but no live CN row still fails here.
                                        if (tempDetail == null)
                                        {
                                            throw new Exception("未找到相对于语言的默认模板");
                                        }
                                        task.Title = tempDetail.Title.Replace("{OrderNo}", express.OrderNo);

                                        channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.包裹已到菲律宾通知客户配送);
                                        if (channel == null)
                                        {
                                            throw new Exception("未找到订单审核推送类型");
                                        }

                                        // 信息通道
                                        task.PushType = channel.PushType;



                                        // 消息
                                        var cnmessage = tempDetail.Body;
                                        // The warehouse is reached through the express order's
                                        // navigation property. Only its Chinese name is used.
                                        var chmessage = cnmessage.Replace("{Warehouse}", express.Warehouse.WareHouseName).Replace("{OrderNo}", express.OrderNo);
                                        // All three fields receive the same text, so whichever one
                                        // is read later carries the CN body.
                                        task.CnMessage = chmessage;
                                        task.EnMessage = chmessage;
                                        task.Message = chmessage;

                                        task.IsRun = true;
                                        task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                        // 任务结束时间在发送成功后进行设定
                                    }
                                    break;
                                // BussinessId is a BalanceAduit UniqueId, and the customer is
                                // matched by the audit's CustomerId.
                                case (byte)TaskTypeEnum.充值审核通过:
                                    {
                                        BalanceAduit balance = db.BalanceAduits.FirstOrDefault(p => p.UniqueId == task.BussinessId);

                                        if (balance == null)
                                        {
                                            // No task field has been assigned yet, so a missing
                                            // audit fails the row with the task untouched.
                                            throw new Exception("未找到充值记录");
                                        }

                                        // A top-up that is not in the approved state is closed at
                                        // once: IsRun, a timestamp and TaskFinishOn are all set,
                                        // and no message is built.
                                        if (balance.StatusId == (int)BalanceAduitStatu.已通过)
                                        {
                                            Customer customer = db.Customers.FirstOrDefault(p => p.CustomerId == balance.CustomerId);

                                            if (customer == null)
                                            {
                                                throw new Exception("未找到客户信息");
                                            }

                                            // templatesIn is an unmaterialised query. Count,
                                            // FirstOrDefault and the foreach below each send their
                                            // own database query.
                                            var templatesIn = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.充值审核入账通知 && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId);

                                            if (templatesIn.Count() == 0)
                                            {
                                                throw new Exception("未找到客户充值入账模板");
                                            }

                                            // 邮件模版
                                            var regLan = customer.Language;
                                            // templatesIn is a database query, so the language
                                            // match below runs in SQL. Whether "UK" also matches
                                            // other letter cases then depends on the column's
                                            // collation.
                                            if (regLan == "EN")
                                            {
                                                regLan = "UK";
                                            }


                                            var tempDetail = templatesIn.FirstOrDefault(p => p.Language == regLan);

                                            if (tempDetail == null)
                                            {
                                                throw new Exception("未找到相对于语言的默认模板");
                                            }

                                            // {DealNumber} is the only placeholder filled in the
                                            // title. A null DealNumber removes it from the title.
                                            task.Title = tempDetail.Title.Replace("{DealNumber}", balance.DealNumber);


                                            channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.充值审核入账通知);

                                            if (channel == null)
                                            {
                                                throw new Exception("未找到客户充值入账推送类型");
                                            }

                                            // 信息通道
                                            task.PushType = channel.PushType;

                                            var CustomerAliasName = balance.CustomerName;
                                            // amountStr is computed but not used. The messages
                                            // take OriginalAmount.ToString(), which keeps the
                                            // stored scale rather than forcing two decimals.
                                            var amountStr = balance.OriginalAmount.ToString("0.00");

                                            // 通知消息
                                            foreach (var template in templatesIn)
                                            {
                                                // {CustomerName} is filled with
                                                // customer.CustomerCode, not with a name, in every
                                                // language. {CurrencyCode} comes from the customer's
                                                // DefaultCurrencyCode.
                                                if (template.Language == "CN")
                                                {
                                                    var cnmessage = template.Body;
                                                    task.CnMessage = cnmessage
                                                            .Replace("{CustomerName}", customer.CustomerCode)
                                                            .Replace("{DealNumber}", balance.DealNumber)
                                                            .Replace("{Income}", balance.OriginalAmount.ToString())
                                                            .Replace("{CurrencyCode}", customer.DefaultCurrencyCode);
                                                }
                                                else if (template.Language == "UK")
                                                {
                                                    var enmessage = template.Body;
                                                    task.EnMessage = enmessage
                                                            .Replace("{CustomerName}", customer.CustomerCode)
                                                            .Replace("{DealNumber}", balance.DealNumber)
                                                            .Replace("{Income}", balance.OriginalAmount.ToString())
                                                            .Replace("{CurrencyCode}", customer.DefaultCurrencyCode);
                                                }
                                                else
                                                {
                                                    var message = template.Body;
                                                    task.Message = message
                                                            .Replace("{CustomerName}", customer.CustomerCode)
                                                            .Replace("{DealNumber}", balance.DealNumber)
                                                            .Replace("{Income}", balance.OriginalAmount.ToString())
                                                            .Replace("{CurrencyCode}", customer.DefaultCurrencyCode); ;
                                                }
                                            }

                                            task.IsRun = true;
                                            task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                        }
                                        else
                                        {
                                            // This closing branch sets IsRun and CreateTimestamp
                                            // as well as TaskFinishOn. The 邮寄提货, overseas and
                                            // delivery closing branches set only TaskFinishOn.
                                            task.IsRun = true;
                                            task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                            task.TaskFinishOn = DateTime.Now;
                                        }
                                    }
                                    break;
                                // BussinessId is a StockOutBox UniqueId, and the customer is found
                                // by the box's CustomerCode.
                                case (byte)TaskTypeEnum.国际物流箱子扣费失败:
                                    {
                                        StockOutBox tranBox = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == task.BussinessId);

                                        if (tranBox == null)
                                        {
                                            throw new Exception("未找到箱子记录");
                                        }

                                        // A box with no PayFreightOn is still waiting to be
                                        // charged, which is when this failure notice applies. A
                                        // box already charged throws, so the task is logged and
                                        // left unfinished.
                                        if (tranBox.PayFreightOn == null)
                                        {
                                            Customer customer = db.Customers.FirstOrDefault(p => p.CustomerCode == tranBox.CustomerCode);

                                            if (customer == null)
                                            {
                                                throw new Exception("未找到客户信息");
                                            }

                                            var templatesIn = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.国际物流箱子待称重扣费失败上报 && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId);

                                            if (templatesIn.Count() == 0)
                                            {
                                                throw new Exception("未找到客户充值扣费失败模板");
                                            }

                                            // 邮件模版
                                            var regLan = customer.Language;
                                            if (regLan == "EN")
                                            {
                                                regLan = "UK";
                                            }

                                            var tempDetail = templatesIn.FirstOrDefault(p => p.Language == regLan);
                                            if (tempDetail == null)
                                            {
                                                throw new Exception("未找到相对于语言的默认模板");
                                            }

                                            task.Title = tempDetail.Title.Replace("{BoxSerialNo}", tranBox.BoxSerialNo);

                                            channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.国际物流箱子待称重扣费失败上报);

                                            if (channel == null)
                                            {
                                                throw new Exception("未找到客户箱子扣费失败推送类型");
                                            }

                                            // 信息通道
                                            task.PushType = channel.PushType;

                                            var CustomerAliasName = customer.CustomerName;

                                            // 通知消息
                                            foreach (var template in templatesIn)
                                            {
                                                if (template.Language == "CN")
                                                {
                                                    var cnmessage = template.Body;
                                                    // {CN2TH} takes
                                                    // ShouldIncomeCN2THFreightAmount.ToString() with no
                                                    // format string, and {CurrencyCode} takes the
                                                    // customer's DefaultCurrencyCode. The same values go
                                                    // into every language.
                                                    task.CnMessage = cnmessage
                                                            .Replace("{CustomerName}", customer.CustomerCode)
                                                            .Replace("{BoxSerialNo}", tranBox.BoxSerialNo)
                                                            .Replace("{CN2TH}", tranBox.ShouldIncomeCN2THFreightAmount.ToString())
                                                            .Replace("{CurrencyCode}", customer.DefaultCurrencyCode);
                                                }
                                                else if (template.Language == "UK")
                                                {
                                                    var enmessage = template.Body;
                                                    task.EnMessage = enmessage
                                                            .Replace("{CustomerName}", customer.CustomerCode)
                                                            .Replace("{BoxSerialNo}", tranBox.BoxSerialNo)
                                                            .Replace("{CN2TH}", tranBox.ShouldIncomeCN2THFreightAmount.ToString())
                                                            .Replace("{CurrencyCode}", customer.DefaultCurrencyCode);
                                                }
                                                else
                                                {
                                                    var message = template.Body;
                                                    task.Message = message
                                                            .Replace("{CustomerName}", customer.CustomerCode)
                                                            .Replace("{BoxSerialNo}", tranBox.BoxSerialNo)
                                                            .Replace("{CN2TH}", tranBox.ShouldIncomeCN2THFreightAmount.ToString())
                                                            .Replace("{CurrencyCode}", customer.DefaultCurrencyCode);
                                                }
                                            }

                                            task.IsRun = true;
                                            task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                        }
                                        else
                                        {
                                            throw new Exception("未找到等待扣费箱子");
                                        }
                                    }
                                    break;
                                // The lookups are the same as in the previous case, but the text
                                // names the freight type and fills {Amount} instead of {CN2TH} and
                                // {CurrencyCode}.
                                case (byte)TaskTypeEnum.国际物流拍照称重配货扣费失败:
                                    {
                                        StockOutBox tranBox = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == task.BussinessId);

                                        if (tranBox == null)
                                        {
                                            throw new Exception("未找到箱子记录");
                                        }
                                        // The freight type is read before the paid check. The
                                        // message step below dereferences it, so a box with no
                                        // matching type makes the task fail there.
                                        TransnationalFreightType transnationalFreightType = db.TransnationalFreightTypes.FirstOrDefault(p => p.ID == tranBox.TranationalFreightTypeId);
                                        if (tranBox.PayFreightOn == null)
                                        {
                                            Customer customer = db.Customers.FirstOrDefault(p => p.CustomerCode == tranBox.CustomerCode);

                                            if (customer == null)
                                            {
                                                throw new Exception("未找到客户信息");
                                            }

                                            var templatesIn = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.国际物流拍照称重配货扣费失败上报 && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId);

                                            if (templatesIn.Count() == 0)
                                            {
                                                throw new Exception("未找到客户充值扣费失败模板");
                                            }

                                            // 邮件模版
                                            var regLan = customer.Language;
                                            if (regLan == "EN")
                                            {
                                                regLan = "UK";
                                            }

                                            var tempDetail = templatesIn.FirstOrDefault(p => p.Language == regLan);

                                            if (tempDetail == null)
                                            {
                                                throw new Exception("未找到相对于语言的默认模板");
                                            }

                                            task.Title = tempDetail.Title.Replace("{BoxSerialNo}", tranBox.BoxSerialNo);

                                            channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.国际物流拍照称重配货扣费失败上报);

                                            if (channel == null)
                                            {
                                                throw new Exception("未找到客户箱子扣费失败推送类型");
                                            }

                                            // 信息通道
                                            task.PushType = channel.PushType;

                                            var CustomerAliasName = customer.CustomerName;

                                            // 通知消息
                                            foreach (var template in templatesIn)
                                            {
                                                if (template.Language == "CN")
                                                {
                                                    var cnmessage = template.Body;
                                                    task.CnMessage = cnmessage
                                                            .Replace("{TypeName}", transnationalFreightType.CnName)
                                                            .Replace("{BoxSerialNo}", tranBox.BoxSerialNo)
                                                            .Replace("{Amount}", tranBox.ShouldIncomeCN2THFreightAmount.ToString());
                                                }
                                                else if (template.Language == "UK")
                                                {
                                                    var enmessage = template.Body;
                                                    task.EnMessage = enmessage
                                                            .Replace("{TypeName}", transnationalFreightType.EnName)
                                                            .Replace("{BoxSerialNo}", tranBox.BoxSerialNo)
                                                            .Replace("{Amount}", tranBox.ShouldIncomeCN2THFreightAmount.ToString());
                                                }
                                                else
                                                {
                                                    var message = template.Body;
                                                    // Templates in any language other than CN and UK
                                                    // also get the English type name, EnName.
                                                    task.Message = message
                                                            .Replace("{TypeName}", transnationalFreightType.EnName)
                                                            .Replace("{BoxSerialNo}", tranBox.BoxSerialNo)
                                                            .Replace("{Amount}", tranBox.ShouldIncomeCN2THFreightAmount.ToString());
                                                }
                                            }

                                            task.IsRun = true;
                                            task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                        }
                                        else
                                        {
                                            throw new Exception("未找到等待扣费箱子");
                                        }
                                    }
                                    break;
                                // The template and channel ids differ from the failure case, and
                                // no amount is put into the text.
                                case (byte)TaskTypeEnum.国际物流拍照称重配货扣费成功:
                                    {
                                        StockOutBox tranBox = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == task.BussinessId);

                                        if (tranBox == null)
                                        {
                                            throw new Exception("未找到箱子记录");
                                        }
                                        TransnationalFreightType transnationalFreightType = db.TransnationalFreightTypes.FirstOrDefault(p => p.ID == tranBox.TranationalFreightTypeId);
                                        // The success notice applies only to boxes already
                                        // charged, the reverse of the failure cases.
                                        if (tranBox.PayFreightOn != null)
                                        {
                                            Customer customer = db.Customers.FirstOrDefault(p => p.CustomerCode == tranBox.CustomerCode);

                                            if (customer == null)
                                            {
                                                throw new Exception("未找到客户信息");
                                            }

                                            var templatesIn = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.国际物流拍照称重配货扣费成功通知 && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId);

                                            if (templatesIn.Count() == 0)
                                            {
                                                throw new Exception("未找到客户充值扣费成功模板");
                                            }

                                            // 邮件模版
                                            var regLan = customer.Language;
                                            if (regLan == "EN")
                                            {
                                                regLan = "UK";
                                            }

                                            var tempDetail = templatesIn.FirstOrDefault(p => p.Language == regLan);

                                            if (tempDetail == null)
                                            {
                                                throw new Exception("未找到相对于语言的默认模板");
                                            }

                                            task.Title = tempDetail.Title.Replace("{BoxSerialNo}", tranBox.BoxSerialNo);

                                            channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.国际物流拍照称重配货扣费成功通知);

                                            if (channel == null)
                                            {
                                                throw new Exception("未找到客户箱子扣费成功推送类型");
                                            }

                                            // 信息通道
                                            task.PushType = channel.PushType;

                                            var CustomerAliasName = customer.CustomerName;

                                            // 通知消息
                                            foreach (var template in templatesIn)
                                            {
                                                if (template.Language == "CN")
                                                {
                                                    var cnmessage = template.Body;
                                                    task.CnMessage = cnmessage
                                                            .Replace("{TypeName}", transnationalFreightType.CnName)
                                                            .Replace("{BoxSerialNo}", tranBox.BoxSerialNo);
                                                }
                                                else if (template.Language == "UK")
                                                {
                                                    var enmessage = template.Body;
                                                    task.EnMessage = enmessage
                                                        .Replace("{TypeName}", transnationalFreightType.EnName)
                                                        .Replace("{BoxSerialNo}", tranBox.BoxSerialNo);
                                                }
                                                else
                                                {
                                                    var message = template.Body;
                                                    task.Message = message
                                                        .Replace("{TypeName}", transnationalFreightType.EnName)
                                                        .Replace("{BoxSerialNo}", tranBox.BoxSerialNo);
                                                }
                                            }

                                            task.IsRun = true;
                                            task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                        }
                                        else
                                        {
                                            throw new Exception("未找到已经扣费箱子");
                                        }
                                    }
                                    break;
                                // The layout is the same as the success notice, but the case runs
                                // for unpaid boxes and uses its own template and channel ids.
                                case (byte)TaskTypeEnum.国际物流拍照称重配货待扣费:
                                    {
                                        StockOutBox tranBox = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == task.BussinessId);

                                        if (tranBox == null)
                                        {
                                            throw new Exception("未找到箱子记录");
                                        }
                                        TransnationalFreightType transnationalFreightType = db.TransnationalFreightTypes.FirstOrDefault(p => p.ID == tranBox.TranationalFreightTypeId);
                                        // A pending-charge notice needs the box still unpaid. A
                                        // box already paid throws, so the task stays unfinished.
                                        if (tranBox.PayFreightOn == null)
                                        {
                                            Customer customer = db.Customers.FirstOrDefault(p => p.CustomerCode == tranBox.CustomerCode);

                                            if (customer == null)
                                            {
                                                throw new Exception("未找到客户信息");
                                            }

                                            var templatesIn = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.国际物流拍照称重配货待扣费通知 && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId);

                                            if (templatesIn.Count() == 0)
                                            {
                                                throw new Exception("未找到客户充值扣费成功模板");
                                            }

                                            // 邮件模版
                                            var regLan = customer.Language;
                                            if (regLan == "EN")
                                            {
                                                regLan = "UK";
                                            }

                                            var tempDetail = templatesIn.FirstOrDefault(p => p.Language == regLan);

                                            if (tempDetail == null)
                                            {
                                                throw new Exception("未找到相对于语言的默认模板");
                                            }

                                            task.Title = tempDetail.Title.Replace("{BoxSerialNo}", tranBox.BoxSerialNo);

                                            channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.国际物流拍照称重配货待扣费通知);

                                            if (channel == null)
                                            {
                                                throw new Exception("未找到客户箱子扣费成功推送类型");
                                            }

                                            // 信息通道
                                            task.PushType = channel.PushType;

                                            var CustomerAliasName = customer.CustomerName;

                                            // 通知消息
                                            foreach (var template in templatesIn)
                                            {
                                                if (template.Language == "CN")
                                                {
                                                    var cnmessage = template.Body;
                                                    task.CnMessage = cnmessage
                                                            .Replace("{TypeName}", transnationalFreightType.CnName)
                                                            .Replace("{BoxSerialNo}", tranBox.BoxSerialNo);
                                                }
                                                else if (template.Language == "UK")
                                                {
                                                    var enmessage = template.Body;
                                                    task.EnMessage = enmessage
                                                        .Replace("{TypeName}", transnationalFreightType.EnName)
                                                        .Replace("{BoxSerialNo}", tranBox.BoxSerialNo);
                                                }
                                                else
                                                {
                                                    var message = template.Body;
                                                    task.Message = message
                                                        .Replace("{TypeName}", transnationalFreightType.EnName)
                                                        .Replace("{BoxSerialNo}", tranBox.BoxSerialNo);
                                                }
                                            }

                                            task.IsRun = true;
                                            task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                        }
                                        else
                                        {
                                            throw new Exception("未找到已经扣费箱子");
                                        }
                                    }
                                    break;
                                // No freight type is looked up here. The text fills the same
                                // placeholders as the first box charge failure case, including
                                // {CN2TH} and {CurrencyCode}.
                                case (byte)TaskTypeEnum.国际物流已经发货扣费成功:
                                    {
                                        StockOutBox tranBox = db.StockOutBoxes.FirstOrDefault(p => p.UniqueId == task.BussinessId);

                                        if (tranBox == null)
                                        {
                                            throw new Exception("未找到箱子记录");
                                        }
                                        if (tranBox.PayFreightOn != null)
                                        {
                                            Customer customer = db.Customers.FirstOrDefault(p => p.CustomerCode == tranBox.CustomerCode);

                                            if (customer == null)
                                            {
                                                throw new Exception("未找到客户信息");
                                            }

                                            var templatesIn = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.国际物流装箱扣费成功 && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId);

                                            if (templatesIn.Count() == 0)
                                            {
                                                throw new Exception("未找到客户充值扣费成功模板");
                                            }

                                            // 邮件模版
                                            var regLan = customer.Language;
                                            if (regLan == "EN")
                                            {
                                                regLan = "UK";
                                            }

                                            var tempDetail = templatesIn.FirstOrDefault(p => p.Language == regLan);

                                            if (tempDetail == null)
                                            {
                                                throw new Exception("未找到相对于语言的默认模板");
                                            }

                                            task.Title = tempDetail.Title.Replace("{BoxSerialNo}", tranBox.BoxSerialNo);

                                            channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.国际物流装箱扣费成功);

                                            if (channel == null)
                                            {
                                                throw new Exception("未找到客户箱子扣费成功推送类型");
                                            }

                                            // 信息通道
                                            task.PushType = channel.PushType;

                                            var CustomerAliasName = customer.CustomerName;

                                            // 通知消息
                                            foreach (var template in templatesIn)
                                            {
                                                if (template.Language == "CN")
                                                {
                                                    var cnmessage = template.Body;
                                                    task.CnMessage = cnmessage
                                                            .Replace("{CustomerName}", customer.CustomerCode)
                                                            .Replace("{BoxSerialNo}", tranBox.BoxSerialNo)
                                                            .Replace("{CN2TH}", tranBox.ShouldIncomeCN2THFreightAmount.ToString())
                                                            .Replace("{CurrencyCode}", customer.DefaultCurrencyCode);
                                                }
                                                else if (template.Language == "UK")
                                                {
                                                    var enmessage = template.Body;
                                                    task.EnMessage = enmessage
                                                            .Replace("{CustomerName}", customer.CustomerCode)
                                                            .Replace("{BoxSerialNo}", tranBox.BoxSerialNo)
                                                            .Replace("{CN2TH}", tranBox.ShouldIncomeCN2THFreightAmount.ToString())
                                                            .Replace("{CurrencyCode}", customer.DefaultCurrencyCode);
                                                }
                                                else
                                                {
                                                    var message = template.Body;
                                                    task.Message = message
                                                            .Replace("{CustomerName}", customer.CustomerCode)
                                                            .Replace("{BoxSerialNo}", tranBox.BoxSerialNo)
                                                            .Replace("{CN2TH}", tranBox.ShouldIncomeCN2THFreightAmount.ToString())
                                                            .Replace("{CurrencyCode}", customer.DefaultCurrencyCode);
                                                }
                                            }

                                            task.IsRun = true;
                                            task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                        }
                                        else
                                        {
                                            throw new Exception("未找到已经扣费箱子");
                                        }
                                    }
                                    break;
                                // BussinessId is a TransnationalExpressOrder UniqueId. The loading
                                // record is found by matching the order's RecordId against
                                // AbroadStockOutCardRecords.UniqueId.
                                case (byte)TaskTypeEnum.通知客户海外装车预计派件时间:
                                    {
                                        var tranEx = db.TransnationalExpressOrders.FirstOrDefault(p => p.UniqueId == task.BussinessId);

                                        if (tranEx == null)
                                        {
                                            throw new Exception("未找到配送单信息");
                                        }
                                        var recordCar = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == tranEx.RecordId);
                                        if (recordCar == null)
                                        {
                                            throw new Exception("未找到装车记录");
                                        }

                                        // Delivery that has already happened, through stock-out or
                                        // a signed-for status, closes the task without a message.
                                        // The loading record is required before this check, so a
                                        // missing record fails the task even when it would have
                                        // been closed.
                                        if (tranEx.StockOutOn != null || tranEx.StatuId == (byte)TransnationalExpressOrderEnum.已签收)
                                        {
                                            // 设定任务完成
                                            task.TaskFinishOn = DateTime.Now;
                                        }
                                        else
                                        {
                                            // 订单编码
                                            string orderNo = string.Empty;


                                            // customerCode is the express order's raw code and
                                            // goes into {CustomerCode} in every language.
                                            var customerCode = tranEx.CustomerCode;
                                            var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == tranEx.CustomerCode); ;

                                            if (customer == null)
                                            {
                                                throw new Exception("未找到客户信息");
                                            }

                                            templates = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.通知客户海外装车预计派件时间 && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId).ToList();

                                            if (templates.Count() == 0)
                                            {
                                                throw new Exception("未找到提货通知模板");
                                            }

                                            // 邮件模版
                                            var boxLan = customer.Language;
                                            if (boxLan == "EN")
                                            {
                                                boxLan = "UK";
                                            }

                                            var tempDetail = templates.FirstOrDefault(p => p.Language == boxLan);

                                            if (tempDetail == null)
                                            {
                                                throw new Exception("未找到相对于语言的默认模板");
                                            }

                                            // The title gets the real order number from tranEx. In
                                            // the bodies, {OrderNo} is filled with orderNo, which
                                            // stays empty in this case.
                                            task.Title = tempDetail.Title.Replace("{OrderNo}", tranEx.OrderNo);

                                            channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.通知客户海外装车预计派件时间);

                                            if (channel == null)
                                            {
                                                throw new Exception("未找到预计派送推送类型");
                                            }

                                            // 信息通道
                                            task.PushType = channel.PushType;

                                            // Both start empty, but a missing user throws before
                                            // the bodies are built. A user whose NativeName or
                                            // Remark is null removes the matching placeholder,
                                            // because Replace accepts a null replacement.
                                            string Sender = "";
                                            string Mobile = "";
                                            // 消息

                                            using (PassportEntities passport = new PassportEntities())
                                            {
                                                // The sender name and mobile number come from the
                                                // Passport user who created the loading record. The
                                                // mobile number is read from that user's Remark
                                                // field. A missing user fails the task.
                                                var user = passport.Users.FirstOrDefault(p => p.UserID == recordCar.CreatedById);

                                                if (user == null)
                                                {
                                                    throw new Exception("未找到派送员的信息");
                                                }
                                                Sender = user.NativeName;
                                                Mobile = user.Remark;
                                            }

                                            // {ExpectTime} is filled with
                                            // ExpectSendTime.ToString() without a format string,
                                            // so every language gets the same text.
                                            foreach (var template in templates)
                                            {
                                                if (template.Language == "CN")
                                                {
                                                    var cnmessage = template.Body;
                                                    task.CnMessage = cnmessage.Replace("{CustomerCode}", customerCode).Replace("{OrderNo}", orderNo)
                                                        .Replace("{ExpectTime}", recordCar.ExpectSendTime.ToString()).Replace("{Sender}", Sender).Replace("{Mobile}", Mobile);
                                                }
                                                else if (template.Language == "UK")
                                                {
                                                    var enmessage = template.Body;
                                                    task.EnMessage = enmessage.Replace("{CustomerCode}", customerCode).Replace("{OrderNo}", orderNo)
                                                        .Replace("{ExpectTime}", recordCar.ExpectSendTime.ToString()).Replace("{Sender}", Sender).Replace("{Mobile}", Mobile);
                                                }
                                                else
                                                {
                                                    var message = template.Body;
                                                    task.Message = message.Replace("{CustomerCode}", customerCode).Replace("{OrderNo}", orderNo)
                                                        .Replace("{ExpectTime}", recordCar.ExpectSendTime.ToString()).Replace("{Sender}", Sender).Replace("{Mobile}", Mobile);
                                                }
                                            }

                                            task.IsRun = true;
                                            task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                            // 任务结束时间在发送成功后进行设定
                                        }
                                    }
                                    break;
                                // The sender lookup is the same as in the previous case, but no
                                // expected time is placed in the bodies.
                                case (byte)TaskTypeEnum.通知客户抵达派送区:
                                    {
                                        var PaiEx = db.TransnationalExpressOrders.FirstOrDefault(p => p.UniqueId == task.BussinessId);

                                        if (PaiEx == null)
                                        {
                                            throw new Exception("未找到配送单信息");
                                        }

                                        // The delivered test is the same as in the previous case:
                                        // a stock-out time or the 已签收 status closes the task
                                        // without a message.
                                        if (PaiEx.StockOutOn != null || PaiEx.StatuId == (byte)TransnationalExpressOrderEnum.已签收)
                                        {
                                            // 设定任务完成
                                            task.TaskFinishOn = DateTime.Now;
                                        }
                                        else
                                        {
                                            // Here the loading record is fetched only after the
                                            // delivered check, so an already delivered order is
                                            // closed even without one.
                                            var paiRecordCar = db.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == PaiEx.RecordId);
                                            if (paiRecordCar == null)
                                            {
                                                throw new Exception("未找到装车记录");
                                            }

                                            // 订单编码
                                            string orderNo = string.Empty;



                                            var customerCode = PaiEx.CustomerCode;
                                            var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == PaiEx.CustomerCode); ;

                                            if (customer == null)
                                            {
                                                throw new Exception("未找到客户信息");
                                            }

                                            templates = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.通知客户抵达派送区 && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId).ToList();

                                            if (templates.Count() == 0)
                                            {
                                                throw new Exception("未找到抵达派送区域通知模板");
                                            }

                                            // 邮件模版
                                            var paiLan = customer.Language;
                                            if (paiLan == "EN")
                                            {
                                                paiLan = "UK";
                                            }

                                            var tempDetail = templates.FirstOrDefault(p => p.Language == paiLan);

                                            if (tempDetail == null)
                                            {
                                                throw new Exception("未找到相对于语言的默认模板");
                                            }

                                            // As in the previous case, only the title carries the
                                            // real order number. The bodies get the empty orderNo
                                            // for {OrderNo}.
                                            task.Title = tempDetail.Title.Replace("{OrderNo}", PaiEx.OrderNo);

                                            channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.通知客户抵达派送区);

                                            if (channel == null)
                                            {
                                                throw new Exception("未找到预计派送推送类型");
                                            }

                                            // 信息通道
                                            task.PushType = channel.PushType;

                                            string Sender = "";
                                            string Mobile = "";
                                            // 消息

                                            using (PassportEntities passport = new PassportEntities())
                                            {
                                                var user = passport.Users.FirstOrDefault(p => p.UserID == paiRecordCar.CreatedById);

                                                if (user == null)
                                                {
                                                    throw new Exception("未找到派送员的信息");
                                                }
                                                Sender = user.NativeName;
                                                Mobile = user.Remark;
                                            }

                                            foreach (var template in templates)
                                            {
                                                if (template.Language == "CN")
                                                {
                                                    var cnmessage = template.Body;
                                                    task.CnMessage = cnmessage.Replace("{CustomerCode}", customerCode).Replace("{OrderNo}", orderNo)
                                                        .Replace("{Sender}", Sender).Replace("{Mobile}", Mobile);
                                                }
                                                else if (template.Language == "UK")
                                                {
                                                    var enmessage = template.Body;
                                                    task.EnMessage = enmessage.Replace("{CustomerCode}", customerCode).Replace("{OrderNo}", orderNo)
                                                        .Replace("{Sender}", Sender).Replace("{Mobile}", Mobile);
                                                }
                                                else
                                                {
                                                    var message = template.Body;
                                                    task.Message = message.Replace("{CustomerCode}", customerCode).Replace("{OrderNo}", orderNo)
                                                        .Replace("{Sender}", Sender).Replace("{Mobile}", Mobile);
                                                }
                                            }

                                            task.IsRun = true;
                                            task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                            // 任务结束时间在发送成功后进行设定
                                        }
                                    }
                                    break;
                                // BussinessId is a BalanceAduit UniqueId. A message with a reason
                                // is built only when the audit is in the 未通过 state.
                                case (byte)TaskTypeEnum.充值审核未通过:
                                    {
                                        BalanceAduit balance = db.BalanceAduits.FirstOrDefault(p => p.UniqueId == task.BussinessId);

                                        if (balance == null)
                                        {
                                            throw new Exception("未找到充值记录");
                                        }

                                        // A top-up not in the rejected state is closed at once,
                                        // the same way the approved case closes top-ups that are
                                        // not approved.
                                        if (balance.StatusId == (int)BalanceAduitStatu.未通过)
                                        {
                                            Customer customer = db.Customers.FirstOrDefault(p => p.CustomerId == balance.CustomerId);

                                            if (customer == null)
                                            {
                                                throw new Exception("未找到客户信息");
                                            }

                                            var templatesIn = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.充值审核驳回通知 && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId);

                                            if (templatesIn.Count() == 0)
                                            {
                                                throw new Exception("未找到客户充值驳回模板");
                                            }

                                            // 邮件模版
                                            var regLan = customer.Language;
                                            if (regLan == "EN")
                                            {
                                                regLan = "UK";
                                            }

                                            var tempDetail = templatesIn.FirstOrDefault(p => p.Language == regLan);

                                            if (tempDetail == null)
                                            {
                                                throw new Exception("未找到相对于语言的默认模板");
                                            }

                                            task.Title = tempDetail.Title.Replace("{DealNumber}", balance.DealNumber);

                                            channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.充值审核驳回通知);

                                            if (channel == null)
                                            {
                                                throw new Exception("未找到客户充值驳回推送类型");
                                            }

                                            // 信息通道
                                            task.PushType = channel.PushType;

                                            string reason = string.Empty;
                                            // The reject reason is looked up in dictionary type
                                            // 219 by its value. CN customers get CnName and
                                            // everyone else EnName. If no reason or entry is
                                            // found, {Reason} is replaced with "".
                                            if (balance.RejectReasonId != null)
                                            {
                                                // The dictionary row is matched on Value equal to
                                                // RejectReasonId together with the fixed Type.
                                                // FirstOrDefault takes one row if several match.
                                                Base_Dictionary baseDictionary = db.Base_Dictionary.FirstOrDefault(p => p.Value == balance.RejectReasonId && p.Type == 219);


                                                if (baseDictionary != null)
                                                {
                                                    // This check is exact and does not map other
                                                    // spellings, so a customer language of "cn" or "EN"
                                                    // gets EnName. The chosen reason text then goes into
                                                    // every language's body.
                                                    if (customer.Language == "CN")
                                                    {
                                                        reason = baseDictionary.CnName;
                                                    }
                                                    else
                                                    {
                                                        reason = baseDictionary.EnName;
                                                    }
                                                }
                                            }

                                            var CustomerAliasName = balance.CustomerName;

                                            // 通知消息
                                            foreach (var template in templatesIn)
                                            {
                                                if (template.Language == "CN")
                                                {
                                                    var cnmessage = template.Body;
                                                    task.CnMessage = cnmessage
                                                            .Replace("{CustomerName}", customer.CustomerCode)
                                                            .Replace("{DealNumber}", balance.DealNumber)
                                                            .Replace("{Reason}", reason);
                                                }
                                                else if (template.Language == "UK")
                                                {
                                                    var enmessage = template.Body;
                                                    task.EnMessage = enmessage
                                                            .Replace("{CustomerName}", customer.CustomerCode)
                                                            .Replace("{DealNumber}", balance.DealNumber)
                                                            .Replace("{Reason}", reason);
                                                }
                                                else
                                                {
                                                    var message = template.Body;
                                                    task.Message = message
                                                            .Replace("{CustomerName}", customer.CustomerCode)
                                                            .Replace("{DealNumber}", balance.DealNumber)
                                                            .Replace("{Reason}", reason);
                                                }
                                            }

                                            task.IsRun = true;
                                            task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                        }
                                        else
                                        {
                                            task.IsRun = true;
                                            task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                            task.TaskFinishOn = DateTime.Now;
                                        }
                                    }

                                    break;
                                // No business record is read here. The text depends only on the
                                // task itself, and the title is the first template's title, used
                                // without any substitution.
                                case (byte)TaskTypeEnum.预订单大仓确认预计到达时间通知:
                                    {
                                        
                                        templates = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.预订单大仓确认预计到达时间通知 && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId).ToList();

                                        if (templates.Count() == 0)
                                        {
                                            throw new Exception("未找到大仓确认通知模板");
                                        }
                                        else
                                        {
                                            task.Title = templates.First().Title;
                                        }

                                        channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.预订单大仓确认预计到达时间通知);

                                        if (channel == null)
                                        {
                                            throw new Exception("未找到大仓确认通知类型");
                                        }

                                        // 信息通道
                                        task.PushType = channel.PushType;

                                        // The text is filled from the task's own CreatedOn,
                                        // formatted as yyyy/MM/dd HH:mm:ss, for example 2024/03/05
                                        // 14:07:09. The body must use {0} for it.
                                        var createdOn = task.CreatedOn;



                                        // 消息
                                        foreach (var template in templates)
                                        {
                                            string strTemp = "";
                                            if (template.Language == "CN")
                                            {
                                                strTemp = template.Body;

                                                // In this custom pattern, "/" and ":" are the
                                                // culture's date and time separators. Under a
                                                // culture with other separators the output changes,
                                                // for example to 2024.03.05.
                                                task.CnMessage = string.Format(strTemp, createdOn.ToString("yyyy/MM/dd HH:mm:ss"));

                                            }
                                            else if (template.Language == "UK")
                                            {
                                                strTemp = template.Body;

                                                task.EnMessage = string.Format(strTemp, createdOn.ToString("yyyy/MM/dd HH:mm:ss"));

                                            }
                                            else
                                            {
                                                strTemp = template.Body;

                                                task.Message = string.Format(strTemp, createdOn.ToString("yyyy/MM/dd HH:mm:ss"));

                                            }
                                        }

                                        task.IsRun = true;
                                        task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                        // 任务结束时间在发送成功后进行设定
                                    }
                                    break;
                                // Templates and the channel come from the ERP context. Only the
                                // order lookup uses the seller database context.
                                case (byte)TaskTypeEnum.预订单货物已打包完成等待发货上传DHL单号:
                                    {


                                        templates = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.预订单货物已打包完成等待发货上传DHL单号 && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId).ToList();

                                        if (templates.Count() == 0)
                                        {
                                            throw new Exception("未找到发货通知模板");
                                        }
                                        else
                                        {
                                            task.Title = templates.First().Title;
                                        }

                                        channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.预订单货物已打包完成等待发货上传DHL单号);

                                        if (channel == null)
                                        {
                                            throw new Exception("未找到发货通知类型");
                                        }

                                        // 信息通道
                                        task.PushType = channel.PushType;

                                        // The order is read from the seller shop database by
                                        // OrderId equal to BussinessId. The context is disposed
                                        // once the messages are built.
                                        using (Pelberex.Shop.Data.SqlClient.PelbeRex_SellersEntities guangXu = new Pelberex.Shop.Data.SqlClient.PelbeRex_SellersEntities())
                                        {
                                            var order = guangXu.Orders.FirstOrDefault(p => p.OrderId == task.BussinessId);
                                            // The throw happens inside the using block, so the
                                            // seller context is disposed before the row's catch
                                            // logs the failure.
                                            if (order == null)
                                            {
                                                throw new Exception("找不到订单");
                                            }



                                            // 消息
                                            foreach (var template in templates)
                                            {
                                                string strTemp = "";
                                                if (template.Language == "CN")
                                                {
                                                    strTemp = template.Body;

                                                    // The template body must use {0} for the order
                                                    // number. Any literal brace must be doubled, or
                                                    // Format throws.
                                                    task.CnMessage = string.Format(strTemp, order.OrderNo);

                                                }
                                                else if (template.Language == "UK")
                                                {
                                                    strTemp = template.Body;

                                                    task.EnMessage = string.Format(strTemp, order.OrderNo);

                                                }
                                                else
                                                {
                                                    strTemp = template.Body;

                                                    task.Message = string.Format(strTemp, order.OrderNo);

                                                }
                                            }
                                        }

                                        task.IsRun = true;
                                        task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                        // 任务结束时间在发送成功后进行设定
                                    }
                                    break;
                                // Templates and the channel are read from the ERP context. The
                                // after-sale order comes from a separate
                                // PelbeRex_SaleServiceEntities context.
                                case (byte)TaskTypeEnum.售后商品拒绝退款:
                                    {
                                        
                                        templates = db.EmailTemplateDetails.Where(p => p.TemplateId == (long)EmailTemplateEnum.售后商品拒绝退款 && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId).ToList();

                                        if (templates.Count() == 0)
                                        {
                                            throw new Exception("未找到售后审核通知模板");
                                        }
                                        else
                                        {
                                            task.Title = templates.First().Title;
                                        }

                                        channel = db.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == (long)EmailTemplateEnum.售后商品拒绝退款);

                                        if (channel == null)
                                        {
                                            throw new Exception("未找到售后审核通知类型");
                                        }

                                        // 信息通道
                                        task.PushType = channel.PushType;


                                        using (PelbeRex_SaleServiceEntities saleEntities = new PelbeRex_SaleServiceEntities())
                                        {
                                            // The after-sale order is matched on Id equal to
                                            // BussinessId. Its SaleOrderNo fills {0} in every
                                            // language.
                                            var order = saleEntities.AfterSaleOrders.FirstOrDefault(p => p.Id == task.BussinessId);
                                            // A missing after-sale order throws inside the using
                                            // block, so that context is disposed before the row's
                                            // catch logs the failure.
                                            if (order == null)
                                            {
                                                throw new Exception("找不到售后单");
                                            }



                                            // 消息
                                            foreach (var template in templates)
                                            {
                                                string strTemp = "";
                                                if (template.Language == "CN")
                                                {
                                                    strTemp = template.Body;

                                                    task.CnMessage = string.Format(strTemp, order.SaleOrderNo);

                                                }
                                                else if (template.Language == "UK")
                                                {
                                                    strTemp = template.Body;

                                                    task.EnMessage = string.Format(strTemp, order.SaleOrderNo);

                                                }
                                                else
                                                {
                                                    strTemp = template.Body;

                                                    task.Message = string.Format(strTemp, order.SaleOrderNo);

                                                }
                                            }
                                        }

                                        task.IsRun = true;
                                        task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                                        // 任务结束时间在发送成功后进行设定
                                    }
                                    break;
                            }

                            // One SaveChanges per row commits every field the switch set on this
                            // task. A row that threw before this point saves nothing. Its task
                            // stays as it was and the next run picks it up again, if the stored
                            // procedure returns it again.
                            if (db.SaveChanges() > 0)
                            {
                                // 打印日志
                                _bw.ReportProgress(50, string.Format("TaskId:{0} 处理完结", task.UniqueId));
                            }
                            else
                            {
                                // Zero changed rows means nothing was written. This happens when
                                // no case matched the task type, or when every assigned value
                                // equalled the stored one.
                                _bw.ReportProgress(50, string.Format("TaskId:{0} 处理失败，未执行到数据库层面，请查询", task.UniqueId));
                            }
                        }
                        catch (Exception ex)
                        {
                            // The failure log below reads the id from the data row rather than
                            // from task, because the failure may come before task is loaded or
                            // while it is null.
                            db.DiscardChanges();

                            // 任务失败，
                            _bw.ReportProgress(50, string.Format("TaskId:{0} 收集数据，失败原因：{1}", row["UniqueId"].ToString(), ex.Message));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // 任务失败，
                _bw.ReportProgress(90, "收集数据程序执行异常：" + ex.Message);
            }
        }
    }
}
