/*
 * Reprints a box label. The box is found by its serial number and the selected warehouse. For six
 * freight types, a client-side prn1_print call is registered with a shortened customer code and
 * the serial number plus an optional suffix. Boxes of any other freight type produce neither
 * output nor a message.
 */
using System;
using Mellatec.Web.UI.Pages;
using Mellatec.Data.SqlClient;
using System.Linq;
using System.Text;
using QuoteTypeEnum = PelbeRex.Data.Common.Enums.CalculateFreightType;
using CalculateFreightTypeEnum = PelbeRex.Data.Common.Enums.CalculateFreightType;

namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    /// <summary>
    /// 重打印箱单条码
    /// </summary>
    public partial class PrintBox : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                if (!IsPostBack)
                {
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                using (ErpEntities erp = new ErpEntities())
                {
                    var SerialNo = this.txtBoxSerialNo.Text.Trim();
                    // The warehouse comes from the dropdown; a box not found in it raises the
                    // error shown by the catch below.
                    var ware = int.Parse(this.ddlWarehouse.SelectedValue);
                    var box = erp.StockOutBoxes.FirstOrDefault(p => p.WarehouseId == ware && p.BoxSerialNo == SerialNo);
                    if (box == null)
                    {
                        throw new Exception("找不到该箱子");
                    }
                    else
                    {
                        // Only boxes of these six freight types get a print script.
                        if (box.CalculateFreightTypeId == (int)QuoteTypeEnum.TrunkDeliver || box.CalculateFreightTypeId == (int)QuoteTypeEnum.LocalDeliver || box.CalculateFreightTypeId == (int)QuoteTypeEnum.TransferVIPDeliver || box.CalculateFreightTypeId == (int)QuoteTypeEnum.TransferKADeliver || box.CalculateFreightTypeId == (int)QuoteTypeEnum.NotFront || box.CalculateFreightTypeId == (int)QuoteTypeEnum.NotQPOI)
                        {

                            // The suffix is "(2C)" for a box with a transfer warehouse whose type
                            // is TransferLocalDelivery, "(转)" for a box without one whose type is
                            // among the first four above, and empty otherwise. E.g. serial B1,
                            // LocalDeliver, no transfer warehouse prints B1(转).
                            string trans = string.Empty;
                            if (box.TransferWarehouseId != null)
                            {
                                // QuoteTypeEnum and CalculateFreightTypeEnum are aliases for the
                                // same CalculateFreightType enum.
                                if (box.CalculateFreightTypeId == (int)CalculateFreightTypeEnum.TransferLocalDelivery)
                                {
                                    trans = "(2C)";
                                }
                            }
                            else if (box.CalculateFreightTypeId == (int)QuoteTypeEnum.TrunkDeliver || box.CalculateFreightTypeId == (int)QuoteTypeEnum.LocalDeliver || box.CalculateFreightTypeId == (int)QuoteTypeEnum.TransferVIPDeliver || box.CalculateFreightTypeId == (int)QuoteTypeEnum.TransferKADeliver)
                            {
                                trans = "(转)";
                            }
                            string print_box_no = box.BoxSerialNo + trans;
                            // Remove(0, 2) drops the first two characters of the customer code and
                            // throws if the code is shorter than two.
                            string otc_code = box.CustomerCode.Remove(0, 2);

                            StringBuilder stb = new StringBuilder();
                            stb.Append("<script type=\"text/javascript\" charset=\"UTF-8\" >");
                            stb.Append("prn1_print('" + otc_code + "','" + print_box_no + "');");
                            stb.Append("</script>");
                            // A fresh GUID key means each click registers its own script block.
                            this.ClientScript.RegisterStartupScript(typeof(string), Guid.NewGuid().ToString(), stb.ToString());
                        }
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
