/*
 * Produces the order payment check spreadsheet. GetList queries order items for one website,
 * Export lays them out in a 14-column .xls sheet, and CreateExcel sends the result to the current
 * web response as a download. Order-level values (date, order number, customer, rate, goods and
 * freight amounts) appear once per order, with their cells merged down across that order's rows.
 * Item-level values (item ID, status, accounts, service fee, handling fee) are written on every
 * row. This layout relies on all rows of an order being adjacent in the returned table.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Web;
using NPOI.SS.Util;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;

namespace PelbeRex.Finance.Core
{
    public class OrderPaymentCheckExcel
    {
        /// <summary>
        /// Where is passed to GetList unchanged and websiteId becomes the query parameter;
        /// Response.End stops the request after the bytes are written.
        /// </summary>
        public static void CreateExcel(string Where, string websiteId)
        {
            var ds = GetList(Where, websiteId);
            string FileName = string.Format("订单付款检查.xls");
            HttpContext context = HttpContext.Current;
            context.Response.ContentType = "application/vnd.ms-excel";
            context.Response.ContentEncoding = Encoding.UTF8;
            context.Response.Charset = "";
            context.Response.AppendHeader("Content-Disposition",
                "attachment;filename=" + HttpUtility.UrlEncode(FileName,
                Encoding.UTF8));
            context.Response.BinaryWrite(Export(ds).ToArray());
            context.Response.End();
        }

        #region Excel导出
        /// <summary>
        /// Only the first table of the DataSet is read.
        /// </summary>
        public static MemoryStream Export(DataSet ds)
        {
           
            var dt = ds.Tables[0];
            if (dt == null)
            {
                throw new Exception("没有找到订单付款检查！");
            }
          
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            // All fourteen columns are 3840/256 = 15 characters wide.
            sheet.SetColumnWidth(0, 3840);
            sheet.SetColumnWidth(1, 3840);
            sheet.SetColumnWidth(2, 3840);
            sheet.SetColumnWidth(3, 3840);
            sheet.SetColumnWidth(4, 3840);
            sheet.SetColumnWidth(5, 3840);
            sheet.SetColumnWidth(6, 3840);
            sheet.SetColumnWidth(7, 3840);
            sheet.SetColumnWidth(8, 3840);
            sheet.SetColumnWidth(9, 3840);
            sheet.SetColumnWidth(10, 3840);
            sheet.SetColumnWidth(11, 3840);
            sheet.SetColumnWidth(12, 3840);
            sheet.SetColumnWidth(13, 3840);
            sheet.PrintSetup.Scale = 67;
            sheet.PrintSetup.FitHeight = 50;
            sheet.PrintSetup.PaperSize = 9;
            sheet.PrintSetup.Landscape = true;
            // The header spans sheet rows 0 and 1. Single columns are merged down over both rows,
            // while goods and freight each get a caption across two columns in row 0 and
            // per-currency sub-captions in row 1.
            IRow header = sheet.CreateRow(0);
            header.HeightInPoints = 20;
            header.CreateCell(0).SetCellValue("下单日期");
            header.CreateCell(1).SetCellValue("订单号");
            header.CreateCell(2).SetCellValue("订单明细ID");
            header.CreateCell(3).SetCellValue("客户代号");
            header.CreateCell(4).SetCellValue("状态");
            header.CreateCell(5).SetCellValue("采购账户");
            header.CreateCell(6).SetCellValue("付款账户");
            header.CreateCell(7).SetCellValue("汇率");
            //合并的单元格
            header.CreateCell(8).SetCellValue("货款");
            header.CreateCell(10).SetCellValue("中中运费");
            header.CreateCell(12).SetCellValue("采购服务费（USD/IDR）");
            header.CreateCell(13).SetCellValue("手续费");
            // Row 1 only carries the sub-captions for columns 8 to 11; its other cells stay empty
            // under the vertical merges.
            IRow header2 = sheet.CreateRow(1);
            header2.CreateCell(8).SetCellValue("货款（USB/IDR）");
            header2.CreateCell(9).SetCellValue("货款（RMB）");
            header2.CreateCell(10).SetCellValue("中中运费（USB/IDR）");
            header2.CreateCell(11).SetCellValue("运费（RMB）");
            //合并单元格 参数一：起始行，结束行，起使列，结束列
            sheet.AddMergedRegion(new CellRangeAddress(0, 1, 0, 0));
            sheet.AddMergedRegion(new CellRangeAddress(0, 1, 1, 1));
            sheet.AddMergedRegion(new CellRangeAddress(0, 1, 2, 2));
            sheet.AddMergedRegion(new CellRangeAddress(0, 1, 3, 3));
            sheet.AddMergedRegion(new CellRangeAddress(0, 1, 4, 4));
            sheet.AddMergedRegion(new CellRangeAddress(0, 1, 5, 5));
            sheet.AddMergedRegion(new CellRangeAddress(0, 1, 6, 6));
            sheet.AddMergedRegion(new CellRangeAddress(0, 1, 7, 7));
            sheet.AddMergedRegion(new CellRangeAddress(0, 1, 12, 12));
            sheet.AddMergedRegion(new CellRangeAddress(0, 1, 13, 13));
            // These two horizontal merges cover row 0 only, so columns 9 and 11 need no cell in
            // the first header row.
            sheet.AddMergedRegion(new CellRangeAddress(0, 0, 8, 9));
            sheet.AddMergedRegion(new CellRangeAddress(0, 0, 10, 11));

            // One centred style is shared by every data cell; header cells keep the default style.
            ICellStyle SetBorderStyle = workbook.CreateCellStyle();
            SetBorderStyle.Alignment = HorizontalAlignment.Center;
            SetBorderStyle.VerticalAlignment = VerticalAlignment.Center;

            // Data starts below the two header rows. OrderNo holds the previous row's order number
            // and groupStart the sheet row where the current order began.
            int rowIndex = 2;
            string OrderNo = "";
            int groupStart = rowIndex;
            foreach (DataRow dr in dt.Rows)
            {
                IRow row = sheet.CreateRow(rowIndex);
                row.Height = 600;
                // The first row of each order writes the order-level columns 0, 1, 3 and 7 to 11.
                // Later rows of the same order leave those cells uncreated, so the merge below
                // shows the first row's values.
                if (OrderNo != dr["OrderNo"].ToString())
                {
                    groupStart = rowIndex;
                    // Empty database fields arrive as DBNull, which ToString turns into an empty
                    // cell.
                    if (dr["OrderNo"] != null)
                    {
                        row.CreateCell(1).SetCellValue(dr["OrderNo"].ToString());
                    }
                    else
                    {
                        row.CreateCell(1).SetCellValue("");
                    }
                    row.GetCell(1).CellStyle = SetBorderStyle;
                    if (dr["CreatedOn"] != null)
                    {
                        row.CreateCell(0).SetCellValue(dr["CreatedOn"].ToString());
                    }
                    else
                    {
                        row.CreateCell(0).SetCellValue("");
                    }
                    row.GetCell(0).CellStyle = SetBorderStyle;
                    if (dr["CustomerCode"] != null)
                    {
                        row.CreateCell(3).SetCellValue(dr["CustomerCode"].ToString());
                    }
                    else
                    {
                        row.CreateCell(3).SetCellValue("");
                    }

                    row.GetCell(3).CellStyle = SetBorderStyle;
                    if (dr["ExchangeRate"] != null)
                    {
                        row.CreateCell(7).SetCellValue(dr["ExchangeRate"].ToString());
                    }
                    else
                    {
                        row.CreateCell(7).SetCellValue("");
                    }
                    row.GetCell(7).CellStyle = SetBorderStyle;

                    if (dr["NeedPrice"] != null)
                    {
                        row.CreateCell(8).SetCellValue(dr["NeedPrice"].ToString());
                    }
                    else
                    {
                        row.CreateCell(8).SetCellValue("");
                    }
                    row.GetCell(8).CellStyle = SetBorderStyle;
                    if (dr["PurchasePrice"] != null)
                    {
                        row.CreateCell(9).SetCellValue(dr["PurchasePrice"].ToString());
                    }
                    else
                    {
                        row.CreateCell(9).SetCellValue("");
                    }
                    row.GetCell(9).CellStyle = SetBorderStyle;
                    if (dr["Cn2CnFreight"] != null)
                    {
                        row.CreateCell(10).SetCellValue(dr["Cn2CnFreight"].ToString());
                    }
                    else
                    {
                        row.CreateCell(10).SetCellValue("");
                    }
                    row.GetCell(10).CellStyle = SetBorderStyle;
                    if (dr["Cn2CnFreightAmount"] != null)
                    {
                        row.CreateCell(11).SetCellValue(dr["Cn2CnFreightAmount"].ToString());
                    }
                    else
                    {
                        row.CreateCell(11).SetCellValue("");
                    }
                    row.GetCell(11).CellStyle = SetBorderStyle;
                }
                else if (rowIndex - 1 == dt.Rows.Count || dt.Rows[rowIndex - 1]["OrderNo"].ToString() != dr["OrderNo"].ToString())
                {
                    // Reached on the last row of an order that has more than one row. The current
                    // row's table index is rowIndex - 2, so rowIndex - 1 is the next row; the test
                    // fires when there is no next row or it belongs to another order. The Count
                    // check comes first so the index never runs past the table. Example: an order
                    // in table rows 0 to 2 sits in sheet rows 2 to 4, and at sheet row 4 the next
                    // row differs, so sheet rows 2 to 4 are merged. A one-row order takes the
                    // first branch and is never merged.
                    sheet.AddMergedRegion(new CellRangeAddress(groupStart, rowIndex, 0, 0));
                    sheet.AddMergedRegion(new CellRangeAddress(groupStart, rowIndex, 1, 1));
                    sheet.AddMergedRegion(new CellRangeAddress(groupStart, rowIndex, 3, 3));
                    sheet.AddMergedRegion(new CellRangeAddress(groupStart, rowIndex, 7, 7));
                    sheet.AddMergedRegion(new CellRangeAddress(groupStart, rowIndex, 8, 8));
                    sheet.AddMergedRegion(new CellRangeAddress(groupStart, rowIndex, 9, 9));
                    sheet.AddMergedRegion(new CellRangeAddress(groupStart, rowIndex, 10, 10));
                    sheet.AddMergedRegion(new CellRangeAddress(groupStart, rowIndex, 11, 11));
                }

                // Remembered for the next iteration so the following row can tell whether it
                // continues this order.
                OrderNo = dr["OrderNo"].ToString();
                // Item-level columns 2, 4, 5, 6, 12 and 13 are written on every row, including the
                // repeated rows of an order.
                if (dr["ItemId"] != null)
                {
                    row.CreateCell(2).SetCellValue(dr["ItemId"].ToString());
                }
                else
                {
                    row.CreateCell(2).SetCellValue("");
                }
                row.GetCell(2).CellStyle = SetBorderStyle;
                if (dr["StatusName"] != null)
                {
                    row.CreateCell(4).SetCellValue(dr["StatusName"].ToString());
                }
                else
                {
                    row.CreateCell(4).SetCellValue("");
                }
                row.GetCell(4).CellStyle = SetBorderStyle;
                if (dr["AccountName"] != null)
                {
                    row.CreateCell(5).SetCellValue(dr["AccountName"].ToString());
                }
                else
                {
                    row.CreateCell(5).SetCellValue("");
                }
                row.GetCell(5).CellStyle = SetBorderStyle;
                if (dr["MallPayAccountName"] != null)
                {
                    row.CreateCell(6).SetCellValue(dr["MallPayAccountName"].ToString());
                }
                else
                {
                    row.CreateCell(6).SetCellValue("");
                }
                row.GetCell(6).CellStyle = SetBorderStyle;
                // Written per row, so an order with several items shows each item's own service
                // fee.
                if (dr["PurchaseServiceFees"] != null)
                {
                    row.CreateCell(12).SetCellValue(dr["PurchaseServiceFees"].ToString());
                }
                else
                {
                    row.CreateCell(12).SetCellValue("");
                }
                row.GetCell(12).CellStyle = SetBorderStyle;
                if (dr["HandlingFee"] != null)
                {
                    row.CreateCell(13).SetCellValue(dr["HandlingFee"].ToString());
                }
                else
                {
                    row.CreateCell(13).SetCellValue("");
                }
                row.GetCell(13).CellStyle = SetBorderStyle;

                rowIndex++;
            }



            //转为字节数组
            MemoryStream stream = new MemoryStream();
            // The stream is returned open and positioned at its end; CreateExcel reads it with
            // ToArray, which ignores the position.
            workbook.Write(stream, false);
            stream.Flush();
            return stream;
        }

        /// <summary>
        /// Wraps one AddMergedRegion call for the given range.
        /// </summary>
        public static void SetCellRangeAddress(ISheet sheet, int rowstart, int rowend, int colstart, int colend)
        {
            CellRangeAddress rca = new CellRangeAddress(rowstart, rowend, colstart, colend);
            sheet.AddMergedRegion(rca);
        }
        #endregion
        /// <summary>
        /// 获取列表数据
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public static DataSet GetList(string strWhere, string websiteId)
        {
            // Builds two statements in one batch. The first selects order items numbered by
            // CreatedOn, newest first, as rownum; the second counts the same rows. Both use the
            // same joins and filters, so the count matches the row total only while strWhere is
            // appended identically to each.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select * From( ");
            // Because all joins are LEFT JOINs, each order item yields one row for every matching
            // combination of purchase order and purchase item, and still one row when nothing
            // matches. HandlingFee is the constant 0.00 and the purchase price currency the
            // constant RMB.
            strSql.Append(@"select ROW_NUMBER() Over(Order by a.CreatedOn desc) as rownum,
                                    a.CreatedOn,b.OrderNo,OutTradeSN,d.OutPaySN,a.ItemId,b.CustomerCode,b.CustomerName,a.[Status],
                                    c.CnName as StatusName,e.AccountName,f.MallPayAccountName,b.ExchangeRate,
                                    a.NeedPrice,b.CustomerCurrencyCode,g.PurchasePrice,'RMB' as PurchasePriceCurrency,
                                    a.shopId,h.Cn2CnFreight,d.Cn2CnFreightAmount,
                                    a.PurchaseServiceFees,0.00 as 'HandlingFee'   
                                    from [trade].[CustomerOrderItems] a 
                                    LEFT JOIN [trade].[CustomerOrders] b ON a.OrderId=b.OrderId 
                                    LEFT JOIN [DIC].[MemberOrdersStatus] c ON a.[Status]=c.Id
                                    LEFT JOIN [trade].[PurchaseOrders] d ON b.OrderNo=d.CustomerOrderNo
                                    LEFT JOIN [trade].[MallAgentAccounts] e ON d.MallAgentAccountsId=e.AccountId 
                                    LEFT JOIN [trade].[MallPayAccounts] f ON d.PayAccountId=f.MallPayAccountId 
                                    LEFT JOIN [trade].[PurchaseItems] g ON d.PurchaseOrderId=g.PurchaseOrderId 
                                    LEFT JOIN [trade].[CustomerOrder2Shops] h ON b.OrderId=h.OrderId 
                                    Where  b.WebsiteId=@WebsiteId And a.[Status] not in (1,2,3,201,202,252,255) ");
            // strWhere is inserted as raw SQL after And, so it must use the aliases a to h defined
            // above. A null strWhere throws on Trim, and an all-blank one adds nothing.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" And " + strWhere + "");
            }
            // Closes the derived table under alias a; the outer select returns all of its columns,
            // rownum included.
            strSql.Append(") a ");
            strSql.Append(@";Select Count(1) as [RowCount] from [trade].[CustomerOrderItems] a 
                             LEFT JOIN [trade].[CustomerOrders] b ON a.OrderId=b.OrderId 
                             LEFT JOIN [DIC].[MemberOrdersStatus] c ON a.[Status]=c.Id
                             LEFT JOIN [trade].[PurchaseOrders] d ON b.OrderNo=d.CustomerOrderNo
                             LEFT JOIN [trade].[MallAgentAccounts] e ON d.MallAgentAccountsId=e.AccountId 
                             LEFT JOIN [trade].[MallPayAccounts] f ON d.PayAccountId=f.MallPayAccountId 
                             LEFT JOIN [trade].[PurchaseItems] g ON d.PurchaseOrderId=g.PurchaseOrderId 
                             LEFT JOIN [trade].[CustomerOrder2Shops] h ON b.OrderId=h.OrderId 
                             Where  b.WebsiteId=@WebsiteId And a.[Status] not in (1,2,3,201,202,252,255) ");
            // Must mirror the first append so both statements filter the same rows.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" And " + strWhere + "");
            }

            // websiteId is sent as a parameter rather than spliced into the text; a null value is
            // sent as DBNull.
            return DB.GetDataSet(strSql.ToString(), DB.DataBase.ErpDB, new SqlParameter[] { new SqlParameter("@WebsiteId", (object)websiteId ?? DBNull.Value) });
        }
    }
}
