/*
 * Moves recharge audit vouchers from file rows in AccountDoc into object storage and keeps the
 * returned URL. Each run takes one batch of audit rows with no image record, reloads each row
 * through the entity context, and checks again that it has no image. It then reads the file bytes
 * by stream_id, uploads them under the customer id and saves a BalanceAudit2ImageInfos row
 * pointing at the URL. Rows are saved one at a time, so work already done survives a later
 * failure.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using PelbeRex.CustomerAPI.BLL;

namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// 迁移客户充值审核凭证
    /// </summary>
    public class SystemUpdateCustomerBalanceAuditImg : IAsyncWorker
    {
        /// <summary>
        /// Set at the start of Run; before the first run the BackgroundWorker property returns
        /// null.
        /// </summary>
        private BackgroundWorker _bw;
        public BackgroundWorker BackgroundWorker { get { return _bw; } }

        public string Description
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        public TimeSpan EndTime
        {
            // Together with FromTime 00:00 the window covers the whole day.
            get { return new TimeSpan(23, 59, 59); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(0, 0, 0); }
        }

        public string GroupName
        {
            get { return string.Empty; }
        }

        public int IntevalSecondes
        {
            // Ten seconds between runs lets the 1000-row batches clear a large backlog fast.
            get { return 10; }
        }

        public string Name
        {
            get { return "客户充值审核图片迁移"; }
        }

        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            using (var entities = new ErpEntities())
            {
                // One uploader instance serves every row in the batch.
                var aoss = new AiLYunOssManage();
                var builder = new StringBuilder();
                // Takes at most 1000 audit rows with a link to a stored file and no image record,
                // oldest first, so a backlog is cleared over many runs ten seconds apart.
                builder.Append(@"SELECT TOP 1000 a.SerialId,a.CustomerId,a.DealNumber,a.Link,a.StatusId,a.OriginalAmount,a.OperationTime
                                    FROM balance.BalanceAduit AS a
                                    left JOIN balance.BalanceAudit2ImageInfos AS b ON a.UniqueId=b.BalanceAuditUniqueId
                                    WHERE b.UniqueId IS NULL  AND a.Link!=''
                                    AND EXISTS (SELECT 1 FROM [dbo].[AccountDoc] AS d WHERE d.stream_id=a.Link)
                                    and a.createdon>'2021-1-01'

                                    ORDER BY a.CreatedOn");

                var sql = builder.ToString();
                var Auditdt = Mellatec.Data.SqlClient.DB.GetData(sql);

                // Reports the batch size, at most 1000 rows.
                _bw.ReportProgress(1, $"找到{Auditdt.Rows.Count}等待升级的已入账数据");

                foreach (System.Data.DataRow dr in Auditdt.Rows)
                {
                    var serialId = Convert.ToInt64(dr["SerialId"].ToString());

                    // Reloaded through the context to get UniqueId and Link; a row no longer found
                    // is skipped.
                    var checkBalance = entities.BalanceAduits.FirstOrDefault(p => p.SerialId == serialId);
                    if (checkBalance != null)
                    {
                        // Checked again because an image record may have been added after the
                        // batch query ran; such rows are skipped.
                        var ImgListModel = entities.BalanceAudit2ImageInfos.FirstOrDefault(p => p.BalanceAuditUniqueId == checkBalance.UniqueId);
                        if (ImgListModel == null)
                        {
                            var strbuilder = new StringBuilder();
                            if (!string.IsNullOrEmpty(checkBalance.Link))
                            {
                                // Doubling single quotes keeps a link that contains one inside the
                                // string literal.
                                strbuilder.AppendFormat(@"SELECT [stream_id],[file_stream] FROM [dbo].[AccountDoc] WITH(READCOMMITTEDLOCK) where stream_id='{0}'", checkBalance.Link.Replace("'", "''"));
                                var Linkdt = Mellatec.Data.SqlClient.DB.GetData(strbuilder.ToString());
                                // A link with no stored file leaves no image record; such rows are
                                // left out of the query above.
                                if (Linkdt != null && Linkdt.Rows.Count > 0)
                                {
                                    // No try/catch surrounds the loop, so a failed cast or upload
                                    // here stops the remaining rows of this batch.
                                    byte[] file_stream = (byte[])Linkdt.Rows[0]["file_stream"];
                                    // The bytes are uploaded under the customer id, and the
                                    // returned URL becomes the stored image link.
                                    var link = aoss.PutObjectGetUrl(checkBalance.CustomerId, file_stream);

                                    // Its BalanceAuditUniqueId is what the batch query's left join
                                    // tests, so this audit row drops out of later batches.
                                    var Img = new BalanceAudit2ImageInfos()
                                    {
                                        UniqueId = Guid.NewGuid(),
                                        BalanceAuditUniqueId = checkBalance.UniqueId,
                                        ImgUrl = link
                                    };
                                    entities.BalanceAudit2ImageInfos.AddObject(Img);
                                    // Saving per row keeps earlier rows done even if a later row
                                    // throws; the success message appears only when the save
                                    // writes.
                                    if (entities.SaveChanges() > 0)
                                    {
                                        _bw.ReportProgress(1, $"流水号：{checkBalance.DealNumber} 迁移成功。");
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
