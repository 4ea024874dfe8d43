/*
 * Builds a bank transaction detail report as an .xls workbook and sends it to the browser as a
 * download. CreateExcel maps the first table of a DataSet into RuningWaterAccount objects, passes
 * them to Export, and writes the returned bytes into the current HTTP response. Export lays out a
 * header row, one row per record, and a final totals row that sums Debit, Credit and Amount.
 * CreateExcel must run inside a web request, and it must be given at least one row, because Export
 * throws on an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Web;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Linq;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.Finance.Core
{
    /// <summary>
    /// 银行流水账明细Excel 
    /// </summary>
    public class RuningWaterAccountExcel
    {
        /// <summary>
        ///E生成Excel文件
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public static void CreateExcel(DataSet ds)
        {

            string excelName = string.Format("银行流水账明细报表.xls");
            // HttpContext.Current is only set during an ASP.NET request, so calling this from a
            // background thread or outside a request has no response to write to.
            HttpContext httpContext = HttpContext.Current;
            httpContext.Response.ContentType = "application/vnd.ms-excel";
            httpContext.Response.ContentEncoding = Encoding.UTF8;
            httpContext.Response.Charset = "";
            // The file name is URL-encoded as UTF-8 so its Chinese characters can travel in the
            // Content-Disposition header.
            httpContext.Response.AppendHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(excelName, Encoding.UTF8));
            // Only the first table is read, so the DataSet must contain at least one table.
            DataTable dt = ds.Tables[0];
            List<RuningWaterAccount> runningWaterAccounts = new List<RuningWaterAccount>();
            runningWaterAccounts = MellatecConvert.ToModelList<RuningWaterAccount>(dt);
            // If the table has no rows, Export throws after the headers above are set, so no
            // workbook body is written.
            MemoryStream ms = Export(runningWaterAccounts);
            // ToArray returns only the written workbook, not the whole internal buffer; it still
            // works after Export closed the stream.
            httpContext.Response.BinaryWrite(ms.ToArray());
            // Response.End stops the request once the bytes are sent, so code after this call in
            // the caller does not run.
            httpContext.Response.End();
        }

        public static MemoryStream Export(List<RuningWaterAccount> list)
        {
            // HSSFWorkbook writes the legacy binary .xls format, which matches the .xls file name
            // and the ms-excel content type.
            HSSFWorkbook wk = new HSSFWorkbook();
            ISheet sheet = wk.CreateSheet("Sheet1");
            #region 设置宽
            // Widths are in 1/256 of a character: 20 * 256 = 5120 gives 20 characters, and 20 *
            // 512 in column 2 gives 40.
            sheet.SetColumnWidth(0, 20 * 256);
            sheet.SetColumnWidth(1, 20 * 320);
            sheet.SetColumnWidth(2, 20 * 512);
            sheet.SetColumnWidth(3, 20 * 192);
            sheet.SetColumnWidth(4, 20 * 192);
            sheet.SetColumnWidth(5, 20 * 192);
            sheet.SetColumnWidth(6, 20 * 192);
            sheet.SetColumnWidth(7, 20 * 384);
            sheet.SetColumnWidth(8, 20 * 192);
            sheet.SetColumnWidth(9, 20 * 192);
            sheet.SetColumnWidth(10, 20 * 192);
            sheet.SetColumnWidth(11, 20 * 192);
            #endregion
            #region 打印设置
            sheet.PrintSetup.Scale = 67;
            sheet.PrintSetup.FitHeight = 50;
            sheet.PrintSetup.PaperSize = 9;
            sheet.PrintSetup.Landscape = true;
            #endregion
            // Row 0 holds the twelve column titles, so data rows start at index 1.
            IRow row = sheet.CreateRow(0);
            row.HeightInPoints = 15 * 2;
            //银行	日期	客户代号	客户订单号	采购订单号	描述	收入	支出	渠道	账户	外网交易号	认领金额
            row.CreateCell(0).SetCellValue("银行");
            row.CreateCell(1).SetCellValue("日期");
            row.CreateCell(2).SetCellValue("客户代号");
            row.CreateCell(3).SetCellValue("客户订单号");
            row.CreateCell(4).SetCellValue("采购订单号");
            row.CreateCell(5).SetCellValue("描述");
            row.CreateCell(6).SetCellValue("收入");
            row.CreateCell(7).SetCellValue("支出");
            row.CreateCell(8).SetCellValue("渠道");
            row.CreateCell(9).SetCellValue("账户");
            row.CreateCell(10).SetCellValue("外网交易号");
            row.CreateCell(11).SetCellValue("认领金额");
            //内容格式
            ICellStyle creatCellStyle = wk.CreateCellStyle();
            creatCellStyle.Alignment = HorizontalAlignment.Center;
            creatCellStyle.VerticalAlignment = VerticalAlignment.Center;
            // These are running totals for the Debit, Credit and Amount columns, written in the
            // totals row after the loop.
            decimal countDebit = 0;
            decimal countCredit = 0;
            decimal countAmount = 0;
            if (list.Count < 1)
            {
                throw new Exception("没有找到订单付款检查！");
            }
            // i is the next free sheet row and ends one past the last data row. For example, three
            // records fill rows 1 to 3, and the totals go in row 4.
            int i = 1;
            foreach (var item in list)
            {
                IRow rows = sheet.CreateRow(i);
                // Height is in twentieths of a point: 30 * 20 = 600, which is 30 points and
                // matches the header's HeightInPoints of 15 * 2.
                rows.Height = 30 * 20;
                rows.CreateCell(0).SetCellValue(item.Bank);
                rows.CreateCell(1).SetCellValue(item.OperationTime);
                rows.CreateCell(2).SetCellValue(item.CustomerCode);
                rows.CreateCell(3).SetCellValue(item.CustomerOrderNo);
                rows.CreateCell(4).SetCellValue(item.PurchaseInvoice);
                rows.CreateCell(5).SetCellValue(item.Description);
                // Debit, Credit and Amount are strings, so these cells are stored as text. The
                // same strings are parsed for the totals below.
                rows.CreateCell(6).SetCellValue(item.Debit);
                rows.CreateCell(7).SetCellValue(item.Credit);
                rows.CreateCell(8).SetCellValue(item.Channel);
                rows.CreateCell(9).SetCellValue(item.AccountNo);
                rows.CreateCell(10).SetCellValue(item.OutId);
                rows.CreateCell(11).SetCellValue(item.Amount);
                rows.GetCell(0).CellStyle = creatCellStyle;
                rows.GetCell(4).CellStyle = creatCellStyle;
                rows.GetCell(5).CellStyle = creatCellStyle;
                rows.GetCell(6).CellStyle = creatCellStyle;
                rows.GetCell(8).CellStyle = creatCellStyle;
                rows.GetCell(10).CellStyle = creatCellStyle;
                rows.GetCell(11).CellStyle = creatCellStyle;
                rows.GetCell(1).CellStyle = creatCellStyle;//日期
                rows.GetCell(2).CellStyle = creatCellStyle;//客户代号
                rows.GetCell(3).CellStyle = creatCellStyle;//客户订单号
                rows.GetCell(7).CellStyle = creatCellStyle;//支出
                rows.GetCell(9).CellStyle = creatCellStyle;//账户
                i++;
                // decimal.Parse uses the current culture and throws on a null or non-numeric
                // value, which aborts the whole export. For example, "12.50" and "7.5" add up to
                // 20.00.
                countDebit = countDebit + decimal.Parse(item.Debit);
                countCredit = countCredit + decimal.Parse(item.Credit);
                countAmount = countAmount + decimal.Parse(item.Amount);
            }
            // The totals row goes at the final i. It has "合计" in column 5 and the sums, written as
            // text, in columns 6, 7 and 11. The other cells are blank but still created, so the
            // shared style covers the whole row.
            IRow rows1 = sheet.CreateRow(i);
            rows1.HeightInPoints = 15 * 2;
            rows1.CreateCell(0).SetCellValue("");
            rows1.CreateCell(1).SetCellValue("");
            rows1.CreateCell(2).SetCellValue("");
            rows1.CreateCell(3).SetCellValue("");
            rows1.CreateCell(4).SetCellValue("");
            rows1.CreateCell(5).SetCellValue("合计");
            rows1.CreateCell(6).SetCellValue(countDebit.ToString());
            rows1.CreateCell(7).SetCellValue(countCredit.ToString());
            rows1.CreateCell(8).SetCellValue("");
            rows1.CreateCell(9).SetCellValue("");
            rows1.CreateCell(10).SetCellValue("");
            rows1.CreateCell(11).SetCellValue(countAmount.ToString());
            //内容格式
            //银行	日期	客户代号	客户订单号	采购订单号	描述	收入	支出	渠道	账户	外网交易号	认领金额
            rows1.GetCell(0).CellStyle = creatCellStyle;
            rows1.GetCell(4).CellStyle = creatCellStyle;
            rows1.GetCell(5).CellStyle = creatCellStyle;
            rows1.GetCell(6).CellStyle = creatCellStyle;
            rows1.GetCell(8).CellStyle = creatCellStyle;
            rows1.GetCell(10).CellStyle = creatCellStyle;
            rows1.GetCell(11).CellStyle = creatCellStyle;
            rows1.GetCell(1).CellStyle = creatCellStyle;//日期
            rows1.GetCell(2).CellStyle = creatCellStyle;//客户代号
            rows1.GetCell(3).CellStyle = creatCellStyle;//客户订单号
            rows1.GetCell(7).CellStyle = creatCellStyle;//支出
            rows1.GetCell(9).CellStyle = creatCellStyle;//账户
            MemoryStream ms = new MemoryStream();
            // The stream is closed before returning, but MemoryStream still allows ToArray
            // afterwards.
            wk.Write(ms, false);
            ms.Flush();
            ms.Close();
            return ms;
        }
    }
}
