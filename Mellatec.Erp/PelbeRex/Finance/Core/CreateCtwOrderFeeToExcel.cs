/*
 * Builds an .xls sheet of CTW order freight figures from a DataTable and sends it to the browser
 * as a download. CreateExcel needs a live ASP.NET request: it sets the response headers, writes
 * the bytes produced by Export and ends the response. Export writes a fixed header row, then one
 * sheet row per qualifying data row, reading the named columns shown there.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.Finance.Core
{
    public class CreateCtwOrderFeeToExcel
    {
        public void CreateExcel(DataTable dt)
        {
            string filename = string.Format("CTW订单国际运费预算");
            HttpContext current = System.Web.HttpContext.Current;
            current.Response.ContentType = "application/vnd.ms-excel";
            current.Response.ContentEncoding = Encoding.UTF8;
            current.Response.Charset = "";
            // The name is URL-encoded as UTF-8 so its Chinese characters survive in the header.
            current.Response.AppendHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(filename, Encoding.UTF8));
            // ToArray returns only the written data, not the whole internal buffer.
            current.Response.BinaryWrite(Export(dt).ToArray());
            // Response.End stops the request by raising ThreadAbortException, so no code after
            // this call runs.
            current.Response.End();
        }

        /// <summary>
        /// 将指定的表格内容转为EXCEL
        /// </summary>
        /// <param name="table">表格内容</param>
        /// <returns></returns>
        public static MemoryStream Export(DataTable table)
        {
            var workbook = new HSSFWorkbook();
            var sheet = workbook.CreateSheet("Sheet1");
            
            // 设置打印属性
            sheet.PrintSetup.Scale = 67;
            sheet.PrintSetup.FitHeight = 5;
            sheet.PrintSetup.PaperSize = 9; // A4 size
            sheet.PrintSetup.Landscape = true;
            
            var header = sheet.CreateRow(0);
            header.CreateCell(0).SetCellValue("序号");
            header.CreateCell(1).SetCellValue("CTW订单号");
            header.CreateCell(2).SetCellValue("客户代号");
            header.CreateCell(3).SetCellValue("CTW预算金额");
            header.CreateCell(4).SetCellValue("CTW实际支付金额");
            header.CreateCell(5).SetCellValue("重量");
            header.CreateCell(6).SetCellValue("体积");
          
            var r = 1;
            // DefaultView follows any sort or filter set on the table.
            foreach (DataRowView e in table.DefaultView)
            {
                // Rows with one field or fewer are skipped without advancing r, so the sequence
                // numbers in column 0 stay unbroken; r is also the sheet row index.
                if (e.Row.ItemArray.Count() > 1)
                {
                    var row = sheet.CreateRow(r);
                    row.CreateCell(0).SetCellValue(r);
                    row.CreateCell(1).SetCellValue(e["OrderNo"].ToString());
                    row.CreateCell(2).SetCellValue(e["CustomerCode"].ToString());
                    // All figures are written as text cells, not numbers.
                    row.CreateCell(3).SetCellValue(DataTypeHelper.GetDecimalNull(e["CTWShouldFreightAmount"], 0m).ToString());
                    row.CreateCell(4).SetCellValue(DataTypeHelper.GetDecimalNull(e["CTWActualFreightAmount"], 0m).ToString());
                    // DBNull prints as an empty string, so a null weight becomes 0; any other
                    // value is unboxed as decimal, so the column must hold decimal values or the
                    // cast throws.
                    row.CreateCell(5).SetCellValue((!string.IsNullOrEmpty(e["TotalWeight"].ToString()) ? (decimal)e["TotalWeight"] : 0).ToString());
                    row.CreateCell(6).SetCellValue((!string.IsNullOrEmpty(e["TotalVolume"].ToString()) ? (decimal)e["TotalVolume"] : 0).ToString());
                    r++;
                }
            }

            var ms = new MemoryStream();
            workbook.Write(ms, false);
            ms.Flush();
            // Returned with its position at the end of the data, so read it with ToArray or seek
            // to 0 first.
            return ms;
        }

    }
}
