/*
 * Sends one templated e-mail, plus a text message where a mobile number is given, to each row of a
 * fixed .xls workbook, then renames that workbook with a timestamp. Run drives the work:
 * ImportExcelFile turns the first sheet into an Email/Mobile table, and Run reads two UTF-8
 * templates, sends per row and reports outcomes through the BackgroundWorker it stores. The
 * scheduling properties describe a 9:20 to 18:00 window and a 3600-second interval.
 */
using Mellatec.Api.Domain;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Data;
using System.IO;
using System.Text;
using Mellatec.Server.Services.Contracts;
using System.ComponentModel;
using Mellatec.Basic.Contracts;
using Mellatec.Trace.ServerSide;

namespace Mellatec.Coupons.Services
{
    /// <summary>
    /// Scheduled worker that sends the same templated e-mail and text message once to every recipient
    /// listed in the spreadsheet.
    /// </summary>
    public class AutoActivityNotificationEmail : IAsyncWorker
    {
        /// <summary>
        /// Assigned only in Run, so BackgroundWorker returns null until the first Run.
        /// </summary>
        private BackgroundWorker _bw;
        public BackgroundWorker BackgroundWorker => _bw;

        public string Description => string.Empty;

        public TimeSpan EndTime => new TimeSpan(18, 0, 0);

        public TimeSpan FromTime => new TimeSpan(9, 20, 0); //代表每天的9:20以后至18:00之间运行

        public string GroupName => string.Empty;

        public int IntevalSecondes => 3600; //每隔60分钟（1个小时）检查

        public string Name => "自动发送通知邮件";

        public void Run(BackgroundWorker bw)
        {
            _bw = bw;

            _bw.ReportProgress(5, string.Format("开始发送活动邮件！{0}", DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss")));
            string filePath = string.Format("C:/ActivityEmail/EmailFile.xls");
            // ImportExcelFile rethrows when the workbook cannot be opened, so a missing file ends
            // Run before any template is read.
            DataTable dt = ImportExcelFile(filePath);
            // With no rows nothing is sent and the file is not moved, so the same workbook is read
            // again on the next run.
            if (dt != null && dt.Rows.Count > 0)
            {
                StringBuilder bulid = new StringBuilder();
                string emailTemplatePath = string.Format("C:/ActivityEmail/EmailContent.txt");
                string smsTemplatePath = string.Format("C:/ActivityEmail/SMSContent.txt");
                StreamReader reader = new StreamReader(emailTemplatePath, Encoding.UTF8);
                StreamReader reader2 = new StreamReader(smsTemplatePath, Encoding.UTF8);
                string content;
                string title = "";
                int i = 1;
                // The counter only goes from 1 to 2, so just the first line becomes the subject.
                // Later lines are appended with no separator: lines "Hi", "<p>A</p>", "<p>B</p>"
                // give subject "Hi" and body "<p>A</p><p>B</p>".
                while ((content = reader.ReadLine()) != null)
                {
                    if (i == 1)
                    {
                        title = content;
                        i++;
                        continue;
                    }
                    bulid.Append(content);
                }

                string smsContent = "";
                // Text-message lines are also joined without line breaks.
                while ((content = reader2.ReadLine()) != null)
                {
                    smsContent = smsContent + content;
                }
                foreach (DataRow row in dt.Rows)
                {
                    string email = row[0].ToString();
                    string mobile = row[1].ToString();
                    // Each row has its own try, so one failing recipient is logged and the loop
                    // moves on to the next row.
                    try
                    {
                        IEmailSendService emailSendService = Kernel.GetService<IEmailSendService>();
                        ISmsService smsService = Kernel.GetService<ISmsService>();
                        Mail mailentity = new Mail
                        {
                            Website = new FrontWebsite
                            {
                                WebsiteId = 15,
                                WebsiteName = "Customer Service"
                            },
                            Subject = title,
                            HtmlMsg = bulid.ToString(),
                            To = new System.Collections.Generic.List<MailAddress>
                            {
                                new MailAddress
                                {
                                    DisplayName=email,
                                    Address =email,//收件人邮箱
                                }
                            }
                        };
                        // The result only picks which progress message is reported. The text
                        // message is attempted whether or not the e-mail succeeded.
                        if (emailSendService.SendMail(mailentity))
                        {
                            _bw.ReportProgress(5, string.Format("客户{0},发送活动通知邮件成功,时间{1}", email, DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss")));
                        }
                        else
                        {
                            _bw.ReportProgress(5, string.Format("客户{0},发送活动通知邮件失败,时间{1}", email, DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss")));
                        }
                        // ImportExcelFile stores an empty string for a missing second cell, so
                        // those rows get e-mail only.
                        if (!String.IsNullOrEmpty(mobile))
                        {
                            smsService.SendSms(9, mobile, smsContent, false);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logs the message and stack trace. The row is not retried, because the
                        // workbook is renamed after the loop.
                        Instance.Info($"活动邮件发送失败", ex.Message + "," + ex.StackTrace);
                    }
                }
                // The sent sheet is moved aside under its sending time, so the next runs do not send it again.
                File.Move(filePath, string.Format("C:/ActivityEmail/EmailFile{0}.xls", DateTime.Now.ToString("yyyyMMddHHmmss")));
                _bw.ReportProgress(5, "开始发送活动邮件！");
            }
        }
        /// <summary>
        /// 加载缓存Excel文件
        /// </summary>
        /// <param name="pathname"></param>
        /// <returns></returns>
        public DataTable ImportExcelFile(string pathname)
        {
            HSSFWorkbook xssfworkbook;
            try
            {

                // The stream is closed once the workbook is loaded, so Run can later rename the
                // file.
                using (FileStream file = new FileStream(pathname, FileMode.Open, FileAccess.Read))
                {
                    xssfworkbook = new HSSFWorkbook(file);
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
            // Only the first sheet is read, and every row is treated as data, including a header
            // row if there is one.
            System.Collections.IEnumerator rows = xssfworkbook.GetSheetAt(0).GetRowEnumerator();
            DataTable table = new DataTable();
            table.Columns.Add("Email");
            table.Columns.Add("Mobile");
            while (rows.MoveNext())
            {

                HSSFRow row = (HSSFRow)rows.Current;
                DataRow dr = table.NewRow();
                ICell cell = row.GetCell(0);
                // Reading stops at the first row with no first cell, and the rows read so far are
                // returned. If rows 1 to 3 are filled, row 4 has no first cell and row 5 is
                // filled, the table holds 3 rows.
                if (cell == null)
                {
                    return table;
                }
                dr["Email"] = cell.ToString();
                // A missing mobile cell becomes "" rather than DBNull, which is what Run's
                // IsNullOrEmpty check expects.
                dr["Mobile"] = row.GetCell(1) == null ? "" : row.GetCell(1).ToString();

                table.Rows.Add(dr);
            }

            return table;
        }
    }

}
