/*
 * Builds a refund-review spreadsheet with NPOI and sends it to the browser as an .xls attachment.
 * CreateExcel sets the response headers, calls Export for the workbook bytes, writes them and ends
 * the request. Export can also be called on its own to get just the stream. It lays out two
 * heading rows with merged cells and writes one sheet row per DataTable row, starting at sheet row
 * 2. While doing so it sums four money columns, then appends a totals row after the last data row.
 * Every value, the totals included, is written as cell text rather than as a number.
 */
using System;
using System.Web;
using System.Data;
using System.IO;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System.Text;

namespace PelbeRex.Finance.Core
{
    /// <summary>
    /// Streams a refund-review report as an .xls download: a two-row merged heading, one line per
    /// refund, and a final totals line.
    /// </summary>
    public class RefundAduitListExcel
    {
        /// <summary>
        ///退款审核
        /// </summary>
        /// <param name="dt">数据</param>
        public static void CreateExcel(DataTable dt)
        {
            // string.Format with no arguments and no braces returns the literal unchanged. The
            // name is percent-encoded into the header below, so its non-ASCII characters reach the
            // browser as UTF-8 escapes.
            string fileName = string.Format("退款审核报表.xls");
            // HttpContext.Current is only set while ASP.NET is handling a request, so this method
            // must be called from within one.
            HttpContext curContext = HttpContext.Current;
            curContext.Response.ContentType = "application/vnd.ms-excel";
            curContext.Response.ContentEncoding = Encoding.UTF8;
            curContext.Response.Charset = "";
            curContext.Response.AppendHeader("Content-Disposition", "attachment;filename="
                    + HttpUtility.UrlEncode(fileName, Encoding.UTF8));
            // The workbook is fully built in memory before any bytes are written.
            curContext.Response.BinaryWrite(Export(dt).ToArray());
            // Response.End stops the request here, so code after this call in the caller does not
            // run.
            curContext.Response.End();
        }
        /// <summary>
        /// The DataTable must contain every column read below, including ActualIncome, both
        /// status-name columns and OutTradeSN. A missing column throws ArgumentException, and null
        /// or DBNull values become empty text. The stream is returned positioned at its end, which
        /// ToArray ignores.
        /// </summary>
        public static MemoryStream Export(DataTable dt)
        {
            HSSFWorkbook wb = new HSSFWorkbook();
            ISheet sheet = wb.CreateSheet("Sheet1");
            // Widths are in 1/256 of a character, so each of columns 0 to 13 is 15 characters
            // wide.
            sheet.SetColumnWidth(0, 256 * 15);
            sheet.SetColumnWidth(1, 256 * 15);
            sheet.SetColumnWidth(2, 256 * 15);
            sheet.SetColumnWidth(3, 256 * 15);
            sheet.SetColumnWidth(4, 256 * 15);
            sheet.SetColumnWidth(5, 256 * 15);
            sheet.SetColumnWidth(6, 256 * 15);
            sheet.SetColumnWidth(7, 256 * 15);
            sheet.SetColumnWidth(8, 256 * 15);
            sheet.SetColumnWidth(9, 256 * 15);
            sheet.SetColumnWidth(10, 256 * 15);
            sheet.SetColumnWidth(11, 256 * 15);
            sheet.SetColumnWidth(12, 256 * 15);
            sheet.SetColumnWidth(13, 256 * 15);
            sheet.PrintSetup.Scale = 67;
            sheet.PrintSetup.FitHeight = 50;
            sheet.PrintSetup.PaperSize = 9;
            sheet.PrintSetup.Landscape = true;
            //标题部分
            IRow row = sheet.CreateRow(0);
            row.HeightInPoints = 20f;
            row.CreateCell(0).SetCellValue("会员订单号");
            row.CreateCell(1).SetCellValue("采购订单号");
            row.CreateCell(2).SetCellValue("退货单号");
            row.CreateCell(3).SetCellValue("交易流水号");
            row.CreateCell(4).SetCellValue("会员代号");
            row.CreateCell(5).SetCellValue("发起退款");
            row.CreateCell(6).SetCellValue("采购金额（ＲＭＢ）");
            row.CreateCell(7).SetCellValue("收入退款（ＲＭＢ）");
            // Columns 7 and 10 carry the grouped headings. Cells 8, 9, 11 and 12 of row 0 are
            // never created because the merges below cover them.
            row.CreateCell(10).SetCellValue("支出退款（ＲＭＢ）");
            row.CreateCell(13).SetCellValue("商城订单号");

            // The second header row holds the sub-headings under the two grouped headings in
            // columns 7-9 and 10-12.
            IRow row2 = sheet.CreateRow(1);
            // Row 1 gets no cells in columns 0 to 6, since those headings are merged down over it.
            // Column 13 is not merged, so its row-1 cell stays empty.
            row2.CreateCell(7).SetCellValue("应收");
            row2.CreateCell(8).SetCellValue("实收");
            row2.CreateCell(9).SetCellValue("状态");
            row2.CreateCell(10).SetCellValue("应退");
            row2.CreateCell(11).SetCellValue("实退");
            row2.CreateCell(12).SetCellValue("状态");

            //定义合并单元格
            CellRangeAddress region0 = new CellRangeAddress(0, 1, 0, 0);
            // CellRangeAddress takes first row, last row, first column and last column, so (0, 1,
            // 0, 0) joins column 0 across both heading rows.
            sheet.AddMergedRegion(region0);
            CellRangeAddress region1 = new CellRangeAddress(0, 1, 1, 1);
            sheet.AddMergedRegion(region1);
            CellRangeAddress region2 = new CellRangeAddress(0, 1, 2, 2);
            sheet.AddMergedRegion(region2);
            CellRangeAddress region3 = new CellRangeAddress(0, 1, 3, 3);
            sheet.AddMergedRegion(region3);
            CellRangeAddress region4 = new CellRangeAddress(0, 1, 4, 4);
            sheet.AddMergedRegion(region4);
            CellRangeAddress region5 = new CellRangeAddress(0, 1, 5, 5);
            sheet.AddMergedRegion(region5);
            CellRangeAddress region6 = new CellRangeAddress(0, 1, 6, 6);
            sheet.AddMergedRegion(region6);
            // These two regions span row 0 only, over columns 7 to 9 and 10 to 12. Each places one
            // grouped heading above its three sub-headings in row 1.
            CellRangeAddress region7 = new CellRangeAddress(0, 0, 7, 9);
            sheet.AddMergedRegion(region7);
            CellRangeAddress region8 = new CellRangeAddress(0, 0, 10, 12);
            sheet.AddMergedRegion(region8);
            //定义样式
            ICellStyle cellstyle = wb.CreateCellStyle();
            // One style object is shared by every styled cell. The heading rows never receive it,
            // so they keep the default alignment.
            cellstyle.Alignment = HorizontalAlignment.Center;
            cellstyle.VerticalAlignment = VerticalAlignment.Center;
            //数据部分
            int j = 2;
            // The row index j starts at 2 because rows 0 and 1 are headings. The totals start at
            // zero, so an empty table still gets a totals row at sheet row 2 showing 0 in each
            // summed column.
            decimal PurchaseAmount = 0;
            decimal ShouldIncome = 0;
            decimal ShouldTotalAmount = 0;
            decimal ActualPayment = 0;
            foreach (DataRow r in dt.Rows)
            {
                IRow datarow = sheet.CreateRow(j);
                datarow.Height = 600;
                datarow.CreateCell(0).SetCellValue(r["CustomerOrderNo"].ToString());
                datarow.CreateCell(1).SetCellValue(r["PurchaseOrderNo"].ToString());
                datarow.CreateCell(2).SetCellValue(r["ReturnOrderNo"].ToString());
                datarow.CreateCell(3).SetCellValue(r["RefundSerialNo"].ToString());
                datarow.CreateCell(4).SetCellValue(r["CustomerCode"].ToString());
                datarow.CreateCell(5).SetCellValue(r["CreatedOn"].ToString());
                // Column 6 shows the raw text, while the parsed value feeds only PurchaseAmount.
                datarow.CreateCell(6).SetCellValue(r["PurchaseAmount"].ToString());
                // Blank or null values are skipped in the sums. Any other non-numeric text makes
                // Decimal.Parse throw, and parsing follows the current culture's number format.
                // Example: "12.50", "" and "7" sum to 19.50.
                if (!string.IsNullOrEmpty(r["PurchaseAmount"].ToString()))
                {
                    PurchaseAmount = PurchaseAmount + Decimal.Parse(r["PurchaseAmount"].ToString());
                }
                if (!string.IsNullOrEmpty(r["ShouldIncome"].ToString()))
                {
                    ShouldIncome = ShouldIncome + Decimal.Parse(r["ShouldIncome"].ToString());
                }
                if (!string.IsNullOrEmpty(r["ShouldTotalAmount"].ToString()))
                {
                    ShouldTotalAmount = ShouldTotalAmount + Decimal.Parse(r["ShouldTotalAmount"].ToString());
                }
                if (!string.IsNullOrEmpty(r["ActualPayment"].ToString()))
                {
                    ActualPayment = ActualPayment + Decimal.Parse(r["ActualPayment"].ToString());
                }
                // Only columns 6, 7, 10 and 11 are totalled. ActualIncome and the status columns
                // get no total.
                datarow.CreateCell(7).SetCellValue(r["ShouldIncome"].ToString());
                datarow.CreateCell(8).SetCellValue(r["ActualIncome"].ToString());
                datarow.CreateCell(9).SetCellValue(r["RefundIncomeStatuName"].ToString());
                datarow.CreateCell(10).SetCellValue(r["ShouldTotalAmount"].ToString());
                datarow.CreateCell(11).SetCellValue(r["ActualPayment"].ToString());
                datarow.CreateCell(12).SetCellValue(r["RefundPaymentStatuName"].ToString());
                datarow.CreateCell(13).SetCellValue(r["OutTradeSN"].ToString());

                // Styling starts at column 1, so column 0 keeps the default alignment.
                datarow.GetCell(1).CellStyle = cellstyle;
                datarow.GetCell(2).CellStyle = cellstyle;
                datarow.GetCell(3).CellStyle = cellstyle;
                datarow.GetCell(4).CellStyle = cellstyle;
                datarow.GetCell(5).CellStyle = cellstyle;
                datarow.GetCell(6).CellStyle = cellstyle;
                datarow.GetCell(7).CellStyle = cellstyle;
                datarow.GetCell(8).CellStyle = cellstyle;
                datarow.GetCell(9).CellStyle = cellstyle;
                datarow.GetCell(10).CellStyle = cellstyle;
                datarow.GetCell(11).CellStyle = cellstyle;
                datarow.GetCell(12).CellStyle = cellstyle;
                datarow.GetCell(13).CellStyle = cellstyle;
                j++;
            }
            //total
            IRow totalDatarow = sheet.CreateRow(j);
            // The totals row takes the next index after the last data row. For example, three
            // refunds fill rows 2 to 4 and the totals land on row 5. Its "Total:" label sits in
            // column 5, just left of the first summed column.
            totalDatarow.Height = 600;
            totalDatarow.CreateCell(5).SetCellValue("Total:");
            // decimal.ToString follows the current culture and keeps the largest scale among the
            // summed values, so 12.50 + 7 prints as 19.50.
            totalDatarow.CreateCell(6).SetCellValue(PurchaseAmount.ToString());
            totalDatarow.CreateCell(7).SetCellValue(ShouldIncome.ToString());
            totalDatarow.CreateCell(10).SetCellValue(ShouldTotalAmount.ToString());
            totalDatarow.CreateCell(11).SetCellValue(ActualPayment.ToString());
            totalDatarow.GetCell(5).CellStyle = cellstyle;
            totalDatarow.GetCell(6).CellStyle = cellstyle;
            totalDatarow.GetCell(7).CellStyle = cellstyle;
            totalDatarow.GetCell(10).CellStyle = cellstyle;
            totalDatarow.GetCell(11).CellStyle = cellstyle;
            MemoryStream ms = new MemoryStream();
            wb.Write(ms, false);
            ms.Flush();
            return ms;
        }
    }
}
