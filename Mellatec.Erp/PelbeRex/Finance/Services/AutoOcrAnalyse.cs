/*
 * Runs OCR on the receipt images of pending balance audits and stores the text it reads. Run
 * selects audits of one account in a fixed creation window that are at status 2, have no
 * transaction number and have no ImageAnalysisRecords row. For each audit, it reads the image
 * bytes from AccountDoc through the Link stream id, or falls back to the stored ImgUrl. It sends
 * the image to BaiduOcrService.GeneralBasic and saves the raw response, a cleaned numbered word
 * list and the joined text. A failure on one row is reported and skipped, and a failure outside
 * the loop is reported with its stack trace.
 */
using Mellatec.Server.Services.Contracts;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mellatec.Data.SqlClient;
using System.ComponentModel;
using Mellatec.Data;
using Aliyun.OSS;
using System.Security.Cryptography;
using System.Net.Mail;
using PelbeRex.Finance.Core;
using Newtonsoft.Json;
using Mellatec.Api.Enums;
using Mellatec.Api.Domain.Finance;
using System.Data;
using static System.Net.Mime.MediaTypeNames;//Application类

namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// ocr解析
    /// </summary>
    public class AutoOcrAnalyse : IAsyncWorker
    {
        public string Description
        {
            get { throw new NotImplementedException(); }
        }
        public TimeSpan EndTime
        {
            get { return new TimeSpan(24, 0, 0); }
        }
        public TimeSpan FromTime
        {
            get { return new TimeSpan(7, 0, 0); }
        }
        public string GroupName
        {
            get { return "tpSysRedis"; }
        }
        public int IntevalSecondes
        {
            // The worker runs every second, and because each analysed audit gains a record, the
            // next run selects only those still pending.
            get { return 1; }
        }
        public string Name
        {
            get { return "临时图片解析"; }
        }
        BackgroundWorker _bw;
        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }
        /// <summary>
        /// Matches the 8-4-4-4-12 hex layout without regard to case;
        /// "3F2504E0-4F89-11D3-9A0C-0305E82C3301" passes, while braces or missing dashes fail.
        /// </summary>
        private bool IsGuidByReg(string strSrc)
        {
            Regex rg = new Regex("^[A-F0-9]{8}(-[A-F0-9]{4}){3}-[A-F0-9]{12}$", RegexOptions.IgnoreCase);
            return (rg.IsMatch(strSrc));
        }
        public void Run(BackgroundWorker bw)
        {
            try
            {
                _bw = bw;
                using (ErpEntities erp = new ErpEntities())
                {
                    //查询近期待确认的记录
                    var sql = @"SELECT  a.SerialId,a.DealNumber,a.AccountNo,a.Link,a.UniqueId
                    FROM balance.BalanceAduit AS a
                    LEFT JOIN dbo.ImageAnalysisRecords AS b ON a.UniqueId=b.BussinessId
                    WHERE StatusId=2 AND a.CreatedOn>='2021-01-01' AND a.CreatedOn<'2021-01-09'
                    AND IncomeTypeId=1 AND IncomeModeId=2 AND TransactionNo IS NULL
                    AND b.UniqueId IS NULL AND a.AccountNo='000497299'";
                    // The LEFT JOIN combined with b.UniqueId IS NULL keeps only audits that have
                    // no analysis record yet.
                    var dt = DB.GetData(sql, DB.DataBase.ErpWrite);
                    // The total and the index feed only the progress messages, and the index
                    // starts at 1.
                    int totals = dt.Rows.Count;
                    int index = 1;
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            // A value that does not parse as a Guid throws, and the row catch
                            // reports it as a failed parse.
                            var uniqueid = Guid.Parse(dr["UniqueId"].ToString());
                            string strBase64 = "";
                            var ocrAnalyse = from a in erp.ImageAnalysisRecords where a.BussinessId == uniqueid select a;
                            // This repeats the SQL check in case a record has been added since the
                            // table was read.
                            if (ocrAnalyse.FirstOrDefault() == null)
                            {
                                StringBuilder sb = new StringBuilder();
                                if (!string.IsNullOrEmpty(dr["Link"].ToString()))
                                {
                                    // Link is parsed as a Guid before formatting, so only a
                                    // well-formed id reaches the SQL text.
                                    sb.AppendFormat("SELECT [stream_id],[file_stream] FROM [dbo].[AccountDoc] WITH(READCOMMITTEDLOCK) where stream_id='{0}'", Guid.Parse(dr["Link"].ToString()));
                                    DataTable docTable = DB.GetData(sb.ToString(), DB.DataBase.CaichenWrite);
                                    if (docTable != null && docTable.Rows.Count > 0)
                                    {
                                        strBase64 = Convert.ToBase64String((byte[])docTable.Rows[0]["file_stream"]);
                                    }
                                }
                                else
                                {
                                    // When no Link is set, ImgUrl is passed unchanged as the OCR
                                    // input.
                                    var imageinfo = erp.BalanceAudit2ImageInfos.FirstOrDefault(p => p.BalanceAuditUniqueId == uniqueid);
                                    if (imageinfo != null)
                                    {
                                        strBase64 = imageinfo.ImgUrl;
                                    }
                                }

                                // With no image found, nothing is saved and the index stays the
                                // same, so the audit is selected again on the next run.
                                if (!string.IsNullOrEmpty(strBase64))
                                {
                                    string result = BaiduOcrService.GeneralBasic(strBase64);
                                    var ocrResult = JsonConvert.DeserializeObject<PelbeRex.Finance.Core.BaiduRoot>(result);
                                    var list_re = ocrResult.words_result;
                                    List<OcrData> keyValues = new List<OcrData>();
                                    // The counter numbers the keys word1, word2 and so on, in the
                                    // order the response lists them.
                                    int i = 0;
                                    StringBuilder sb_value = new StringBuilder();
                                    foreach (var str in list_re)
                                    {
                                        i++;
                                        OcrData oc = new OcrData();
                                        oc.Key = "word" + i.ToString();
                                        // Example: "Ref.No. 12 34" loses its spaces and becomes
                                        // "Ref.No.1234", and removing the prefix leaves "1234".
                                        oc.Value = str.words.Trim().Replace(" ", "").Replace("Ref.Nd.", "").Replace("Ref.No.", "").Replace("TransactionS/N：", "").Replace("TID：", "");
                                        // The joined text keeps each raw line followed by a space,
                                        // so "A" and "B" give "A B ".
                                        sb_value.Append(str.words + " ");
                                        keyValues.Add(oc);
                                    }
                                    var jsonvalue = JsonConvert.SerializeObject(keyValues);
                                    ImageAnalysisRecord image = new ImageAnalysisRecord();
                                    image.UniqueId = Guid.NewGuid();
                                    image.TypeId = 1;//ocr
                                    image.BussinessId = uniqueid;
                                    image.JsonContext = result;
                                    image.JsonValue = jsonvalue;
                                    // ValueStr stays unset when the response held no words.
                                    if (!string.IsNullOrEmpty(sb_value.ToString()))
                                    {
                                        image.ValueStr = sb_value.ToString();
                                    }
                                    image.OperationTime = DateTime.Now;
                                    image.OperationByName = "system";
                                    image.SourceId = 1;
                                    image.IsSystem = true;
                                    erp.ImageAnalysisRecords.AddObject(image);
                                    // A success message is reported only when the save wrote at
                                    // least one row.
                                    int result_c = erp.SaveChanges();
                                    if (result_c > 0)
                                    {
                                        _bw.ReportProgress(100, string.Format("total:{0},当前index:{1},BussinessId:{2}，解析成功", totals, index, uniqueid));
                                    }

                                    // The index counts only rows that reached OCR.
                                    index++;
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // The message carries the index of the last row counted, and the loop
                            // moves on to the next row.
                            _bw.ReportProgress(100, string.Format("total:{0},当前index:{1}，解析失败", totals, index));
                            continue;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // This catches failures outside the row loop, such as the SQL query or the
                // context, and reports them at 4 percent.
                _bw.ReportProgress(4, ex.Message + "," + ex.StackTrace);
            }
            // The end message is reported both after a normal finish and after the outer catch.
            _bw.ReportProgress(60, "执行结束");
        }
    }
}
