/*
 * Lets a user assign a picker to the transnational express order named by the id query string. On
 * first load it lists eligible users from the passport database, optionally limited to the
 * warehouse in the wareId query string. Saving checks that the order is still in the Picking
 * status, that a user is chosen and that the chosen user is not the current one. It then stores
 * the new picker, logs the old and new names, and reloads the parent page through a script.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using OrderStatus = PelbeRex.Wms.Core.TransnationalExpressStatu;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// 海外分配品管
    /// </summary>
    public partial class AbroadChoseQc : Mellatec.Web.UI.Pages.MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                this.button.Text = GetText("保存");
                if (!IsPostBack)
                {
                    BindQc();
                }
            }
            catch (Exception ex)
            {
                // Errors on load are rethrown as a new Exception holding only the message, instead
                // of being shown through msg as the save handler does.
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// 绑定品管
        /// </summary>
        private void BindQc()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Lists users tied to the given template id who are not deleted and have status 3,
            // leaving out two fixed user ids. The join to User2Warehouses yields one row for each
            // warehouse a user is linked to.
            sb.AppendFormat(@"SELECT b.UserID,b.NativeName FROM PelbeRex_Passport.[SSO].[User2Templates] AS a
                                  INNER JOIN PelbeRex_Passport.[SSO].[Users] AS b ON a.UserId =b.UserID
                                  INNER JOIN PelbeRex_Passport.dbo.User2Warehouses AS c ON b.UserID=c.UserId
                                  WHERE   TemplateId=1160002130 AND b.UserID NOT IN (1090002519,1090000032) AND b.DeletionStateCode=0 AND b.UserStatusId=3  ");
            // Without wareId, users from any warehouse are listed. With it, long.Parse throws on a
            // non-numeric value, and the number is appended into the SQL text.
            if (!string.IsNullOrEmpty(Request.QueryString["wareId"]))
            {
                long wareId = long.Parse(Request.QueryString["wareId"]);
                sb.AppendFormat(" AND c.WarehouseId={0}", wareId);
            }
            // Grouping collapses the per-warehouse rows, so each user appears once in the list.
            sb.AppendFormat(" group by b.UserID,b.NativeName");
            var dt = Mellatec.Data.SqlClient.DB.GetData(sb.ToString(), Mellatec.Data.SqlClient.DB.DataBase.MellatecPassport);
            this.rblStorage.DataSource = dt;
            this.rblStorage.DataTextField = "NativeName";
            this.rblStorage.DataValueField = "UserID";
            this.rblStorage.DataBind();
        }

        protected void button_Click(object sender, EventArgs e)
        {
            try
            {
                using (Mellatec.Data.SqlClient.ErpEntities db = new Mellatec.Data.SqlClient.ErpEntities())
                {
                    // A missing or non-numeric id throws here, and the error is shown through msg.
                    long id = long.Parse(Request.QueryString["id"]);
                    var model = db.TransnationalExpressOrders.FirstOrDefault(p => p.TransnationalId == id);
                    if (model != null)
                    {
                        // Assignment is allowed only while the order is in the Picking status. Any
                        // other status aborts before anything changes.
                        if (model.StatuId != (byte)OrderStatus.Picking)
                        {
                            throw new Exception("该单已经拣货，请勿分配拣货员了");
                        }
                        if(string.IsNullOrEmpty(rblStorage.SelectedValue))
                        {
                            throw new Exception("请选择拣货员");
                        }
                        long pickUpId = long.Parse(rblStorage.SelectedValue);
                        // Compares the choice with the signed-in user's id, so users cannot assign
                        // the order to themselves.
                        if (pickUpId == User.UserId)
                        {
                            throw new Exception("配送单不能给自己账号分配单");
                        }
                        string oldPickUpName = string.Empty;
                        string newPickUpName = string.Empty;
                        // The previous name is captured before it is overwritten, so the log line
                        // can record both the old and the new picker.
                        oldPickUpName = model.AssignedPickUpName;
                        model.AssignedPickUpId = pickUpId;
                        model.AssignedPickUpName = rblStorage.SelectedItem.Text;
                        model.AssignedPickUpOn = DateTime.Now;
                        model.ModifiedOn = DateTime.Now;
                        model.ModifiedByName = User.NativeName;
                        model.ModifiedById = User.UserId;
                        newPickUpName = model.AssignedPickUpName;
                        // Logging and the reload script run only when SaveChanges reports changed
                        // rows. If it reports none, the page writes nothing.
                        if (db.SaveChanges() > 0)
                        {
                            // 增加分配日志
                            Mellatec.Trace.ServerSide.Instance.Info(String.Format("配送单：{0}，旧的拣货员：{1}，新的拣货员：{2}，分配人：{3}",model.OrderNo,oldPickUpName,newPickUpName,User.NativeName));
                            Response.Write("<script>alert('分配拣货员成功');parent.location.reload();</script>");
                        }
                    }
                    else
                    {
                        // A missing order is reported through the same catch as the other checks.
                        throw new Exception("未找到配送单");
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

    }
}
