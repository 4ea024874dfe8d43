/*
 * Builds an Excel 97-2003 (.xls) workbook of express freight records and sends it to the current
 * HTTP response as a download. CreateExcel calls Export, takes the bytes of the returned
 * MemoryStream and ends the response. Export fills one sheet with a header row and then one row
 * per record, in list order. CreateExcel needs a live HttpContext.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Finance.Core
{
    public class CreateToExcel
    {
        public void CreateExcel(string file_name, List<ExpressFreightRecord> record_list)
        {
            // string.Format turns a null file_name into an empty string, so the name then starts
            // with a space.
            string filename = string.Format("{0} 运费列表", file_name);
            HttpContext current = System.Web.HttpContext.Current;
            current.Response.ContentType = "application/vnd.ms-excel";
            current.Response.ContentEncoding = Encoding.UTF8;
            current.Response.Charset = "";
            current.Response.AppendHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(filename, Encoding.UTF8));
            current.Response.BinaryWrite(Export(record_list).ToArray());
            current.Response.End();
        }

        /// <summary>
        /// 将指定的表格内容转为EXCEL
        /// </summary>
        /// <param name="record_list">表格内容</param>
        /// <returns></returns>
        public static MemoryStream Export(List<ExpressFreightRecord> record_list)
        {
            // HSSF sheets hold at most 65,536 rows, and data starts at row index 2, so at most
            // 65,534 records fit.
            var workbook = new HSSFWorkbook();
            var sheet = workbook.CreateSheet("Sheet1");
            
            // 设置打印属性
            sheet.PrintSetup.Scale = 67;
            sheet.PrintSetup.FitHeight = 5;
            sheet.PrintSetup.PaperSize = 9; // A4 size
            sheet.PrintSetup.Landscape = true;
            
            // The header is placed on row index 1, leaving row 0 empty; data starts at index 2.
            var header = sheet.CreateRow(1);
            header.CreateCell(0).SetCellValue("快递公司");
            header.CreateCell(1).SetCellValue("快递单号");
            header.CreateCell(2).SetCellValue("实付运费");
            header.CreateCell(3).SetCellValue("实收运费");
            header.CreateCell(4).SetCellValue("支付模式");
            header.CreateCell(5).SetCellValue("审核状态");
            header.CreateCell(6).SetCellValue("出库时间");
            header.CreateCell(7).SetCellValue("退运费时间");
          
            // One style is created and shared by every date cell, because HSSF caps the number of
            // cell styles a workbook can hold.
            var dateStyle = workbook.CreateCellStyle();
            dateStyle.DataFormat = workbook.CreateDataFormat().GetFormat("yyyy-MM-dd HH:mm:ss");

            var j = 1;
            // An empty list gives a sheet with only the header row; a null list throws here.
            for (var i = 0; i < record_list.Count(); i++)
            {                
                var record = record_list[i];
                // j is incremented before use, so the first record lands on row 2 just below the
                // header.
                j++;
                var row = sheet.CreateRow(j);

                // Company, PackageReceiveFreightMode, ReturnFreightPayMode and FreightRecordStatu
                // are dereferenced directly and must be loaded and non-null.
                row.CreateCell(0).SetCellValue(record.Company.CompanyName);
                row.CreateCell(1).SetCellValue(record.ExpressNo);
                // Amounts are written as text, so Excel cannot sum them; a null amount shows as
                // "0".
                row.CreateCell(2).SetCellValue(record.FreightAmount.HasValue ? record.FreightAmount.Value.ToString() : "0");
                row.CreateCell(3).SetCellValue(record.ActualFreightAmount.HasValue ? record.ActualFreightAmount.Value.ToString() : "0");

                // If neither mode id is set, column 4 stays empty.
                if (record.PackageReceiveFreightModeId.HasValue)
                {
                    row.CreateCell(4).SetCellValue(record.PackageReceiveFreightMode.CnName);
                }               
                // When both mode ids are set, the return pay mode overwrites column 4.
                if (record.ReturnFreightPayModeId.HasValue)
                {
                    row.CreateCell(4).SetCellValue(record.ReturnFreightPayMode.CnName);
                }

                row.CreateCell(5).SetCellValue(record.FreightRecordStatu.CnName);
                // CreatedOn is written as a cell value with a date style.
                var createdCell = row.CreateCell(6);
                createdCell.SetCellValue(record.CreatedOn);
                createdCell.CellStyle = dateStyle;
                // This time is written as ToString text in the server culture's format, not as a
                // styled date.
                row.CreateCell(7).SetCellValue(record.AlipayPaymentOn.ToString());
            }

            var ms = new MemoryStream();
            workbook.Write(ms, false);
            ms.Flush();
            // The position is left at the end, which is fine because the caller uses ToArray.
            return ms;
        }
    }
}
