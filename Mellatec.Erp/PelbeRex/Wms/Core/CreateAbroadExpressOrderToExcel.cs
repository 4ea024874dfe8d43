/*
 * Turns a prepared table of delivery records into a one-sheet .xls workbook and sends it to the
 * browser as a download. CreateExcel sets the response headers, calls Export, writes the bytes and
 * ends the response. Export needs no HTTP request and returns the workbook in a MemoryStream. The
 * header sits on row 0 and data rows follow from row 1, in the table's default view order, with
 * every value written as text.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;

namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// Builds the overseas express delivery sheet from a prepared table.
    /// </summary>
    public class CreateAbroadExpressOrderToExcel
    {
        public void CreateExcel(DataTable dt)
        {
            // Fixed title used as the filename, URL-encoded below so the Chinese text survives the
            // header; no extension is added.
            string timeStr = string.Format("泰国发货信息");
            HttpContext curContext = HttpContext.Current;
            curContext.Response.ContentType = "application/vnd.ms-excel";
            curContext.Response.ContentEncoding = System.Text.Encoding.UTF8;
            curContext.Response.Charset = "";
            curContext.Response.AppendHeader("Content-Disposition", "attachment;filename="
                + HttpUtility.UrlEncode(timeStr, System.Text.Encoding.UTF8));

            var memoryStream = Export(dt);

            // Response.End stops further output, so it must stay the last step.
            curContext.Response.BinaryWrite(memoryStream.ToArray());
            curContext.Response.End();
        }

        /// <summary>
        /// Expects English column names such as CreatedOn and DelegateFreightAmount in the table.
        /// </summary>
        public static MemoryStream Export(DataTable table)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            sheet.PrintSetup.Scale = 67; //设置缩放比例分67为基础 这里 >打的时候多1页面
            sheet.PrintSetup.FitHeight = 5;
            sheet.PrintSetup.PaperSize = 9; //9-A4纸
            sheet.PrintSetup.Landscape = true; //默认为vertial垂直的，改为landscape横向

            IRow rows1 = sheet.CreateRow(0);
            rows1.CreateCell(0).SetCellValue("序号");
            rows1.CreateCell(1).SetCellValue("日期");
            rows1.CreateCell(2).SetCellValue("客户代号");
            rows1.CreateCell(3).SetCellValue("单号");
            rows1.CreateCell(4).SetCellValue("快递公司");
            rows1.CreateCell(5).SetCellValue("快递单号");
            rows1.CreateCell(6).SetCellValue("运费");
            rows1.CreateCell(7).SetCellValue("收货人");
            rows1.CreateCell(8).SetCellValue("备注");
            int i = 1;
            // DefaultView applies any sort or row filter already set on the table.
            foreach (DataRowView dr in table.DefaultView)
            {
                // Skips rows of one column or fewer, as the other reports do.
                if (dr.Row.ItemArray.Count() <= 1)
                    continue;
                IRow rows = sheet.CreateRow(i);
                // Row number doubles as the serial, so skipped rows leave no gaps in either.
                rows.CreateCell(0).SetCellValue(i);
                // ToString gives an empty cell for DBNull, and dates come out in the server
                // culture's format.
                rows.CreateCell(1).SetCellValue(dr["CreatedOn"].ToString());
                rows.CreateCell(2).SetCellValue(dr["CustomerCode"].ToString());
                rows.CreateCell(3).SetCellValue(dr["CustomerOrderNo"].ToString());
                rows.CreateCell(4).SetCellValue(dr["CompanyName"].ToString());
                rows.CreateCell(5).SetCellValue(dr["ExpressNo"].ToString());
                // The amount is written as text, not a number, so spreadsheet sums over this
                // column will not work.
                rows.CreateCell(6).SetCellValue(dr["DelegateFreightAmount"].ToString());
                rows.CreateCell(7).SetCellValue(dr["ReceiverName"].ToString());
                rows.CreateCell(8).SetCellValue(dr["Remark"].ToString());
                i++;
            }

            // The stream is left at its end position, which is harmless because CreateExcel reads
            // it with ToArray.
            MemoryStream stream = new MemoryStream();
            workbook.Write(stream, false);
            stream.Flush();

            return stream;
        }
    }
}
