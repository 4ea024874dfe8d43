/*
 * Builds a one-sheet .xls workbook of customer orders and streams it to the current web response
 * as a download. The workbook has a header row, one row per order and a closing total row.
 * CreateExcel calls Export, which builds the workbook with NPOI and returns a MemoryStream, then
 * copies that stream to the response as bytes. The total is summed in code while rows are written,
 * so it is stored as text rather than as a spreadsheet formula.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Web;

namespace PelbeRex.Finance.Core
{
    public class CustomerOrderStatisticsListExcel
    {
        /// <summary>
        /// Needs a live HttpContext; Response.End stops the request after the bytes are written.
        /// customerCode only reaches the amount header.
        /// </summary>
        public static void CreateExcel(DataTable dt, string customerCode)
        {
            string FileName = string.Format("业务统计.xls");
            HttpContext context = HttpContext.Current;
            context.Response.ContentType = "application/vnd.ms-excel";
            context.Response.ContentEncoding = System.Text.Encoding.UTF8;
            context.Response.Charset = "";
            // The file name is URL-encoded as UTF-8 so its non-ASCII characters survive in the
            // header.
            context.Response.AppendHeader("Content-Disposition",
                "attachment;filename=" + HttpUtility.UrlEncode(FileName,
                System.Text.Encoding.UTF8));
            context.Response.BinaryWrite(Export(dt, customerCode).ToArray());
            context.Response.End();
        }

        #region Excel导出

        public static MemoryStream Export(DataTable dt, string customerCode)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");

            // Widths are in 1/256 of a character: 5120 gives 20 characters, 6400 gives 25, 10240
            // gives 40 and 3840 gives 15.
            sheet.SetColumnWidth(0, 5120);
            sheet.SetColumnWidth(1, 6400);
            sheet.SetColumnWidth(2, 10240);
            sheet.SetColumnWidth(3, 3840);
            sheet.SetColumnWidth(4, 3840);
            sheet.PrintSetup.Scale = 67;
            sheet.PrintSetup.FitHeight = 50;
            sheet.PrintSetup.PaperSize = 9;
            sheet.PrintSetup.Landscape = true;


            IRow header = sheet.CreateRow(0);
            sheet.CreateRow(0).Height = 600;
            header.HeightInPoints = 20;
            header.CreateCell(0).SetCellValue("客户代码");
            header.CreateCell(1).SetCellValue("订单号");
            header.CreateCell(2).SetCellValue("订购时间");
            header.CreateCell(3).SetCellValue("金额" + customerCode);
            header.CreateCell(4).SetCellValue("业务员");


            ICellStyle SetBorderStyle = workbook.CreateCellStyle();
            SetBorderStyle.Alignment = HorizontalAlignment.Center;
            SetBorderStyle.VerticalAlignment = VerticalAlignment.Center;
            header.GetCell(0).CellStyle = SetBorderStyle;
            header.GetCell(1).CellStyle = SetBorderStyle;
            header.GetCell(2).CellStyle = SetBorderStyle;
            header.GetCell(3).CellStyle = SetBorderStyle;
            header.GetCell(4).CellStyle = SetBorderStyle;

            // A null table throws only after the header is built. An empty table still yields a
            // sheet with the header and a sum row showing 0.
            if (dt == null)
            {
                throw new Exception("没有找到业务统计！");
            }

            // Data rows start at sheet row 1, right under the header; rowIndex ends one past the
            // last data row, which is where the sum row goes.
            int rowIndex = 1;
            decimal totalChinaFee = 0;
            foreach (DataRow dr in dt.Rows)
            {
                IRow row = sheet.CreateRow(rowIndex);
                row.Height = 600;

                // Shows code and name together, e.g. code C01 with name North gives C01(North); a
                // DBNull value prints as an empty string.
                row.CreateCell(0).SetCellValue(dr["CustomerCode"]?.ToString() + "(" + dr["CustomerName"]?.ToString() + ")");
                row.CreateCell(1).SetCellValue(dr["OrderNo"].ToString());
                row.CreateCell(2).SetCellValue(dr["CreatedOn"].ToString());
                row.CreateCell(3).SetCellValue(dr["TotalAmount"].ToString());
                row.CreateCell(4).SetCellValue(dr["SalesName"].ToString());

                row.GetCell(0).CellStyle = SetBorderStyle;
                row.GetCell(1).CellStyle = SetBorderStyle;
                row.GetCell(2).CellStyle = SetBorderStyle;
                row.GetCell(3).CellStyle = SetBorderStyle;
                row.GetCell(4).CellStyle = SetBorderStyle;
                // A DBNull amount adds 0; any other value must parse as a decimal in the current
                // culture or decimal.Parse throws and no file is produced. Example: amounts 10.50,
                // DBNull and 4.50 give 15.00.
                totalChinaFee += dr["TotalAmount"] == DBNull.Value ? 0 : decimal.Parse(dr["TotalAmount"].ToString());
                rowIndex++;
            }


            IRow sumRow = sheet.CreateRow(rowIndex);
            sumRow.HeightInPoints = 20;
            sumRow.CreateCell(0).SetCellValue("");
            sumRow.CreateCell(1).SetCellValue("");
            sumRow.CreateCell(2).SetCellValue("合计");
            sumRow.CreateCell(3).SetCellValue(totalChinaFee.ToString());
            sumRow.CreateCell(4).SetCellValue("");

            //转为字节数组
            MemoryStream stream = new MemoryStream();
            workbook.Write(stream, false);
            stream.Flush();
            // MemoryStream.ToArray still returns the written bytes after Close, which is how
            // CreateExcel reads the result.
            stream.Close();
            return stream;
        }
        #endregion
    }
}
