/*
 * Checks right 88 on every request and handles one save action. The save requires non-blank
 * customer code, express number and item name, stopping at the first blank one with its own
 * message. It then turns the customer code into a CustomerId and passes that, the form values, the
 * current user and a picture table to dbo.OperActionClaimUnownedPackages. The first table the
 * procedure returns decides whether a failure or a success message is shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Api.Response.Admin;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.UI.WebControls;
using Button = Mellatec.Web.UI.WebControls.Button;

namespace PelbeRex.Wms.Abroad.Web.Package {
    /// <summary>
    /// Assigns an unowned incoming parcel to an existing customer by calling a stored procedure.
    /// </summary>
    public class ClaimUnownedPackages : Mellatec.Web.UI.Pages.MemberPage {
        protected PageTitle pgTitle;
        protected MessageBox msg;
        protected TextBox txtExpressNo;
        protected TextBox txtRemark;
        protected Button btnSave;
        protected TextBox txtCustomerCode;
        protected TextBox txtProductName;
        protected void Page_Load(object sender, EventArgs e) {
            // Every request needs right 88.
            CheckRight(88);
        }

        protected void btnSave_Click(object sender, EventArgs e) {
            try {
                AvoidRefresh();
                // Values are trimmed before the check, so a field holding only spaces counts as
                // blank.
                if (string.IsNullOrEmpty(txtCustomerCode.Text.Trim())) {
                    msg.Show("客户代号不能为空", MessageBox.Style.Error);
                    return;
                }

                if (string.IsNullOrEmpty(txtExpressNo.Text.Trim())) {
                    msg.Show("快递单号不能为空", MessageBox.Style.Error);
                    return;
                }

                if (string.IsNullOrEmpty(txtProductName.Text.Trim())) {
                    msg.Show("物品名称不能为空", MessageBox.Style.Error);
                    return;
                }
                // Only the id leaves this block; the context is disposed before the procedure
                // runs, so the lookup and the claim are separate database calls.
                long CustomerId;
                using (var context = new ErpEntities()) {
                    // Soft-deleted customers (DeletionStateCode other than 0) cannot receive
                    // parcels. Unlike the box page, the full code, prefix included, is entered
                    // here.
                    var customer = context.Customers.FirstOrDefault(m => m.DeletionStateCode == 0 && m.CustomerCode == txtCustomerCode.Text.Trim());
                    if (customer == null) {
                        msg.Show("客户代号在系统中找不到，请检查！", MessageBox.Style.Error);
                        return;
                    }

                    CustomerId = customer.CustomerId;
                }

                // An empty table with one ExpressPic column is passed as the picture list; its
                // columns must match the procedure's table type.
                DataTable dt = new DataTable();
                dt.Columns.Add("ExpressPic");

                
                DataSet ds = new DataSet();
                System.Data.SqlClient.SqlParameter[] parameters = {
                    new System.Data.SqlClient.SqlParameter("@ExpressNo", SqlDbType.NVarChar),
                    new System.Data.SqlClient.SqlParameter("@CustomerId", SqlDbType.BigInt),
                    new System.Data.SqlClient.SqlParameter("@PackageName", SqlDbType.NVarChar), 
                    new System.Data.SqlClient.SqlParameter("@OperUserId", SqlDbType.BigInt),
                    new System.Data.SqlClient.SqlParameter("@OperUserName", SqlDbType.NVarChar),
                    new System.Data.SqlClient.SqlParameter("@udt_ExpressPicList", SqlDbType.Structured),
                    new System.Data.SqlClient.SqlParameter("@Remark", SqlDbType.NVarChar)
                };
                // Values are set by position, so each index must match the order of the parameter
                // array above.
                parameters[0].Value = txtExpressNo.Text.Trim();
                parameters[1].Value = CustomerId;
                parameters[2].Value = txtProductName.Text.Trim();
                parameters[3].Value = User.UserId;
                parameters[4].Value = User.NativeName;
                // The picture list sent here has no rows, only the column defined above.
                parameters[5].Value = dt;
                parameters[6].Value = txtRemark.Text.Trim();
                // The procedure runs against the Erp database, and its outcome is read from the
                // returned data set rather than from an exception.
                ds = Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.Erp, "dbo.OperActionClaimUnownedPackages", parameters);
                DataTable result = ds.Tables[0];
                // If the first table is null, the status check is skipped and the success message
                // below is shown.
                if (result != null) {
                    OperResultValueResponse operResult = result.ToEntity<OperResultValueResponse>();
                    // An OkStaus of 1 means the procedure refused; its message and error code are
                    // shown.
                    if (operResult.OkStaus == 1) {
                        // Returning here keeps the success message from replacing the failure
                        // text.
                        msg.Show("操作失败！【" + operResult.Message + " " + operResult.StatusErrorcode + "】", MessageBox.Style.Stop);
                        return;
                    }
                }

                msg.Show("操作成功！", MessageBox.Style.Message);
            }
            catch (Exception ext) {
                // Any exception, from the customer lookup or the procedure call, ends the save
                // with only its message shown.
                msg.Show(ext.Message);
            }
        }
    }
}
