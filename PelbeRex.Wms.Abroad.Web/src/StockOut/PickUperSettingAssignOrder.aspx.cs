/*
 * Keeps track of which users are assigned as pickers for two assignment types in warehouse 6.
 * BindPerson loads candidate users from the passport database with a fixed SQL query and binds the
 * same table to two checkbox lists. It then ticks each user who already has a User2AssignOrders
 * row with JobStatuId 1 and type 6 in the first list, or type 8 in the second. btnSave_Click walks
 * both lists, adds a row for each newly ticked user and deletes the row for each unticked one. It
 * then saves once and rebinds. The two lists are handled identically apart from the assignment
 * type.
 */
using System;
using System.Linq;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using Mellatec.Data.Passport.SqlClient;
using System.Text;
using System.Data;

namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    /// <summary>
    /// 分配员工出库拣货
    /// </summary>
    public partial class PickUperSettingAssignOrder : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                if (!IsPostBack)
                {
                    // The right check and binding run only on first load; a postback uses the
                    // lists kept from that load.
                    CheckRight(55);
                    BindPerson();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        private void BindPerson()
        {
            using (PassportEntities passport = new PassportEntities())
            {
                StringBuilder sb_nativeName = new StringBuilder();
                // AppendFormat puts the fixed warehouse id 6 into {0}; the template id and the
                // excluded user id are literals. Users must also have DeletionStateCode 0 and
                // UserStatusId 3.
                sb_nativeName.AppendFormat(@"SELECT b.UserID,b.NativeName FROM PelbeRex_Passport.[SSO].[User2Templates] AS a
                                  INNER JOIN PelbeRex_Passport.[SSO].[Users] AS b ON a.UserId =b.UserID
                                  INNER JOIN PelbeRex_Passport.dbo.User2Warehouses AS c ON b.UserID=c.UserId
                                  WHERE   TemplateId=1160002130 AND b.UserID NOT IN (1090002519) AND b.DeletionStateCode=0 AND b.UserStatusId=3 and c.warehouseId={0}
                                    ORDER BY UserId
                                        ", 6);

                // One DataTable feeds both lists, so both offer the same users in UserId order.
                DataTable dt = DB.GetData(sb_nativeName.ToString(), DB.DataBase.Passport);
                cbPickerBySelf.DataSource = dt;
                cbPickerBySelf.DataTextField = "NativeName";
                cbPickerBySelf.DataValueField = "UserID";
                cbPickerBySelf.DataBind();

                cbPickerByCustomer.DataSource = dt;
                cbPickerByCustomer.DataTextField = "NativeName";
                cbPickerByCustomer.DataValueField = "UserID";
                cbPickerByCustomer.DataBind();

                //默认分配用户信息
                BingCheckPickerBySelf();
                BingCheckPickerByCustomer();
            }
        }

        /// <summary>
        /// Runs one query per list item; a user is ticked when a row with JobStatuId 1,
        /// AssignTypeId 6 and warehouse 6 exists, and is unticked otherwise.
        /// </summary>
        private void BingCheckPickerBySelf()
        {
            using (ErpEntities erp = new ErpEntities())
            {
                for (int i = 0; i < cbPickerBySelf.Items.Count; i++)
                {
                    // The item value is the UserID bound from the passport query, parsed back to
                    // int for the lookup.
                    int uid = int.Parse(cbPickerBySelf.Items[i].Value);
                    User2AssignOrders u2a = erp.User2AssignOrders.FirstOrDefault(p => p.UserId == uid && p.JobStatuId == 1 && p.AssignTypeId == 6 && p.WarehouseId == 6);
                    if (u2a != null)
                    {
                        cbPickerBySelf.Items[i].Selected = true;
                    }
                    else
                    {
                        cbPickerBySelf.Items[i].Selected = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same as BingCheckPickerBySelf, but for AssignTypeId 8 and the second list.
        /// </summary>
        private void BingCheckPickerByCustomer()
        {
            using (ErpEntities erp = new ErpEntities())
            {
                for (int i = 0; i < cbPickerByCustomer.Items.Count; i++)
                {
                    int uid = int.Parse(cbPickerByCustomer.Items[i].Value);
                    User2AssignOrders u2a = erp.User2AssignOrders.FirstOrDefault(p => p.UserId == uid && p.JobStatuId == 1 && p.AssignTypeId == 8 && p.WarehouseId == 6);
                    if (u2a != null)
                    {
                        cbPickerByCustomer.Items[i].Selected = true;
                    }
                    else
                    {
                        cbPickerByCustomer.Items[i].Selected = false;
                    }
                }
            }
        }
        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Both the lookups and the new rows use this warehouse, matching the 6 used when
                // binding.
                int ware = 6;
                using (ErpEntities erp = new ErpEntities())
                {
                    for (int i = 0; i < cbPickerBySelf.Items.Count; i++)
                    {
                        int uid = int.Parse(cbPickerBySelf.Items[i].Value);
                        if (cbPickerBySelf.Items[i].Selected)
                        {
                            // A row is inserted only when none matches, so ticking an already
                            // assigned user adds no duplicate.
                            User2AssignOrders u2a = erp.User2AssignOrders.FirstOrDefault(p => p.UserId == uid && p.JobStatuId == 1 && p.AssignTypeId == 6 && p.WarehouseId == ware);
                            if (u2a == null)
                            {
                                User2AssignOrders u2a_new = new User2AssignOrders();
                                u2a_new.UniqueId = Guid.NewGuid();
                                u2a_new.UserId = uid;
                                // The lookups match on AssignTypeId 6, so the enum value written
                                // here must equal 6 for this row to be found on the next bind or
                                // save.
                                u2a_new.AssignTypeId = (byte)AssignTypeEnum.PickUpperOutStockOrderBySelf;
                                u2a_new.JobStatuId = 1;
                                u2a_new.OperationTime = DateTime.Now;
                                u2a_new.OperationByName = User.NativeName;
                                u2a_new.WarehouseId = ware;
                                erp.User2AssignOrders.AddObject(u2a_new);
                            }
                        }
                        else
                        {
                            // Unticking removes the first matching row, if any; an unticked user
                            // with no row causes no change.
                            User2AssignOrders u2a = erp.User2AssignOrders.FirstOrDefault(p => p.UserId == uid && p.JobStatuId == 1 && p.AssignTypeId == 6 && p.WarehouseId == ware);
                            if (u2a != null)
                            {
                                erp.User2AssignOrders.DeleteObject(u2a);
                            }
                        }
                    }



                    // Same add-or-delete pass for the second list, with AssignTypeId 8.
                    for (int i = 0; i < cbPickerByCustomer.Items.Count; i++)
                    {
                        int uid = int.Parse(cbPickerByCustomer.Items[i].Value);
                        if (cbPickerByCustomer.Items[i].Selected)
                        {
                            User2AssignOrders u2a = erp.User2AssignOrders.FirstOrDefault(p => p.UserId == uid && p.JobStatuId == 1 && p.AssignTypeId == 8 && p.WarehouseId == ware);
                            if (u2a == null)
                            {
                                User2AssignOrders u2a_new = new User2AssignOrders();
                                u2a_new.UniqueId = Guid.NewGuid();
                                u2a_new.UserId = uid;
                                // As above, lookups match on 8, so this enum value must equal 8
                                // for the row to be found again.
                                u2a_new.AssignTypeId = (byte)AssignTypeEnum.PickUpperOutStockOrderByCustomer;
                                u2a_new.JobStatuId = 1;
                                u2a_new.OperationTime = DateTime.Now;
                                u2a_new.OperationByName = User.NativeName;
                                u2a_new.WarehouseId = ware;
                                erp.User2AssignOrders.AddObject(u2a_new);
                            }
                        }
                        else
                        {
                            User2AssignOrders u2a = erp.User2AssignOrders.FirstOrDefault(p => p.UserId == uid && p.JobStatuId == 1 && p.AssignTypeId == 8 && p.WarehouseId == ware);
                            if (u2a != null)
                            {
                                erp.User2AssignOrders.DeleteObject(u2a);
                            }
                        }
                    }


                    // Additions and deletions from both lists are committed together; when nothing
                    // changed, SaveChanges returns 0 and neither the rebind nor the message
                    // happens.
                    if (erp.SaveChanges() > 0)
                    {
                        // Rebinding reloads the users and re-ticks them from the rows just saved.
                        BindPerson();
                        msg.Show("设置成功", MessageBox.Style.Information);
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
