/*
 * Turns a DataTable of Alipay income and expense entries into a one-sheet .xls workbook and sends
 * it to the browser as a download. RunningWaterExcel sets the HTTP headers, then calls Export.
 * Export lays out a fixed twelve-column header row, copies each DataTable row below it as text,
 * and returns the serialized workbook in a MemoryStream. The DataTable must carry every column
 * name Export reads, or the row indexer throws before anything is sent.
 */
using System.Web;
using System.Data;
using System.IO;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Text;

namespace PelbeRex.Finance.Core
{
    public class PayRunningWaterExcel
    {
        
        /// <summary>
        /// 支付宝收支流水
        /// </summary>
        /// <param name="dt">数据</param>
        public static void RunningWaterExcel(DataTable dt)
        {
            string fileName = string.Format("支付宝收支流水.xls");
            HttpContext curContext = HttpContext.Current;
            curContext.Response.ContentType = "application/vnd.ms-excel";
            curContext.Response.ContentEncoding = Encoding.UTF8;
            curContext.Response.Charset = "";
            // The file name is URL-encoded as UTF-8 so its Chinese characters survive inside an
            // HTTP header.
            curContext.Response.AppendHeader("Content-Disposition", "attachment;filename="
                    + HttpUtility.UrlEncode(fileName, Encoding.UTF8));
            // ToArray copies the whole buffer whatever the stream's position is, so there is no
            // need to rewind after Export writes.
            curContext.Response.BinaryWrite(Export(dt).ToArray());
            // End flushes and stops the response; under classic ASP.NET it raises
            // ThreadAbortException, so code after this call in the same request does not run.
            curContext.Response.End();
        }
        public static MemoryStream Export(DataTable dt)
        {
            HSSFWorkbook wb = new HSSFWorkbook();
            ISheet sheet = wb.CreateSheet("Sheet1");
            // NPOI measures column widths in 1/256 of a character, so 256 * 15 gives each of the
            // twelve columns room for about 15 characters.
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
            // Printed pages use a 67 percent scale and landscape orientation; these settings
            // affect printing only, not the cell data.
            sheet.PrintSetup.Scale = 67;
            sheet.PrintSetup.FitHeight = 50;
            sheet.PrintSetup.PaperSize = 9;
            sheet.PrintSetup.Landscape = true;
            //标题部分
            IRow row = sheet.CreateRow(0);
            row.HeightInPoints = 20f;
            // The header labels occupy row 0 and do not get the centered style that the data cells
            // get.
            row.CreateCell(0).SetCellValue("序号");
            row.CreateCell(1).SetCellValue("交易时间");
            row.CreateCell(2).SetCellValue("摘要");
            row.CreateCell(3).SetCellValue("交易流水号");
            row.CreateCell(4).SetCellValue("收入");
            row.CreateCell(5).SetCellValue("支出");
            row.CreateCell(6).SetCellValue("账号");
            row.CreateCell(7).SetCellValue("状态");
            row.CreateCell(8).SetCellValue("采购单号");
            row.CreateCell(9).SetCellValue("银行到账时间");
            row.CreateCell(10).SetCellValue("确认人");
            row.CreateCell(11).SetCellValue("确认时间");

            //定义样式
            ICellStyle cellstyle = wb.CreateCellStyle();
            cellstyle.Alignment = HorizontalAlignment.Center;
            cellstyle.VerticalAlignment = VerticalAlignment.Center;
            //数据部分
            int j = 1;
            // j tracks the sheet row, starting at 1 beneath the header; with an empty table only
            // the header row is written.
            foreach (DataRow r in dt.Rows)
            {
                IRow datarow = sheet.CreateRow(j);
                // Height is in twentieths of a point, so 600 makes each data row 30 points tall,
                // against the 20-point header.
                datarow.Height = 600;
                // Every value is written as its ToString text, so amounts and times become text
                // cells, and a DBNull field becomes an empty string.
                datarow.CreateCell(0).SetCellValue(r["序号"].ToString());
                datarow.CreateCell(1).SetCellValue(r["交易时间"].ToString());
                datarow.CreateCell(2).SetCellValue(r["摘要"].ToString());
                // The source column here is 流水号, while the header label is 交易流水号; the incoming
                // DataTable must use the shorter name.
                datarow.CreateCell(3).SetCellValue(r["流水号"].ToString());
                datarow.CreateCell(4).SetCellValue(r["收入"].ToString());
                datarow.CreateCell(5).SetCellValue(r["支出"].ToString());
                datarow.CreateCell(6).SetCellValue(r["账号"].ToString());
                datarow.CreateCell(7).SetCellValue(r["状态"].ToString());
                datarow.CreateCell(8).SetCellValue(r["采购单号"].ToString());
                datarow.CreateCell(9).SetCellValue(r["银行到账时间"].ToString());
                datarow.CreateCell(10).SetCellValue(r["确认人"].ToString());
                datarow.CreateCell(11).SetCellValue(r["确认时间"].ToString());

                // A single ICellStyle is shared by every data cell, so the workbook gains only one
                // style however many rows there are.
                datarow.GetCell(0).CellStyle = cellstyle;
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
                j++;
            }
            MemoryStream ms = new MemoryStream();
            wb.Write(ms, false);
            ms.Flush();
            return ms;
        }
    }
}
