/*
 * Turns pending message-push tasks into filled-in notifications, for boxes awaiting pickup and for
 * international delivery orders. Run asks the GetDeployDataTaskByType stored procedure for task
 * rows and loads each task through one shared ErpEntities context. It then fills the task's title,
 * push type and message texts from email templates, substituting values from the box, customer,
 * transport package or order. Each row is saved or discarded on its own, and the result is
 * reported through the BackgroundWorker. A failing row does not stop the loop.
 */
using System;
using Mellatec.Server.Services.Contracts;
using System.ComponentModel;
using System.Linq;
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;
using System.Collections.Generic;
using Mellatec.Data.Passport.SqlClient;
using System.Net.Mail;
using System.Data;
using Mellatec.Utilities.Helpers;

namespace Mellatec.Email.Services
{
    public partial class BoxCodeDeployDataWorker : IAsyncWorker
    {
        /// <summary>
        /// Set only when Run starts, so the BackgroundWorker property returns null before the first
        /// run; every progress report in Run goes through this field.
        /// </summary>
        BackgroundWorker _bw;
        public BackgroundWorker BackgroundWorker
        {
            get
            {
                return _bw;
            }
        }
        int _index;
        public BoxCodeDeployDataWorker(int Index)
        {
            _index = Index;
        }
        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Together with FromTime and IntevalSecondes, this gives the caller a daily window from
        /// 00:01:00 to 23:59:59 and a fixed value of 60; this class never reads these values
        /// itself.
        /// </summary>
        public TimeSpan EndTime
        {
            get
            {
                return new TimeSpan(23, 59, 59);
            }
        }

        public TimeSpan FromTime
        {
            get
            {
                return new TimeSpan(0, 1, 0);
            }
        }

        public int IntevalSecondes
        {
            get
            {
                return 60;
            }
        }

        public string Name => $"箱子提货码收集({_index.ToString()})";


        public string GroupName => "tpDeployData";

        /// <summary>
        /// Opens its own PassportEntities context for each call and returns an empty string when
        /// the warehouse id is unknown. "CN" selects WareHouseName and "EN" selects
        /// WarehouseEnName; any other code, including an empty one, falls through to
        /// WarehouseKhName.
        /// </summary>
        string GetWarehouseName(int wareId, string language)
        {
            string str = string.Empty;
            using (PassportEntities passportData = new PassportEntities())
            {
                var ware = passportData.Warehouses.FirstOrDefault(p => p.WarehouseId == wareId);
                if (ware != null)
                {
                    if (language == "CN")
                    {
                        str = ware.WareHouseName;
                    }
                    else if (language == "EN")
                    {
                        str = ware.WarehouseEnName;
                    }
                    else
                    {
                        str = ware.WarehouseKhName;
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// Per-row errors are caught inside the loop, so a bad task only skips that row. Errors
        /// from the query itself or from creating the context reach the outer handler and end the
        /// run.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            try
            {
                List<EmailTemplateDetail> list;
                TemplatePushChannel templatePushChannel = null;
                using (ErpEntities ett = new ErpEntities())
                {
                    // TypeId is sent as the string "1", not as an int; the procedure receives
                    // whatever SqlParameter infers from a string value.
                    SqlParameter[] db_Parameters ={
                        new SqlParameter("@Index", _index),
                        new SqlParameter("@TypeId", "1")
                    };
                    DataTable dt = DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.ERP, "GetDeployDataTaskByType", db_Parameters);
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            // The row only supplies the key; the tracked MessagePushTask entity is
                            // what gets changed and saved.
                            Guid uniqueId = Guid.Parse(dr["UniqueId"].ToString());
                            MessagePushTask task = ett.MessagePushTasks.FirstOrDefault(p => p.UniqueId == uniqueId);
                            // Only task types 10 and 15 change anything. For any other type no
                            // entity is modified, so SaveChanges returns 0 and the row is reported
                            // with the second progress message.
                            if (task.TaskTypeId == 10)
                            {
                                //预配送
                                var box = ett.StockOutBoxes.FirstOrDefault(p => p.UniqueId == task.BussinessId);
                                if (box == null)
                                {
                                    throw new Exception("未找箱子数据");
                                }
                                if (string.IsNullOrEmpty(box.VerificationCode))
                                {
                                    throw new Exception("未生成提货码");
                                }
                                // An already stocked-out box only gets TaskFinishOn stamped. No
                                // template is filled and IsRun stays unchanged for such a task.
                                if (box.StockOutOn != null)
                                {
                                    task.TaskFinishOn = DateTime.Now;
                                }
                                else
                                {
                                    // Stays empty when the freight type matches no branch or no
                                    // package is found. For example, freight type 20 with no live
                                    // transport package replaces {OrderNo} with "".
                                    string orderNo = string.Empty;
                                    if (box.CalculateFreightTypeId == 1)
                                    {
                                        if (string.IsNullOrEmpty(box.OrderNo))
                                        {
                                            throw new Exception("当前箱子未找到订单信息");
                                        }
                                        orderNo = box.OrderNo;
                                    }
                                    else if (box.CalculateFreightTypeId == 2 || box.CalculateFreightTypeId == 10 || box.CalculateFreightTypeId == 20 || box.CalculateFreightTypeId == 30)
                                    {
                                        // For these freight types the order number is the express
                                        // number of the first non-deleted package with the same
                                        // box serial and customer code.
                                        var transport = ett.TransportPackages.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.CustomerCode == box.CustomerCode && p.DeletionStateCode == 0);
                                        if (transport != null)
                                        {
                                            orderNo = transport.ExpressNo;
                                        }
                                    }
                                    string customerCode = box.CustomerCode;
                                    var customer = ett.Customers.FirstOrDefault(p => p.CustomerCode == box.CustomerCode);
                                    if (customer == null)
                                    {
                                        throw new Exception("未找到客户信息");
                                    }
                                    string boxNo = box.BoxSerialNo;
                                    string verificationCode = box.VerificationCode;

                                    // Boxes in these warehouses use template 1160056, whose body
                                    // receives {WarehouseName}. All other boxes use template
                                    // 1160048, whose body receives {VerificationCode} instead.
                                    if (box.WarehouseId == 47 || box.WarehouseId == 48 || box.WarehouseId == 49 || box.WarehouseId == 50 || box.WarehouseId == 6 || box.WarehouseId == 73 || box.WarehouseId == 74 || box.WarehouseId == 75)
                                    {
                                        list = ett.EmailTemplateDetails.Where(p => p.TemplateId == 1160056L && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId).ToList();
                                        if (list.Count() == 0)
                                        {
                                            throw new Exception("未找到提货通知模板");
                                        }
                                        var boxLan = customer.Language.ToUpper();
                                        // The warehouse name is looked up with the uppercased
                                        // language before "EN" is mapped to "UK", so an
                                        // English-speaking customer still gets WarehouseEnName.
                                        var wareHouseName = GetWarehouseName(box.WarehouseId, customer.Language.ToUpper());

                                        // Template rows mark English as "UK". A customer language
                                        // of "en" becomes "EN" and then "UK", so it matches the
                                        // English row.
                                        if (boxLan == "EN")
                                        {
                                            boxLan = "UK";
                                        }
                                        // The customer's own language chooses only the title. The
                                        // message bodies below are filled for every language row
                                        // in the list.
                                        EmailTemplateDetail item = list.FirstOrDefault(p => p.Language == boxLan);
                                        if (item == null)
                                            throw new Exception("未找到相对于语言的默认模板");
                                        // Only {BoxSerialNo} is substituted in the title; any
                                        // other placeholder in it is left as written.
                                        task.Title = item.Title.Replace("{BoxSerialNo}", boxNo);

                                        // The push channel is matched by template id alone, with
                                        // no website or deletion filter, and the first match
                                        // supplies PushType.
                                        templatePushChannel = ett.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == 1160056L);
                                        if (templatePushChannel == null)
                                            throw new Exception("未找到订单审核推送类型");
                                        task.PushType = templatePushChannel.PushType;

                                        // CN rows fill CnMessage, UK rows fill EnMessage and every
                                        // other language fills Message. If two rows share a
                                        // language, the later one overwrites the earlier.
                                        foreach (var temp in list)
                                        {

                                            if (temp.Language == "CN")
                                            {
                                                var content = temp.Body;
                                                task.CnMessage = content.Replace("{CustomerCode}", customerCode).Replace("{OrderNo}", orderNo).Replace("{BoxSerialNo}", boxNo).Replace("{WarehouseName}", wareHouseName);
                                            }
                                            else if (temp.Language == "UK")
                                            {
                                                var content = temp.Body;
                                                task.EnMessage = content.Replace("{CustomerCode}", customerCode).Replace("{OrderNo}", orderNo).Replace("{BoxSerialNo}", boxNo).Replace("{WarehouseName}", wareHouseName);
                                            }
                                            else
                                            {
                                                var content = temp.Body;
                                                task.Message = content.Replace("{CustomerCode}", customerCode).Replace("{OrderNo}", orderNo).Replace("{BoxSerialNo}", boxNo).Replace("{WarehouseName}", wareHouseName);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Same steps as the branch above, but for template 1160048
                                        // and without the warehouse-name lookup.
                                        list = ett.EmailTemplateDetails.Where(p => p.TemplateId == 1160048L && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId).ToList();
                                        if (list.Count() == 0)
                                        {
                                            throw new Exception("未找到提货通知模板");
                                        }
                                        var boxLan = customer.Language.ToUpper();

                                        if (boxLan == "EN")
                                        {
                                            boxLan = "UK";
                                        }

                                        EmailTemplateDetail item = list.FirstOrDefault(p => p.Language == boxLan);
                                        if (item == null)
                                            throw new Exception("未找到相对于语言的默认模板");
                                        task.Title = item.Title.Replace("{BoxSerialNo}", boxNo);

                                        templatePushChannel = ett.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == 1160048L);
                                        if (templatePushChannel == null)
                                            throw new Exception("未找到订单审核推送类型");

                                        task.PushType = templatePushChannel.PushType;
                                        foreach (var temp in list)
                                        {

                                            if (temp.Language == "CN")
                                            {
                                                var content = temp.Body;
                                                // Here the verification code is substituted instead
                                                // of the warehouse name; a {WarehouseName}
                                                // placeholder in these bodies would stay unreplaced.
                                                task.CnMessage = content.Replace("{CustomerCode}", customerCode).Replace("{OrderNo}", orderNo).Replace("{BoxSerialNo}", boxNo).Replace("{VerificationCode}", verificationCode);
                                            }
                                            else if (temp.Language == "UK")
                                            {
                                                var content = temp.Body;
                                                task.EnMessage = content.Replace("{CustomerCode}", customerCode).Replace("{OrderNo}", orderNo).Replace("{BoxSerialNo}", boxNo).Replace("{VerificationCode}", verificationCode);
                                            }
                                            else
                                            {
                                                var content = temp.Body;
                                                task.Message = content.Replace("{CustomerCode}", customerCode).Replace("{OrderNo}", orderNo).Replace("{BoxSerialNo}", boxNo).Replace("{VerificationCode}", verificationCode);
                                            }
                                        }
                                    }
                                    // Set only once a template and push channel were found,
                                    // because each missing piece throws before this point.
                                    task.IsRun = true;
                                }
                            }
                            else if (task.TaskTypeId == 15)
                            {
                                //国际配送
                                var order = ett.TransnationalExpressOrders.FirstOrDefault(p => p.UniqueId == task.BussinessId);
                                if (order == null)
                                {
                                    throw new Exception("未找到配送信息");
                                }
                                // International orders always use the CN row of template 1160051,
                                // whatever the customer's language is.
                                EmailTemplateDetail item = ett.EmailTemplateDetails.FirstOrDefault(p =>
                                    p.TemplateId == 1160051L
                                    && p.DeletionStateCode == 0 && p.WebsiteId == task.WebsiteId && p.Language == "CN");
                                if (item == null)
                                    throw new Exception("未找到相对于语言的默认模板");
                                task.Title = item.Title.Replace("{OrderNo}", order.OrderNo);

                                templatePushChannel = ett.TemplatePushChannels.FirstOrDefault(p => p.TemplateId == 1160051L);
                                if (templatePushChannel == null)
                                    throw new Exception("未找到订单审核推送类型");
                                task.PushType = templatePushChannel.PushType;

                                // The single filled body is copied into all three message fields,
                                // so every language gets the same text.
                                var content = item.Body.Replace("{Warehouse}", order.Warehouse.WareHouseName).Replace("{OrderNo}", order.OrderNo);
                                task.CnMessage = content;
                                task.EnMessage = content;
                                task.Message = content;
                                task.IsRun = true;
                                // Only this branch sets CreateTimestamp: the current time as a
                                // millisecond stamp, stored as a string.
                                task.CreateTimestamp = DateTimeHelper.ConvertDateTimeIntStampByMillisecond(DateTime.Now).ToString();
                            }
                            // Saves right after each row, so tasks handled before a later failure
                            // stay saved. A count of 0 means nothing was written for this row.
                            if (ett.SaveChanges() > 0)
                            {
                                _bw.ReportProgress(50, string.Format("TaskId:{0} 处理完结", task.UniqueId));
                            }
                            else
                            {
                                _bw.ReportProgress(50, string.Format("TaskId:{0} 处理失败，未执行到数据库层面，请查询", task.UniqueId));
                            }
                        }
                        catch (Exception ex)
                        {
                            _bw.ReportProgress(50, string.Format("TaskId:{0} 收集数据，失败原因：{1}", dr["UniqueId"].ToString(), ex.Message));
                            // The context is shared across rows. Without this call, edits left on
                            // a failed task would still be tracked when the next row calls
                            // SaveChanges.
                            ett.DiscardChanges();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Reported at 90 rather than 50, which marks a failure of the whole run apart from
                // the per-row messages.
                _bw.ReportProgress(90, "收集数据程序执行异常：" + ex.Message);
            }
        }
    }
}
