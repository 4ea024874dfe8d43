/*
 * Turns a DataTable of pending transfer records into a binary .xls workbook and saves it under a
 * fixed local folder. CreateToExcelByNew picks a timestamped file name and makes sure the folder
 * exists. WirteToFile asks ExportHSSFWorkbook for the finished workbook and then writes it to
 * disk. ExportHSSFWorkbook lays out one header row of 21 fixed titles, then one sheet row per row
 * of the table's default view. Data rows read 21 named columns, from CurrencyCode to
 * PurchaseAccount, so a table with rows must contain all of them or the indexer throws.
 */
using System.Data.Entity;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Mellatec.Data.SqlClient;
using System;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.Finance.Core
{
    /// <summary>
    /// Has no fields, so instances share nothing; only CreateToExcelByNew needs an instance, and
    /// the other two members are static.
    /// </summary>
    public class CreateTransferApplyToExcel
    {
        /// <summary>
        /// Returns nothing, so the caller learns neither the saved path nor the row count; an error
        /// from building or writing the workbook reaches the caller with its exception type kept.
        /// </summary>
        public void CreateToExcelByNew(System.Data.DataTable dt)
        {
            // Files always go to this fixed folder, which is created on first use.
            string filePath = $"D:/bankFile";
            // The custom format gives 18 digits: four for the year, two each for month, day, hour,
            // minute and second, then four fractional-second digits.
            string fileName = $"待转账记录{DateTime.Now.ToString("yyyyMMddHHmmssffff")}";

            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }
            // The name ends in .xls, matching the content written by an HSSF (.xls format)
            // workbook.
            string FileName = $"{filePath}/{fileName}.xls";

            WirteToFile(dt, FileName);
         }

        /// <summary>
        /// The workbook is built in full before the file is opened, so an error while building,
        /// such as an unparsable Amount, leaves no empty file behind.
        /// </summary>
        private static void WirteToFile(System.Data.DataTable dt, string exportPath)
        {
            var workbook = ExportHSSFWorkbook(dt);

            FileStream fs = null;
            try
            {
                // FileMode.Create overwrites any file of the same name; the timestamp down to
                // 1/10000 s makes clashes unlikely.
                fs = new FileStream(exportPath, FileMode.Create);

                //将工作薄写入到指定文件
                workbook.Write(fs, false);
            }
            catch (Exception ex)
            {
                // Rethrowing with "throw ex" resets the stack trace to this line.
                throw ex;
            }
            finally
            {
                // The finally block closes the file even when the write fails.
                fs?.Dispose();
            }
        }


        /// <summary>
        /// 将指定的表格内容转为EXCEL
        /// </summary>
        /// <param name="dt">表格内容</param>
        /// <returns></returns>
        public static HSSFWorkbook ExportHSSFWorkbook(System.Data.DataTable dt)
        {

            // HSSF writes the binary .xls format, whose sheets hold at most 65,536 rows, so after
            // the header row a table can supply at most 65,535 data rows.
            var workbook = new HSSFWorkbook();
            var sheet = workbook.CreateSheet("Sheet1");

            //设置打印属性
            sheet.PrintSetup.Scale = 67; //打印缩放比例67%
            sheet.PrintSetup.FitHeight = 5;//打印尺寸设置,表格高度
            sheet.PrintSetup.PaperSize = 9;//打印纸张A4
            sheet.PrintSetup.Landscape = true;//横向打印

            // Header titles sit at indices 0 to 20 and must keep the same order as the cells
            // filled for each record in the loop below.
            var header = sheet.CreateRow(0);
            header.CreateCell(0).SetCellValue("币种");
            //按字符数设置列的宽度
            sheet.SetColumnWidth(0, 16 * 256);
            header.CreateCell(1).SetCellValue("日期");
            sheet.SetColumnWidth(1, 20 * 256);
            header.CreateCell(2).SetCellValue("明细标志");
            sheet.SetColumnWidth(2, 10 * 256);
            header.CreateCell(3).SetCellValue("顺序号");
            sheet.SetColumnWidth(3, 22 * 256);
            header.CreateCell(4).SetCellValue("付款账号开户行");
            sheet.SetColumnWidth(4, 60 * 256);
            header.CreateCell(5).SetCellValue("付款账号/卡号");
            sheet.SetColumnWidth(5, 30 * 256);
            header.CreateCell(6).SetCellValue("付款账号名称/卡名称");
            sheet.SetColumnWidth(6, 12 * 256);
            header.CreateCell(7).SetCellValue("收款账号开户行");
            sheet.SetColumnWidth(7, 13 * 256);
            header.CreateCell(8).SetCellValue("收款账号省份");
            sheet.SetColumnWidth(8, 10 * 256);
            header.CreateCell(9).SetCellValue("收款账号地市");
            sheet.SetColumnWidth(9, 10 * 256);
            header.CreateCell(10).SetCellValue("收款账号地区码");
            sheet.SetColumnWidth(10, 10 * 256);
            header.CreateCell(11).SetCellValue("收款账号");
            sheet.SetColumnWidth(11, 10 * 256);
            header.CreateCell(12).SetCellValue("收款账号名称");
            sheet.SetColumnWidth(12, 10 * 256);
            header.CreateCell(13).SetCellValue("金额");
            sheet.SetColumnWidth(13, 10 * 256);
            header.CreateCell(14).SetCellValue("汇款用途");
            sheet.SetColumnWidth(14, 10 * 256);
            header.CreateCell(15).SetCellValue("备注信息");
            sheet.SetColumnWidth(15, 10 * 256);
            header.CreateCell(16).SetCellValue("汇款方式");
            sheet.SetColumnWidth(16, 10 * 256);
            header.CreateCell(17).SetCellValue("收款账户短信通知手机号码");
            sheet.SetColumnWidth(17, 10 * 256);
            header.CreateCell(18).SetCellValue("自定义序号");
            sheet.SetColumnWidth(18, 10 * 256);
            header.CreateCell(19).SetCellValue("预先审批编号");
            sheet.SetColumnWidth(19, 10 * 256);
            header.CreateCell(20).SetCellValue("采购账号");
            sheet.SetColumnWidth(20, 10 * 256);

            // r is the next sheet row to create; it starts at 1 because row 0 holds the header,
            // and it rises by one per exported record.
            var r = 1;
            // One style is created and shared by all amount cells, since a workbook holds only a
            // limited number of styles.
            IDataFormat format = workbook.CreateDataFormat();
            //设置格式
            ICellStyle moneyStyle = workbook.CreateCellStyle();
            //设置为两位小数
            moneyStyle.DataFormat = format.GetFormat("0.00_ ");

            // DefaultView applies the view's current sort and filter, so the export follows its
            // order and leaves out rows it hides or marks deleted.
            foreach (System.Data.DataRowView e in dt.DefaultView)
            {
                var row = sheet.CreateRow(r);
                // Fields are written as text through ToString, so a DBNull value becomes empty
                // cell text rather than an error.
                row.CreateCell(0).SetCellValue(e["CurrencyCode"].ToString());
                row.CreateCell(1).SetCellValue(e["CheckDate"].ToString());
                row.CreateCell(2).SetCellValue(e["Flag"].ToString());
                row.CreateCell(3).SetCellValue(e["RowNum"].ToString());
                row.CreateCell(4).SetCellValue(e["PayBankName"].ToString());
                row.CreateCell(5).SetCellValue(e["PayAccountNo"].ToString());
                row.CreateCell(6).SetCellValue(e["PayAccountName"].ToString());
                row.CreateCell(7).SetCellValue(e["ReceBankName"].ToString());
                row.CreateCell(8).SetCellValue(e["Province"].ToString());
                row.CreateCell(9).SetCellValue(e["City"].ToString());
                row.CreateCell(10).SetCellValue(e["DistrictCode"].ToString());
                // Written as a string, the account number keeps every digit and any leading zero,
                // which a numeric cell would round or drop.
                row.CreateCell(11).SetCellValue((e["ReceAccountNo"]).ToString());
                row.CreateCell(12).SetCellValue(e["Owner"].ToString());
                // Parsing uses the current culture; a null or non-numeric Amount throws and stops
                // the export.
                row.CreateCell(13).SetCellValue(double.Parse(e["Amount"].ToString()));
                // Only the amount cell gets the shared two-decimal style; a value of 1500 shows as
                // 1500.00 while the cell stays numeric and can be summed.
                row.GetCell(13).CellStyle = moneyStyle;
                row.CreateCell(14).SetCellValue(e["TranChannel"].ToString());
                row.CreateCell(15).SetCellValue(e["Remark"].ToString());
                row.CreateCell(16).SetCellValue(e["TranType"].ToString());
                row.CreateCell(17).SetCellValue(e["Mobile"].ToString());
                row.CreateCell(18).SetCellValue(e["Sort"].ToString());
                row.CreateCell(19).SetCellValue(e["ExpectCode"].ToString());
                row.CreateCell(20).SetCellValue(e["PurchaseAccount"].ToString());
                r++;
            }

            // This stream is not returned; the caller writes the workbook again itself.
            var ms = new MemoryStream();
            workbook.Write(ms, false);
            ms.Flush();
            return workbook;
        }

    }
}
