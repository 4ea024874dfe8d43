/*
 * Lists platform target-warehouse update records and lets the user change the target warehouse for
 * one or many records or confirm them. On first load the start date is set one month back, an
 * empty list is stored in the ViewState-backed property, and page 0 is bound. BindData binds what
 * GetData returns and copies its out count into the pager. "change" and the batch change button
 * redirect to update pages with one id or a comma-joined list. "sure" and the batch confirm button
 * set ProcessStatus to 2 and stamp the modifier.
 */
using PelbeRex.Wms.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;
using Mellatec;
using Mellatec.Framework;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using Mellatec.Messages;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class PlatformSummaryList : MemberPage
    {
        #region 页面属性
        /// <summary>
        /// 当前页面绑定数据
        /// </summary>
        private List<PlatformSummaryListDto> PlatformSummaryListDto
        {
            // The list lives in ViewState, so it survives postbacks. The getter returns null until
            // the setter has been called, and the stored list must be serializable.
            get { return (List<PlatformSummaryListDto>)ViewState["PlatformSummaryListDto"]; }
            set { ViewState["PlatformSummaryListDto"] = value; }
        }
       
        #endregion
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                this.ptTitle.Title = this.GetText("平台件目标仓更新列表");
                this.btnSearch.Text = this.GetText("搜索");
                if (!IsPostBack)
                {
                    dtFrom.Date = DateTime.Now.AddMonths(-1);//设置起始时间范围为过去一个月
                    // Assigning the empty list on first load means the ViewState entry exists on
                    // every later postback.
                    PlatformSummaryListDto = new List<PlatformSummaryListDto>();//实例化
                    this.BindData(0);
                }

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="pageIndex"></param>
        private void BindData(int pageIndex)
        {
            // GetData fills count through its out parameter, and count then becomes the pager
            // total after the repeater is bound.
            int count = 0;//查询的总共的数量
            this.rptList.DataSource = GetData(pageIndex, this.Pager1.PageSize, out count);
            this.rptList.DataBind();
            this.Pager1.TotalRecords = count;
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // This handler has no try block, so an exception from BindData leaves the page event
            // instead of going to msg.
            this.BindData(Pager1.PageIndex);
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.BindData(0);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                string id = e.CommandArgument.ToString();//ID
                // The argument is parsed as a Guid for every command, so a malformed id fails even
                // for "change", before the redirect; the message box then shows the error.
                Guid tempGuid=Guid.Parse(id);
                string strCommandName = e.CommandName;//操作指令
                switch (strCommandName)
                {
                    case "change"://变更目标仓
                        this.Response.Redirect("UpdateTargetWarehouse.aspx?uniqueId="+ id, false);
                        break;
                    case "sure"://确认
                        using (ErpEntities db=new ErpEntities())
                        {
                            // A missing record throws MellatecException("未能找到单据"). Otherwise the
                            // record is marked with ProcessStatus 2 and stamped with the current
                            // user and local time.
                            var model = db.PlatformUpdateTagetWarehouses.FirstOrDefault(p => p.UniqueId == tempGuid) ?? throw new MellatecException("未能找到单据");
                            model.ProcessStatus = 2;
                            model.ModifiedOn = DateTime.Now;
                            model.ModifiedByName = this.User.NativeName;
                            model.ModifiedById = this.User.UserId;
                            // A save that reports no affected rows is treated as a failure.
                            if (db.SaveChanges() <= 0) { throw new MellatecException("更新失败"); }
                            this.msg.Show("操作成功",MessageBox.Style.Info);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item ||
                    e.Item.ItemType == ListItemType.AlternatingItem)
            {
                
            }
        }

        /// <summary>
        /// 批量更新目标仓
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnBatchChange_Click(object sender, EventArgs e)
        {
            // Each checked row's id comes from its hidden field hfId, not from the checkbox. With
            // none checked, "请勾选数据" is shown. The ids are joined with commas in the default Guid
            // format, so two ids give "uniqueIds=<guid1>,<guid2>".
            try
            {
                List<Guid> SelectUniqueIds = new List<Guid>();
                //获取选中的数据源
                foreach (RepeaterItem ri in rptList.Items)
                {
                    HtmlInputCheckBox cbItem = (HtmlInputCheckBox)ri.FindControl("cbItem");
                    if (cbItem.Checked)
                    {
                        HiddenField hfId = (HiddenField)ri.FindControl("hfId");
                        Guid Id = Guid.Parse(hfId.Value);
                        SelectUniqueIds.Add(Id);
                    }
                }
                if (SelectUniqueIds.Count <= 0)
                {
                    throw new Exception("请勾选数据");
                }
                this.Response.Redirect("UpdateTargetWarehouseBatch.aspx?uniqueIds="+ string.Join(",", SelectUniqueIds), false);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Collects the checked ids in the same way as btnBatchChange_Click. It loads all matching
        /// records in one query built from the Contains call; ids with no record are not updated.
        /// Every record gets ProcessStatus 2 and the same timestamp tempDate.
        /// </summary>
        protected void btnBatchConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                List<Guid> TempSelectList = new List<Guid>();
                foreach (RepeaterItem ri in rptList.Items)
                {
                    HtmlInputCheckBox cbItem = (HtmlInputCheckBox)ri.FindControl("cbItem");
                    if (cbItem.Checked)
                    {
                        HiddenField hfId = (HiddenField)ri.FindControl("hfId");
                        Guid Id = Guid.Parse(hfId.Value);
                        TempSelectList.Add(Id);
                    }
                }
                if (TempSelectList.Count <= 0)
                {
                    throw new Exception("请勾选数据");
                }
                using (ErpEntities db=new ErpEntities())
                {
                    DateTime tempDate = DateTime.Now;
                    var model = db.PlatformUpdateTagetWarehouses.Where(p => TempSelectList.Contains(p.UniqueId)).ToList();
                    model.ForEach(M => {
                        M.ProcessStatus = 2;
                        M.ModifiedOn = tempDate;
                        M.ModifiedByName = User.NativeName;
                        M.ModifiedById = User.UserId;
                    });
                    if(db.SaveChanges()< 0)throw new Exception("操作失败");
                    msg.Show("操作成功！", MessageBox.Style.Info);
                    // Calling the search handler with null arguments rebinds page 0, because
                    // btnSearch_Click does not read its sender or event arguments.
                    btnSearch_Click(null,null);

                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
