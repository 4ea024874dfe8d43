/*
 * Exports transaction rows (date, counterparty, description, debit, credit) to a one-sheet .xls
 * workbook and sends it to the current web response as a download. CreateExcel picks the file name
 * and writes the bytes produced by Export. Export builds a header row plus one sheet row per table
 * row.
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
    public class ImportFinanceWaitVoucher
    {
        public void CreateExcel(DataTable dt, string name)
        {
            string FileName = string.Format("财务收支流水数据");
            // A null or empty name keeps the default file name.
            if (!string.IsNullOrEmpty(name))
            {
                FileName = name;
            }
            HttpContext context = HttpContext.Current;
            context.Response.ContentType = "application/vnd.ms-excel";
            context.Response.ContentEncoding = System.Text.Encoding.UTF8;
            context.Response.Charset = "";
            context.Response.AppendHeader("Content-Disposition",
                "attachment;filename=" + HttpUtility.UrlEncode(FileName,
                System.Text.Encoding.UTF8));
            context.Response.BinaryWrite(Export(dt).ToArray());
            context.Response.End();
        }

        #region Excel导出

        public static MemoryStream Export(DataTable dt)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Sheet1");
            sheet.PrintSetup.Scale = 67;
            sheet.PrintSetup.FitHeight =5;
            sheet.PrintSetup.PaperSize = 9;
            sheet.PrintSetup.Landscape = true;
            IRow header = sheet.CreateRow(0);
            header.CreateCell(0).SetCellValue("交易日期");
            header.CreateCell(1).SetCellValue("对方名称");
            header.CreateCell(2).SetCellValue("摘要");
            header.CreateCell(3).SetCellValue("借方发生额");
            header.CreateCell(4).SetCellValue("贷方发生额");

            int rowIndex = 1;
            // Iterates DefaultView, so any Sort or RowFilter set on the table's default view
            // decides which rows appear and in what order.
            foreach (DataRowView dr in dt.DefaultView)
            {
                IRow row = sheet.CreateRow(rowIndex);

                // OperationTime must hold a DateTime, or the cast throws on a DBNull value; the
                // date is written in the server's current-culture short format.
                row.CreateCell(0).SetCellValue(((DateTime)dr["OperationTime"]).ToShortDateString());
                row.CreateCell(1).SetCellValue(dr["CostName"].ToString());
                row.CreateCell(2).SetCellValue(dr["Description"].ToString());
                // Debit and credit are written as text, not as numbers.
                row.CreateCell(3).SetCellValue(dr["Debit"].ToString());
                row.CreateCell(4).SetCellValue(dr["Credit"].ToString());
                rowIndex++;
            }

            //转为字节数组
            MemoryStream stream = new MemoryStream();
            workbook.Write(stream, false);
            stream.Flush();
            // The stream is left open at its end; callers use ToArray, which ignores the position.
            return stream;
        }
        #endregion
    }
}
