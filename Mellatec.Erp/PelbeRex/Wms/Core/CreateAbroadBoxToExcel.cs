/*
 * Turns a DataTable of overseas boxes supplied by the caller into a one-sheet .xls download.
 * CreateExcel sets the response headers and writes the bytes. Export writes a fixed header row and
 * then one sheet row per table row, reading columns by name and storing every value as text.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Data;
using System.IO;
using System.Web;

namespace PelbeRex.Wms.Core
{
    public class CreateAbroadBoxToExcel
    {
        /// <summary>
        /// Needs HttpContext.Current. The table must contain every column name that Export reads,
        /// or the lookup throws.
        /// </summary>
        public void CreateExcel(DataTable dt)
        {
            string timeStr = string.Format("海外箱子列表");
            HttpContext curContext = HttpContext.Current;
            curContext.Response.ContentType = "application/vnd.ms-excel";
            curContext.Response.ContentEncoding = System.Text.Encoding.UTF8;
            curContext.Response.Charset = "";
            curContext.Response.AppendHeader("Content-Disposition", "attachment;filename="
                + HttpUtility.UrlEncode(timeStr, System.Text.Encoding.UTF8));

            var memoryStream = Export(dt);

            curContext.Response.BinaryWrite(memoryStream.ToArray());
            curContext.Response.End();
        }

        public static MemoryStream Export(DataTable dt)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            sheet.PrintSetup.Scale = 67; //设置缩放比例分67为基础 这里 >打的时候多1页面
            sheet.PrintSetup.FitHeight = 5;
            sheet.PrintSetup.PaperSize = 9; //9-A4纸
            sheet.PrintSetup.Landscape = true; //默认为vertial垂直的，改为landscape横向

            IRow rows1 = sheet.CreateRow(0);
            rows1.CreateCell(0).SetCellValue("会员订单");
            rows1.CreateCell(1).SetCellValue("客户名");
            rows1.CreateCell(2).SetCellValue("客户代号");
            rows1.CreateCell(3).SetCellValue("箱子流水号");
            rows1.CreateCell(4).SetCellValue("国际运单号");
            rows1.CreateCell(5).SetCellValue("柜号");
            rows1.CreateCell(6).SetCellValue("大陆发出重量KG");
            rows1.CreateCell(7).SetCellValue("海外收到重量KG");
            rows1.CreateCell(8).SetCellValue("大陆发出体积m³");
            rows1.CreateCell(9).SetCellValue("海外收到体积m³");
            rows1.CreateCell(10).SetCellValue("体积差额m³");
            rows1.CreateCell(11).SetCellValue("发往海外日期");
            rows1.CreateCell(12).SetCellValue("签收日期");
            // Data rows start at row 1, just below the header on row 0.
            int i = 1;
            // DefaultView applies any sort or filter already set on the table's view, so rows come
            // out in view order.
            foreach (DataRowView dr in dt.DefaultView)
            {
                IRow rows = sheet.CreateRow(i);
                rows.CreateCell(0).SetCellValue(dr["会员订单"].ToString());
                rows.CreateCell(1).SetCellValue(dr["客户名"].ToString());
                rows.CreateCell(2).SetCellValue(dr["客户代号"].ToString());
                rows.CreateCell(3).SetCellValue(dr["箱子流水号"].ToString());
                rows.CreateCell(4).SetCellValue(dr["CTW订单号"].ToString());
                rows.CreateCell(5).SetCellValue(dr["柜号"].ToString());
                rows.CreateCell(6).SetCellValue(dr["重量"].ToString());
                rows.CreateCell(7).SetCellValue(dr["海外重量"].ToString());
                rows.CreateCell(8).SetCellValue(dr["体积"].ToString());
                rows.CreateCell(9).SetCellValue(dr["海外体积"].ToString());
                // An empty (DBNull) volume counts as 0. A non-empty value must be a decimal, or
                // the cast throws.
                var ct = !string.IsNullOrEmpty(dr["体积"].ToString()) ? (decimal)dr["体积"] : 0;
                var cet =!string.IsNullOrEmpty(dr["海外体积"].ToString())? (decimal)dr["海外体积"]:0;
                // Received minus sent: for example, 1.5 received and 1.2 sent gives "0.3". A
                // missing received volume with 1.2 sent gives "-1.2".
                rows.CreateCell(10).SetCellValue((cet - ct).ToString());
                rows.CreateCell(11).SetCellValue(dr["发往海外日期"].ToString());
                rows.CreateCell(12).SetCellValue(dr["签收日期"].ToString());
                i = i + 1;
            }

            // The stream is returned at its end position, which is fine because CreateExcel reads
            // it with ToArray.
            MemoryStream stream = new MemoryStream();
            workbook.Write(stream, false);
            stream.Flush();

            return stream;
        }
    }
}
