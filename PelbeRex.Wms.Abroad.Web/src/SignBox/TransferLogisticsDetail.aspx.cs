/*
 * Shows every printed-box detail row for one box serial number taken from the request, and whether
 * each row has been loaded onto a transfer. On the first request, BindDataList reads the detail
 * rows for that serial. It then looks up matching type-10 collect records, joined to card records
 * to get their serial numbers, and marks rows with no match as missing. The repeater lists missing
 * rows first, and rptCollect_ItemDataBound colours their three codes red. Any exception during
 * load or item binding is shown through the msg control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.WebControls;
using PelbeRex.Wms.Core;
using System.Web.UI.WebControls;
using System.Web.UI;
using Mellatec.Passport.Services;
using PelbeRex.Wms.Services;
using Mellatec.Web.UI.Pages;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransferLogisticsDetail : MemberPage
    {
        /// <summary>
        /// Row model bound to rptCollect; each row starts as loaded ("已装车") until BindDataList
        /// finds no loading record for it.
        /// </summary>
        private class DataDto
        {
            /// <summary>
            /// 物流件
            /// </summary>
            public Guid BusinessUniqueId { get; set; }
            /// <summary>
            /// True when no type-10 collect record matched this row's UniqueId; it drives both the
            /// sort order and the red text.
            /// </summary>
            public Boolean IsMissing { get; set; }
            /// <summary>
            /// 前段打印箱码
            /// </summary>
            public string BoxNo { get; set; }
            /// <summary>
            /// 前段打小包码
            /// </summary>
            public string ChildOneNo { get; set; }
            /// <summary>
            /// 前端打揽件码
            /// </summary>
            public string ChildTwoNo { get; set; }
            /// <summary>
            /// 装车号
            /// </summary>
            public string TransferNo { get; set; }
            /// <summary>
            /// 提示信息
            /// </summary>
            public string TipMessage { get; set; } = "已装车";
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Binding runs only on the first request, not on postbacks.
                if (!IsPostBack)
                {
                    BindDataList();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        public void BindDataList()
        {
            // An empty or absent BoxSerialNo leaves the repeater unbound and shows no error.
            if (!string.IsNullOrEmpty(Request["BoxSerialNo"]))
            {
                List<DataDto> DataList = new List<DataDto>();
                using (var db = new ErpEntities())
                {
                    string BoxSerialNo = Request["BoxSerialNo"] ?? throw new MellatecException("URL连接格式错误");
                    DataList = db.StockInOrderPrintBoxDetails.Where(m => m.BoxSerialNo == BoxSerialNo).Select(m => new DataDto()
                    {
                        BusinessUniqueId = m.UniqueId,
                        BoxNo = m.BoxSerialNo,
                        ChildOneNo = m.PringBoxNo,
                        ChildTwoNo = m.PrintCollectNo
                    }).ToList();
                    // An unknown serial is reported through msg instead of rendering an empty
                    // list.
                    if (DataList.Count == 0)
                    {
                        throw new MellatecException($"【{BoxSerialNo}】系统无法找到物流件信息");
                    }
                    var sourceUniques = DataList.Select(m => m.BusinessUniqueId);

                    // Only link records with TypeId 10 count as loaded. Distinct removes repeated
                    // (collect, serial) pairs, but a collect linked to two different card serials
                    // still yields two entries.
                    var logisticsList = db.StockOutCollect2AbroadCardRecords
                       .Where(m => sourceUniques.Contains(m.CollectUniqueId) && m.TypeId == 10)
                       .Join(db.AbroadStockOutCardRecords, m => m.RecordId, m => m.UniqueId, (m, n) => new { m.CollectUniqueId, n.SerialNo }).Distinct().ToList();
                    var CollectUniques = logisticsList.Select(m => m.CollectUniqueId);

                    // Ids with no link record; for example, rows A, B and C with only A and C
                    // linked give [B].
                    var noExistList = sourceUniques.Except(CollectUniques).ToList();
                    DataList.ForEach(M =>
                    {
                        // Takes the first matching serial, so a row linked to several card records
                        // shows only one of them; unmatched rows get null.
                        M.TransferNo = logisticsList.FirstOrDefault(m => m.CollectUniqueId == M.BusinessUniqueId)?.SerialNo;
                        M.IsMissing = false;
                        if (noExistList.Contains(M.BusinessUniqueId))
                        {
                            M.IsMissing = true;
                            M.TipMessage = "未装车";
                        }
                    });
                    // Missing rows sort first because true orders above false, then rows sort by
                    // transfer number; missing rows all have a null TransferNo.
                    rptCollect.DataSource = DataList.OrderByDescending(m=>m.IsMissing).ThenBy(m=>m.TransferNo);
                    rptCollect.DataBind();
                }
            }
        }

        protected void rptCollect_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            try
            {
                // Header, footer and separator items carry no DataDto, so only data rows are
                // styled.
                if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
                {
                    LinkButton lbnBoxNo = e.Item.FindControl("lbnBoxNo") as LinkButton;
                    LinkButton lbnChildOneNo = e.Item.FindControl("lbnChildOneNo") as LinkButton;
                    LinkButton lbnChildTwoNo = e.Item.FindControl("lbnChildTwoNo") as LinkButton;
                    DataDto M = e.Item.DataItem as DataDto;
                    if (M.IsMissing)
                    {
                        lbnBoxNo.ForeColor = System.Drawing.Color.Red;
                        lbnChildOneNo.ForeColor = System.Drawing.Color.Red;
                        lbnChildTwoNo.ForeColor = System.Drawing.Color.Red;
                    }
                    lbnBoxNo.Text = M.BoxNo;
                    lbnChildOneNo.Text = M.ChildOneNo;
                    lbnChildTwoNo.Text = M.ChildTwoNo;
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
