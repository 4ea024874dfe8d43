/*
 * Box printing page: the operator scans a box serial number, and the code resolves it to a
 * stock-out box record. It looks first in the selected warehouse, then in another warehouse when
 * the box is in transfer. It then emits a startup script that calls the client function prn1_print
 * with the customer code and box number. Page_Load checks right 84 on every request and runs the
 * warehouse check only on the first load. btnCheck_Click does the lookup and shows every failure,
 * including the thrown validation messages, through msg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using PelbeRex.Wms.Core;
using Mellatec.Data.SqlClient;
using Mellatec.Framework;
using Mellatec.Web.UI;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class PrintTranBox : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // CheckRight runs before anything else on every request, so postbacks are gated
                // too, and the button is also disabled when the user lacks the same right.
                CheckRight(84);
                btnCheck.Text = GetText("打印");
                title.Title = GetText("箱子打印");
                btnCheck.Enabled = User.HasRight(84);
                if (!IsPostBack)
                {
                    txtBoxSerialNo.Focus();
                    checkWare();
                }

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Validates the warehouse currently selected in the drop-down; it is called only on the
        /// first, non-postback load.
        /// </summary>
        void checkWare()
        {
            int wareid = ddlWarehouse.SelectedWarehouseId;
            PublicMethod.CheckWarehouse(wareid);
        }
        protected void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                // Input is trimmed and upper-cased before any comparison, so operators may type
                // the serial in either case.
                string boxSerialNo = txtBoxSerialNo.Text.Trim().ToUpper();
                if (string.IsNullOrEmpty(boxSerialNo))
                {
                    msg.Show("箱子号不能为空");
                    return;
                }
                string boxNo = boxSerialNo;
                if (boxSerialNo.Length > 13)
                {
                    boxNo = boxSerialNo.Substring(0, boxSerialNo.Length - 3);
                }
                
                int wareId = ddlWarehouse.SelectedWarehouseId;

                using (ErpEntities context = new ErpEntities())
                {
                    string customerCode = string.Empty;
                    // Serials containing "W" are treated as printed-box numbers: when a matching
                    // print detail exists, its real box serial replaces the input; otherwise the
                    // input is used as typed.
                    if (boxSerialNo.Contains("W"))
                    {
                        var inOrerPrintBoxDetail = context.StockInOrderPrintBoxDetails.FirstOrDefault(p => p.PringBoxNo == boxSerialNo);
                        if (inOrerPrintBoxDetail != null)
                        {
                            boxSerialNo = inOrerPrintBoxDetail.BoxSerialNo;
                        }
                    }

                    // The first lookup only matches boxes that are not deleted and belong to the
                    // selected warehouse.
                    var storageBox = context.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxSerialNo && p.DeletionStateCode == (byte)Mellatec.Api.DeletionStateCode.Normal && p.WarehouseId == wareId);
                    if (storageBox == null) //这个箱子号在当前操作仓库下不存在， 要判断它是否存在于其他仓库
                    {
                        // Fallback lookup across all warehouses for a non-deleted box with no
                        // target warehouse; such a box is accepted only when it has a transfer
                        // warehouse, otherwise the error names the warehouse that owns it.
                        StockOutBox otherBox = context.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == boxSerialNo && p.DeletionStateCode == (byte)Mellatec.Api.DeletionStateCode.Normal && p.TargetWarehouseId==null);
                        if (otherBox != null)
                        {
                            boxNo = otherBox.BoxSerialNo;
                            customerCode = otherBox.CustomerCode;
                            if (otherBox.TransferWarehouseId == null) //不存在的箱子号，存在于其他仓下。 那就是和客户操作流程不对
                            {
                                Warehouse otherName = context.Warehouses.FirstOrDefault(p => p.WarehouseId == otherBox.WarehouseId);
                                throw new Exception(string.Format("此箱子为：{0}箱子 ，非本仓库箱子，请勿操作入库", otherName.WareHouseName));
                            }
                        }
                        else
                        {
                            throw new Exception("此箱子流水号不存在，请检查数据正确性");
                        }
                    }
                    else
                    {
                        boxNo = storageBox.BoxSerialNo;
                        customerCode = storageBox.CustomerCode;
                    }                
                    string boxNoStr = boxNo;
                    // The first two characters of the customer code are dropped before printing,
                    // e.g. "AB1234" becomes "1234".
                    string customerCodeStr = customerCode.Remove(0, 2);
                    StringBuilder script = new StringBuilder();
                    script.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                    // Both values pass through JavaScriptStringEncode so quotes or backslashes in
                    // them are escaped inside the single-quoted argument literals.
                    script.Append("prn1_print('" + HttpUtility.JavaScriptStringEncode(customerCodeStr) + "','" + HttpUtility.JavaScriptStringEncode(boxNoStr) + "');");
                    script.Append("</script>");

                    // A fresh Guid key keeps each registration distinct, so the print script is
                    // emitted on every click instead of being deduplicated by key.
                    ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), script.ToString());
                }
                // Clearing and refocusing the box happens only after a successful lookup; an
                // exception jumps to the catch and leaves the typed value in place.
                txtBoxSerialNo.Text = "";
                txtBoxSerialNo.Focus();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
