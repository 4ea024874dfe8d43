/*
 * Releases a self-pickup order at the selected warehouse. The order is found either from a scanned
 * barcode or from a serial number plus a customer code. It is checked against the warehouse and
 * its status, marked as released and saved with an operation record, and then its boxes are
 * stamped as stocked out by UpdateOrderStatu in a second SaveChanges on the same context. A print
 * script is registered for the browser. The customer-code prefix in litFix comes from the selected
 * warehouse and is refreshed on the first load and whenever the warehouse changes.
 */
namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    #region 命名空间引入

    using Mellatec;
    using Mellatec.Data.Passport.SqlClient;
    using Mellatec.Data.SqlClient;
    using Mellatec.Web.UI.Pages;
    using Mellatec.Web.UI.WebControls;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using TransnationalOrderOperationRecordType = Mellatec.Api.Domain.TransnationalExecuteType;
    using TransnationalStatus = Mellatec.Api.Enums.TransnationalExpressOrderStatu;
    using Warehouse = Mellatec.Data.Passport.SqlClient.Warehouse;

    #endregion
    
    /// <summary>
	/// 自提出库
	/// </summary>
    public partial class AbroadPickUpBySelf : MemberPage
    {
        #region 控件声明

        protected PageTitle title;

        protected MessageBox msg;

        protected UserWarehousesDropDownList ddlWarehouse;

        protected TextBox txtSerialNo;

        protected TextBox txtOrderNo;

        protected TextBox txtCode;

        protected Mellatec.Web.UI.WebControls.Button btnQuery;

        protected Literal litFix;

        #endregion

        /// <summary>
        /// 页面初始化
        /// </summary>
        /// <param name="sender">触发器</param>
        /// <param name="e">事件参数</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // The permission check runs on every request, before the first-load setup.
            CheckRight(58);

            if (!IsPostBack)
            {
                BindFix();
                // Focus goes to the barcode box so that a scanner can be used straight away.
                txtSerialNo.Focus();
            }
        }

        

        /// <summary>
        /// 点击查询(出库)事件
        /// </summary>
        /// <param name="sender">触发器</param>
        /// <param name="e">事件参数</param>
        protected void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // The warehouse id is read before any lookup, because every match below is
                // compared with it. Parsing failures are caught and shown like every other error.
                int wId = int.Parse(this.ddlWarehouse.SelectedValue);  //访问控件只能放在事件里
                
                if (string.IsNullOrEmpty(this.txtSerialNo.Text.Trim()) && string.IsNullOrEmpty(this.txtOrderNo.Text.Trim()))
                {

                    throw new MellatecException("条形码和流水号不能同时为空");
                }
                string pickUpPolicyCode = string.Empty;
                string pickUpTypeNameNew = string.Empty;
                string storageCode = "";
                string exceptPainUpTime = "0";
                var flag = true;
                DateTime now = DateTime.Now;
                // Both lookup branches match only orders created in the last ten months and with
                // PickUpTypeId 5.
                DateTime limitDate = DateTime.Now.AddMonths(-10);
                TransnationalExpressOrder expressOrder = null;
                using (ErpEntities db = new ErpEntities())
                {
                    //扫描条形码
                    if (!string.IsNullOrEmpty(this.txtSerialNo.Text.Trim()))
                    {
                        string code = this.txtSerialNo.Text.Trim();
                        // The first six characters are the order's random code, and the rest must
                        // parse as a numeric customer id. For example, a scan of "Q7X2M91042"
                        // gives the code "Q7X2M9" and customer 1042. A shorter or non-numeric scan
                        // throws and is reported by the catch below.
                        string randomCode = code.Substring(0, 6);//验证码
                        string customerIdStr = code.Trim().Remove(0, 6);    //去掉验证码 执行数字类型转换
                        long customerId = long.Parse(customerIdStr);

                        Customer customer = db.Customers.FirstOrDefault(p => p.CustomerId == customerId);
                        if (customer == null)
                        {
                            throw new MellatecException("未找到客户信息");
                        }
                        // The barcode branch matches the random code together with the customer's
                        // code, not the serial number.
                        expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.RandomCode == randomCode && p.CustomerCode == customer.CustomerCode && p.CreatedOn >= limitDate && p.PickUpTypeId == 5);
                    }
                    else//条形码若读不到，用流水号和客户代号查询
                    {
                        //开始验证
                        string orderNo = this.txtOrderNo.Text.Trim();
                        if (string.IsNullOrEmpty(orderNo))
                        {
                            throw new MellatecException("未扫描条形码的前提下流水号也不能为空，请输入准确的流水号");
                        }
                        if (string.IsNullOrEmpty(this.txtCode.Text.Trim()))
                        {
                            throw new MellatecException("自提单号需要输入客户代号");
                        }
                        // The full customer code is the warehouse prefix followed by the typed
                        // code. For example, prefix "KH" and input "0031" give "KH0031".
                        string customerCode = this.litFix.Text.Trim() + this.txtCode.Text.Trim();
                        Customer customer = db.Customers.FirstOrDefault(x => x.CustomerCode == customerCode);
                        if (customer == null)
                        {
                            throw new MellatecException("未找到客户信息");
                        }
                        expressOrder = db.TransnationalExpressOrders.FirstOrDefault(p => p.OrderNo == orderNo && p.CustomerCode == customerCode && p.CreatedOn >= limitDate && p.PickUpTypeId == 5);
                    }

                    if (expressOrder == null)
                    {
                        throw new MellatecException("未找到自提信息");
                    }
                    //订单转仓后，在目标仓才能放货
                    if (expressOrder.TargetWarehouseId != null && expressOrder.TargetWarehouseId != wId)
                    {
                        throw new MellatecException("转仓件包裹必须在目标仓才能 操作放货");
                    }
                    // An order that was not transferred must be released at its own warehouse.
                    if (expressOrder.TargetWarehouseId == null && (expressOrder.WarehouseId != wId))
                    {
                        throw new MellatecException("请操作当前仓库的自提单");
                    }
                    // Only the stock-out status and the abandoned self-pickup status are accepted.
                    // Any other status is reported as already handled.
                    if (expressOrder.StatuId != (byte)TransnationalStatus.已出库 && expressOrder.StatuId != (byte)TransnationalStatus.废弃自提件)
                    {
                        throw new MellatecException("该拣货单已经处理");
                    }

                    
                    // An abandoned order sets flag to false, which later selects the fault-label
                    // script instead of the pick-list script.
                    if (expressOrder.StatuId == (byte)TransnationalStatus.废弃自提件)
                    {
                        flag = false;//故障件不能打印拣货单
                    }

                    // The expected pickup time becomes the string flag "1" or "0" passed to the
                    // fault-label script.
                    if (expressOrder.ExpectPickUpTime.HasValue)
                    {
                        exceptPainUpTime = "1";
                    }

                    // The storage code is read from the order's current StorageId before the loop
                    // below overwrites that field.
                    if (expressOrder.StorageId.HasValue)
                    {
                        Storage pStorage = db.Storages.FirstOrDefault(p => p.StorageId == expressOrder.StorageId.Value);
                        if (pStorage != null)
                        {
                            storageCode = pStorage.StorageCode;
                        }
                    }

                    // Status, modifier, printer and stock-out fields all take the same timestamp
                    // and user.
                    expressOrder.ModifiedById = User.UserId;
                    expressOrder.ModifiedByName = User.NativeName;
                    expressOrder.ModifiedOn = now;
                    expressOrder.StatuId = (byte)TransnationalStatus.已放货;
                    expressOrder.PrintedById = User.UserId;
                    expressOrder.PrintedByName = User.NativeName;
                    expressOrder.PrintedOn = now;
                    expressOrder.StockOutById = User.UserId;
                    expressOrder.StockOutByName = User.NativeName;
                    expressOrder.StockOutOn = now;
                    // The operation record is only queued here. It is written by the same
                    // SaveChanges as the order changes.
                    db.TransnationalOrderOperationRecords.AddObject(new TransnationalOrderOperationRecord
                    {
                        UniqueId = Guid.NewGuid(),
                        TransnationalId = expressOrder.TransnationalId,
                        TypeId = (byte)TransnationalOrderOperationRecordType.放货,
                        OperationTime = now,
                        OperationById = User.UserId,
                        OperationByName = User.NativeName
                    });
                    long? storageId = null;
                    StringBuilder lodaCodes = new StringBuilder();//拣货单条码
                    // Only items that are not deleted count. If there are none, the method throws
                    // before anything is saved, and the pending changes are dropped with the
                    // context.
                    var eItems = db.TransnationalExpressOrderItems.Where(p => p.TransnationalId == expressOrder.TransnationalId && p.DeletionStateCode == 0).ToList();
                    if (eItems.Count() <= 0)
                    {
                        throw new MellatecException("未找到箱子信息");
                    }
                    foreach (var exItem in eItems)
                    {
                        // The storage is taken from the first item whose box has a StorageId, and
                        // later boxes do not change it. Every box id is appended with a trailing
                        // comma, so boxes 11 and 12 give "11,12,".
                        if (storageId == null)
                        {
                            var sItem = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == exItem.BoxId && p.StorageId.HasValue);

                            if (sItem != null)
                            {
                                storageId = sItem.StorageId.Value;
                            }
                        }
                        lodaCodes.Append(exItem.BoxId.ToString() + ",");
                    }
                    // This replaces the order's StorageId and becomes null when no box has a
                    // storage.
                    expressOrder.StorageId = storageId;

                    // SaveChanges returns the number of entries written, and a result of zero is
                    // treated as a failure.
                    if (db.SaveChanges() <= 0)
                    {
                        throw new MellatecException("操作失败");
                    }
                    // The box timestamps are written after the order has been saved, using the
                    // same context and the same time.
                    UpdateOrderStatu(db, eItems, now);
                    StringBuilder stb = new StringBuilder();
                    stb.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                    // Only the script chosen here is sent to the browser.
                    if (!flag)
                    {
                        //故障件打印故障标签
                        stb.Append(string.Format("PrintPickUpByCustomerNew('{0}','{1}','{2}','{3}','{4}','{5}');", expressOrder.OrderNo, expressOrder.CustomerCode, pickUpTypeNameNew, eItems.Count, exceptPainUpTime, storageCode));
                    }
                    else
                    {
                        // The pick-list script receives the comma-separated box ids, the order
                        // number, the customer code, an empty string and 1.
                        stb.Append(string.Format("loda_zi_ti_print('{0}','{1}','{2}','{3}','{4}');", lodaCodes.ToString(), expressOrder.OrderNo, expressOrder.CustomerCode, string.Empty, 1));
                    }                    
                    stb.Append("</script>");
                    // A fresh Guid key keeps each registration distinct, so the script runs once
                    // when the returned page loads.
                    Page.ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), stb.ToString());
                }

                // The inputs are cleared only on success. After an error they keep their values so
                // the operator can correct them.
                this.txtSerialNo.Text = "";
                this.txtOrderNo.Text = "";
                this.txtSerialNo.Focus();
                msg.Show("打印发货信息成功", MessageBox.Style.Sucess);
            }
            catch (Exception exp)
            {
                msg.ShowException(exp);
            }
        }




        /// <summary>
        /// 箱子放货: the released order's boxes (StockOutBoxes) take the release time and the user, as DeliveryReleaseCargo
        /// releases a self-pickup order's boxes.
        /// </summary>
        private void UpdateOrderStatu(ErpEntities db, List<TransnationalExpressOrderItem> items, DateTime now)
        {
            // Each item's box is looked up by BoxId, and items with no matching box are skipped.
            // The result of SaveChanges is not checked here.
            foreach (var item in items)
            {
                var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == item.BoxId);
                if (box != null)
                {
                    box.StockOutOn = now;
                    box.StockOutById = User.UserId;
                    box.StockOutByName = User.NativeName;
                }
            }
            db.SaveChanges();
        }

        /// <summary>
        /// Changing the warehouse refreshes the prefix, so the next serial-number lookup builds the
        /// customer code for the new warehouse.
        /// </summary>
        protected void ddlWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindFix();
        }

        /// <summary>
        /// 绑编前缀
        /// </summary>
        private void BindFix()
        {
            using (PassportEntities pe = new PassportEntities())
            {
                //获取当前操作的仓库前缀
                Warehouse w = pe.Warehouses.FirstOrDefault(p => p.WarehouseId == this.ddlWarehouse.SelectedWarehouseId);
                // When the selected warehouse is not found, the fixed prefix "KH" is used.
                if (w != null)
                {
                    litFix.Text = w.CountryCode;
                }
                else
                {
                    litFix.Text = "KH";
                }
            }
        }
    }
}
