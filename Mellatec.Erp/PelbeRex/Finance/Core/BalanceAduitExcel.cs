/*
 * Builds an .xls workbook of balance audit entries with NPOI and sends it to the browser as a
 * download. CreateExcel sets the download headers on the current HTTP response, gets the bytes
 * from Export, writes them and ends the response. Export writes a twelve-column header row, then
 * one centered row per entry, querying each entry's bank name as it goes.
 */
using Mellatec.Server.Services;
using Mellatec.Basic.Core;
using System;
using System.Collections.Generic;
using System.Web;
using System.Text;
using System.IO;
using System.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Extensions;
using System.Data.Entity.Migrations;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.Linq;

namespace PelbeRex.Finance.Core
{
    public class BalanceAduitExcel
    {
        /// <summary>
        /// 创建excel文件
        /// </summary>
        /// <param name="list"></param>
        public static void CreateExcel(List<BalanceAduit> list)
        {
            string fileName = string.Format("财务收支审核.xls");
            HttpContext context = HttpContext.Current;
            context.Response.ContentType = "application/vnd.ms-excel";
            context.Response.ContentEncoding = Encoding.UTF8;
            context.Response.Charset = "";
            // The file name is URL-encoded as UTF-8 because it is not ASCII and the header must
            // carry it safely.
            context.Response.AppendHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(fileName, System.Text.Encoding.UTF8));
            // Export runs after the headers are set, so an empty list throws here with those
            // headers already on the response; ToArray copies the whole stream whatever its
            // position.
            context.Response.BinaryWrite(Export(list).ToArray());
            context.Response.End();
        }

        public static MemoryStream Export(List<BalanceAduit> list)
        {
            if (list.Count() < 1) throw new Exception("没有找到收支审核检查！");

            var wk = new HSSFWorkbook();

            ISheet sheet = wk.CreateSheet("Sheet1");
            // Widths are in 1/256 of a character, so 15 * 256 is a 15-character column and 20 *
            // 256 a 20-character one.
            sheet.SetColumnWidth(0, 15 * 256);
            sheet.SetColumnWidth(1, 20 * 256);
            sheet.SetColumnWidth(2, 20 * 256);

            sheet.SetColumnWidth(3, 20 * 256);
            sheet.SetColumnWidth(4, 20 * 256);
            sheet.SetColumnWidth(5, 15 * 256);

            sheet.SetColumnWidth(6, 15 * 256);
            sheet.SetColumnWidth(7, 15 * 256);
            sheet.SetColumnWidth(8, 15 * 256);

            sheet.SetColumnWidth(9, 15 * 256);
            sheet.SetColumnWidth(10, 15 * 256);
            sheet.SetColumnWidth(11, 15 * 256);

            //设置纸张大小A4  
            sheet.PrintSetup.Scale = 67;
            sheet.PrintSetup.FitHeight = 50;
            sheet.PrintSetup.PaperSize = 9;
            sheet.PrintSetup.Landscape = true;//设置纸张打印方向  :true 为横向，false为纵向.

            //创建头部行
            IRow headerrow = sheet.CreateRow(0);
            headerrow.HeightInPoints = (float)20f;
            headerrow.CreateCell(0).SetCellValue("交易号");
            headerrow.CreateCell(1).SetCellValue("客户");
            headerrow.CreateCell(2).SetCellValue("创建时间");
            headerrow.CreateCell(3).SetCellValue("充值时间");
            headerrow.CreateCell(4).SetCellValue("审核时间");
            headerrow.CreateCell(5).SetCellValue("订单号");
            headerrow.CreateCell(6).SetCellValue("分类");
            headerrow.CreateCell(7).SetCellValue("方式");
            headerrow.CreateCell(8).SetCellValue("收入");
            headerrow.CreateCell(9).SetCellValue("货币");
            headerrow.CreateCell(10).SetCellValue("状态");
            headerrow.CreateCell(11).SetCellValue("银行");

            ICellStyle textstyle = wk.CreateCellStyle();
            textstyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            textstyle.VerticalAlignment = VerticalAlignment.Center;

            int rowIndex = 1;//行数

            // This context serves only the per-row bank lookups and is disposed once the loop
            // ends.
            using (ErpEntities db = new Db(true))
            {
                foreach (BalanceAduit item in list)
                {
                    // An HSSF sheet holds at most 65536 rows and row 0 is the header, so only the
                    // first 65535 entries are written; later entries are skipped without error.
                    if (rowIndex < 65536)
                    {
                        IRow row = sheet.CreateRow(rowIndex);
                        // Height is in twentieths of a point, so 600 gives 30-point rows.
                        row.Height = 600;//设置每一行的高度
                        row.CreateCell(0).SetCellValue(item.DealNumber);
                        // Reads the Customer navigation property, so each entry needs a non-null
                        // Customer; the cell shows the code followed by the name in parentheses.
                        row.CreateCell(1).SetCellValue(item.Customer.CustomerCode + "(" + item.CustomerName + ")");
                        row.CreateCell(2).SetCellValue(item.CreatedOn);
                        if (item.OperationTime.HasValue == true)
                        {
                            // Missing times become empty cells rather than being left out, so
                            // cells 3 and 4 exist for the styling below; present times are written
                            // as text via ToString.
                            row.CreateCell(3).SetCellValue(item.OperationTime.ToString());
                        }
                        else
                        {
                            row.CreateCell(3).SetCellValue("");
                        }
                        if (item.AduitOn.HasValue)
                        {
                            row.CreateCell(4).SetCellValue(item.AduitOn.ToString());
                        }
                        else
                        {
                            row.CreateCell(4).SetCellValue("");
                        }
                        row.CreateCell(5).SetCellValue(item.OrderNo);
                        // Columns 6, 7 and 10 get empty strings, which still creates the cells
                        // that GetCell needs below.
                        row.CreateCell(6).SetCellValue("");
                        row.CreateCell(7).SetCellValue("");
                        // Only positive amounts are shown as they are; zero and negative values
                        // both print as 0.00, e.g. -20 becomes 0.00.
                        if (item.OriginalAmount > 0)
                        {
                            row.CreateCell(8).SetCellValue(item.OriginalAmount.ToString());
                        }
                        else
                        {
                            row.CreateCell(8).SetCellValue("0.00");
                        }

                        row.CreateCell(9).SetCellValue(item.OriginalCurrencyCode);
                        row.CreateCell(10).SetCellValue("");

                        string bankName = "";
                        if (item.FinanceBankId.HasValue == true)
                        {
                            // One query runs per entry that has a FinanceBankId; an id with no
                            // matching bank leaves the cell empty.
                            FinanceBank fb = db.FinanceBanks.Where(o => o.BankId == item.FinanceBankId).FirstOrDefault();
                            if (fb != null)
                            {
                                bankName = fb.BankName;
                            }
                        }

                        row.CreateCell(11).SetCellValue(bankName);

                        // GetCell returns null for an index that was never created, so all twelve
                        // cells must exist before this styling block.
                        row.GetCell(0).CellStyle = textstyle;
                        row.GetCell(1).CellStyle = textstyle;
                        row.GetCell(2).CellStyle = textstyle;
                        row.GetCell(3).CellStyle = textstyle;
                        row.GetCell(4).CellStyle = textstyle;
                        row.GetCell(5).CellStyle = textstyle;
                        row.GetCell(6).CellStyle = textstyle;
                        row.GetCell(7).CellStyle = textstyle;
                        row.GetCell(8).CellStyle = textstyle;
                        row.GetCell(9).CellStyle = textstyle;
                        row.GetCell(10).CellStyle = textstyle;
                        row.GetCell(11).CellStyle = textstyle;

                        rowIndex++;
                    }
                }
            }
            // The stream is returned positioned at its end; a caller reading it as a stream must
            // rewind first.
            MemoryStream ms = new MemoryStream();
            wk.Write(ms, false);
            ms.Flush();
            return ms;
        }
    }
}
