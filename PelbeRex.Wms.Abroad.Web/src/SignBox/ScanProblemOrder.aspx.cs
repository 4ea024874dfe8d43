/*
 * Marks a cross-border express order as a problem item. The operator enters its order number,
 * picks a reason and may add a remark. btnSave_Click then moves the order from status 12 to 21,
 * clears its RecordId and adds an operation record of type 21, all committed by one SaveChanges
 * call. Validation failures are thrown as exceptions and shown through msg.
 */
using System;
using System.Linq;
using System.Text;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;


namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class ScanProblemOrder : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
			try
			{
			ptTitle.Title = GetText("扫描问题件");
			txtOrderNo.Focus();
			}
			catch (Exception ex)
			{
			msg.ShowException(ex);
			}
        }
			
      

        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (ErpEntities context = new ErpEntities())
                {
                    // Blank or whitespace-only input is rejected before any query runs.
                    if(string.IsNullOrEmpty(txtOrderNo.Text.Trim()))
                    {
                        throw new Exception("配送单号不能为空");
                    }
                    var orderNo = txtOrderNo.Text.Trim();
                    var expressOrder = context.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == orderNo);
                    if (expressOrder == null)
                    {
                        throw new Exception("找不到该单号");
                    }
                    // Only orders at status 12 are accepted, so scanning the same order a second
                    // time fails because the first save moved it to 21.
                    if (expressOrder.StatuId != 12)
                    {
                        throw new Exception("已装车待派件才能操作此按钮");
                    }
                    var strRemark = new StringBuilder();
                    // The remark is the order-number prefix followed directly by the operator's
                    // text with no separator, e.g. order X1 with remark "damaged" ends in
                    // "X1damaged".
                    strRemark.Append("配送单号："+expressOrder.OrderNo);
                    if (!string.IsNullOrEmpty(txtRemark.Text.Trim()))
                    {
                        strRemark.Append(txtRemark.Text.Trim());
                    }
                    expressOrder.StatuId = 21;
                        
                    expressOrder.RecordId =null;
                    var orderOptionRecord = new TransnationalOrderOperationRecord();
                    orderOptionRecord.UniqueId = Guid.NewGuid();
                    orderOptionRecord.TransnationalId = expressOrder.TransnationalId;
                    orderOptionRecord.TypeId = 21;
                    orderOptionRecord.OperationTime = DateTime.Now;
                    orderOptionRecord.OperationById = User.UserId;
                    orderOptionRecord.OperationByName = User.NativeName;
                    // Byte.Parse throws when the selected reason value is empty or outside 0–255,
                    // which lands in the catch before anything is saved.
                    orderOptionRecord.ReasonId = Byte.Parse(ddlReason.SelectedValue);
                    orderOptionRecord.Remark=strRemark.ToString();
                    context.TransnationalOrderOperationRecords.AddObject(orderOptionRecord);
                    // SaveChanges commits the status change and the new operation record together;
                    // the form is reset only when at least one row was written.
                    if (context.SaveChanges() > 0)
                    {
                        msg.Show("保存成功");
                        txtRemark.Text = "";
                        txtOrderNo.Focus();
                        txtOrderNo.Text = "";
                        ddlReason.SelectedIndex = 0;
                    }
                    else
                    {
                     msg.Show("保存失败");   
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
