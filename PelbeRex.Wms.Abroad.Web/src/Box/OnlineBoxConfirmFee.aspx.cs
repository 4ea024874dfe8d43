/*
 * Lists box fee rows from a stored procedure one page at a time, filtered by date range, status,
 * and box or transfer number, and lets the user confirm checked pending boxes in a batch. Each
 * query keeps the fetched page in view state, and batch confirm looks up the checked repeater rows
 * in that stored page by box id. Confirming adds one operation record per box through the entity
 * context and saves them. It then publishes one fee message per box and reloads the first page.
 */
using Loda.Framework.Rabbit;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Api.Eto;
using Mellatec.Data.SqlClient;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.UI.Pages;

namespace PelbeRex.Wms.Abroad.Web.Box
{
    public partial class OnlineBoxConfirmFee : MemberPage
    {
        /// <summary>
        /// 当前查询的箱子号
        /// </summary>
        private List<ReturnListDto> ReturnListDto
        {
            // Backed by view state, so the list survives postbacks; the row type is marked
            // serializable for this. It holds only the last page fetched by GetList, not every
            // matching row.
            get => (List<ReturnListDto>)ViewState[nameof(ReturnListDto)];
            set => ViewState[nameof(ReturnListDto)] = value;
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                //检查是否具有当前页面的访问权限
                CheckRight(123);

                pgTitle.Title = GetText("优选电商箱子费用列表页面");

                // Defaults are set only on first load; on postback the controls keep the user's
                // input and ReturnListDto keeps the last page.
                if (!IsPostBack)
                {
                    BindStatus();
                    btnQuery.Text = GetText("查询");
                    // The default window runs from one month ago to now.
                    dpFrom.Date = DateTime.Now.AddMonths(-1);
                    dpTo.Date = DateTime.Now;
                    ReturnListDto = new List<ReturnListDto>();
                    BindData(0);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }

        }
        private void BindData(int pageIndex)
        {
            try
            {
                // Page size is fixed at 10 and passed to the procedure, which returns that page
                // plus the total count the pager uses for its page links.
                Pager1.PageSize = 10;
                Pager1.PageIndex = pageIndex;
                int total;
                var list = GetList(pageIndex, Pager1.PageSize, out total);
                rptClaim.DataSource = list;
                rptClaim.DataBind();
                Pager1.TotalRecords = total;
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Reads every filter straight from the page controls, calls the paging procedure, and
        /// returns one page; total comes from the procedure's output parameter.
        /// </summary>
        public List<ReturnListDto> GetList(int currentIndex, int pageSize, out int total)
        {
            total = 0;
            var fromDate = dpFrom.Date.Value;
            // One day is added to the To date, so a To date of the tenth is sent as the same time
            // on the eleventh.
            var toDate = dpTo.Date.Value.AddDays(1);
            // The status is sent as the display text of the selected option, such as 待确认, not as
            // its value 1 or 2.
            var selectedStatus = rblStatus.SelectedItem.Text;
            var boxNoFilter = txtBoxNO.Text.Trim();
            var transferNoFilter = txtTransferNO.Text.Trim();
            // Blank box or transfer number filters are sent as database null rather than an empty
            // string. The @total output parameter sits at index 7, the position read back after
            // the call, so reordering this array changes what is read as the total.
            SqlParameter[] paras = new[]{
            new SqlParameter("@currentIndex",currentIndex),
             new SqlParameter("@pageSize",pageSize),
            new SqlParameter("@fromDate",fromDate),
            new SqlParameter("@toDate",toDate),
            new SqlParameter("@selectedStatus",selectedStatus),
            new SqlParameter("@boxNoFilter",string.IsNullOrEmpty(boxNoFilter)?System.DBNull.Value:boxNoFilter),
            new SqlParameter("@transferNoFilter",string.IsNullOrEmpty(transferNoFilter)?System.DBNull.Value:transferNoFilter),
            new SqlParameter("@total",System.Data.SqlDbType.Int){Direction = ParameterDirection.Output}
            };
            List<ReturnListDto> resultObj = new List<ReturnListDto>();
            using (var erp = new ErpEntities())
            {
                DataTable dt = DB.GetData(DB.DataBase.ERP, "dbo.OnlineBoxConfirmFee_GetList", paras);
                // Output parameter values are filled in only after the procedure has run, so this
                // read must follow GetData.
                total = System.Convert.ToInt32(paras[7].Value);
                resultObj = dt.ToList<ReturnListDto>();
            }
            // Replacing the view state list here means batch confirm can only match rows from the
            // page last shown.
            ReturnListDto = resultObj;
            return resultObj;
        }
        protected void btnQuery_Click(object sender, EventArgs e)
        {
            BindData(0);
        }

        protected void rblStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is 待确认, as set in BindStatus, so the extra title shows only while pending
            // boxes are selected.
            if (rblStatus.SelectedIndex == 0)
            {
                pgTitleSelect.Visible = true;
            }
            else
            {
                pgTitleSelect.Visible = false;
            }
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            BindData(Pager1.PageIndex);
        }

        /// <summary>
        /// Confirms the checked rows that are still pending. If any box already has a confirmation
        /// record, the exception is thrown before SaveChanges, so nothing from the batch is saved
        /// or published.
        /// </summary>
        protected void btnBatchConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                List<ReturnListDto> newReturnListDto = new List<ReturnListDto>();
                foreach (RepeaterItem rptItem in rptClaim.Items)
                {

                    var cbItem = (HtmlInputCheckBox)rptItem.FindControl("cbItem");
                    if (cbItem.Checked)
                    {
                        var hfId = (HiddenField)rptItem.FindControl("hfId");
                        long selectId = long.Parse(hfId.Value);
                        //新的数组先保存需要提交处理的，防止报错
                        var targetBox = ReturnListDto.FirstOrDefault(m => m.BoxId == selectId);

                        // A row is kept only if it is in the stored page, still has status 待确认,
                        // and is not already collected, so a box id checked twice is confirmed
                        // once.
                        if (targetBox != null && targetBox.Status == "待确认" && newReturnListDto.FirstOrDefault(m => m.BoxId == selectId) == null)
                        {
                            newReturnListDto.Add(targetBox);
                        }
                    }
                }
                // Returns without any message when no row qualifies.
                if (newReturnListDto.Count <= 0) return;
                // One timestamp is shared by every record and message in this batch.
                var tempDate = DateTime.Now;
                //批量添加业务逻辑
                List<PSIFeeItemsEto> etoList = new List<PSIFeeItemsEto>();
                using (var db = new ErpEntities())
                {
                    var tempBoxSerialNos = newReturnListDto.Select(m => m.BoxSerialNo).ToList();

                    // Operation type 1 marks a confirmation. The query is deferred, so it runs
                    // against the database each time Count or Contains is called in the loop
                    // below. It sees only records already saved, not the ones added in this loop.
                    var hasOperationRecordsBoxNo = db.StockOutBoxesOperationRecords.Where(m => tempBoxSerialNos.Contains(m.BoxSerialNo) && m.OperationType == 1).Select(m => m.BoxSerialNo);

                    newReturnListDto.ForEach(M =>
                    {
                        // Throwing here aborts the whole batch: records added for earlier boxes
                        // stay unsaved and no message is sent.
                        if (hasOperationRecordsBoxNo.Count() > 0 && hasOperationRecordsBoxNo.Contains(M.BoxSerialNo))
                        {
                            throw new Exception($"箱子号{M.BoxSerialNo}已确认，请勿重复操作此箱子号");
                        }
                        db.StockOutBoxesOperationRecords.AddObject(new StockOutBoxesOperationRecord()
                        {
                            UniqueId = Guid.NewGuid(),
                            BoxSerialNo = M.BoxSerialNo,
                            OperationType = 1,
                            CreatedOn = tempDate,
                            CreatedById = User.UserId,
                            CreatedByName = User.NativeName,
                            DeletionStateCode = 0
                        });
                        // Each message carries four fee lines in USD, and a missing amount is sent
                        // as 0.
                        etoList.Add(new PSIFeeItemsEto()
                        {
                            TransferNO = M.TransferNo,
                            StockOutDetailUniqueId = M.StockOutDetailUniqueId,
                            BoxSerialNo = M.BoxSerialNo,
                            FeeType = 1,
                            CreatedByName = User.NativeName,
                            CurrentOptionDate = tempDate,
                            FeeItemsInfo = new List<FeeItemsInfo>()
                            {
                                new FeeItemsInfo(){FeeItemCnName="国内叉车费",FeeItemAmount=M.CNForkliftFee??0,FeeItemCurrencyCode="USD"},
                                new FeeItemsInfo(){FeeItemCnName="国外叉车费",FeeItemAmount=M.KHForkliftFee??0,FeeItemCurrencyCode="USD"},
                                new FeeItemsInfo(){FeeItemCnName="国际运费",FeeItemAmount=M.ShouldIncomeCN2THFreightAmount??0,FeeItemCurrencyCode="USD"},
                                new FeeItemsInfo(){FeeItemCnName="本地运费",FeeItemAmount=M.ShouldIncomeTH2THFreightAmount??0,FeeItemCurrencyCode="USD"}
                            }
                        });
                    });
                    // Records are saved before any message is published, so a save failure stops
                    // the batch before any fee message goes out.
                    var addCount = db.SaveChanges();
                    if (addCount < 0) throw new Exception("操作失败");
                    if (etoList.Count > 0)
                    {
                        var publisher = new RabbitProducerBuilder()
                       .SetExchange(Mellatec.Api.RabbitMqExchangeAndKeyConst.ERPAndPSIMessageConstant.ERPAndPSIExchange)
                       .SetRoutingKey(Mellatec.Api.RabbitMqExchangeAndKeyConst.ERPAndPSIMessageConstant.PushFeeItemsKey)
                       .Build();
                        // One message is published per box, serialized as JSON, and each payload
                        // is written to the log.
                        etoList.ForEach(M =>
                        {
                            var json = Newtonsoft.Json.JsonConvert.SerializeObject(M);
                            publisher.PublishMessage(json);
                            Instance.Info($"电商箱子:ERP已执行推送【预估费用】节点操作，数据【{json}】");
                        });
                    }
                    msg.Show("保存成功");
                    // Reloads page one with the current filters.
                    BindData(0);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void rptClaim_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
        }
        /// <summary>
        /// The options carry values 1 and 2, but GetList sends the option text, so the texts are
        /// what reach the stored procedure.
        /// </summary>
        void BindStatus()
        {
            var status = new List<ListItem>()
            {
                new ListItem("待确认","1"),
                new ListItem("已确认","2"),
            };
            rblStatus.DataSource = status;
            rblStatus.DataTextField = "Text";
            rblStatus.DataValueField = "Value";
            rblStatus.DataBind();
            rblStatus.RepeatDirection = RepeatDirection.Horizontal;
            // Selecting the first option means the first query filters on 待确认.
            rblStatus.SelectedIndex = 0;
        }
    }
    /// <summary>
    /// Marked serializable so lists of it can be kept in view state; GetList fills it from the
    /// procedure's data table.
    /// </summary>
    [Serializable]
    public class ReturnListDto
    {
        public Int64 BoxId { get; set; }
        public string BoxSerialNo { get; set; }
        public string TransferNo { get; set; }
        public Guid StockOutDetailUniqueId { get; set; }
        public string Status { get; set; }
        public DateTime CreateOn { get; set; }
        public string CustomerCode { get; set; }
        public decimal? BoxCost { get; set; }
        public decimal? BoxFreight { get; set; }
        public decimal? BoxGoodPayment { get; set; }
        public decimal? CNForkliftFee { get; set; }
        public decimal? KHForkliftFee { get; set; }
        public decimal? ShouldIncomeCN2THFreightAmount { get; set; }
        public decimal? ShouldIncomeTH2THFreightAmount { get; set; }
    }
}
