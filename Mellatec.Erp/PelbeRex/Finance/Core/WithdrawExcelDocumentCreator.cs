/*
 * Fills an Excel template for one withdraw-cash audit and sends it to the browser as an .xlsx
 * download. The audit, with its status and company, is loaded by id. Then audit.xlsx is copied to
 * a Guid-named file under App_Data/ExportFiles. Fixed template cells receive the account, company,
 * branch, customer and amount values, the workbook is saved back to the copy, and that file is
 * written to the response with a name built from the customer code and creation date.
 */
using Mellatec.Data.SqlClient;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using NPOI.SS.Util;
using NPOI.HSSF.UserModel;
using Mellatec.Utilities.Extensions;
namespace PelbeRex.Finance.Core
{
    public class WithdrawExcelDocumentCreator
    {
        public void CreateExcel(long id)
        {
            using (Mellatec.Data.SqlClient.ErpEntities erp = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // The Includes load the status and company in the same query, and Company is read
                // below. FirstOrDefault returns null for an unknown id, and the first property
                // access then throws.
                var s = erp.WithdrawCashAudits.Include("WithdrawCashStatu")
                    .Include("Company")
                    .Where(i => i.AuditId == id).FirstOrDefault();

                // A fresh Guid name keeps concurrent exports from writing to the same file, and
                // File.Copy throws if the target already exists.
                var path = HttpContext.Current.Server.MapPath(string.Format("~/App_Data/ExportFiles/{0}.xlsx", Guid.NewGuid()));

                File.Copy(HttpContext.Current.Server.MapPath(string.Format("~/App_Data/audit.xlsx")), path);

                var info = new FileInfo(path);

                // Clearing the read-only attribute inherited from the template lets the copy be
                // opened for writing and overwritten.
                info.IsReadOnly = false;

                IWorkbook workbook = new XSSFWorkbook(File.Open(path, FileMode.Open, FileAccess.ReadWrite));

                var sheet = workbook.GetSheet("Sheet1");

                #region 打印设置

                sheet.PrintSetup.Scale = 67;
                sheet.PrintSetup.FitHeight = 5;

                sheet.PrintSetup.PaperSize = 9;
                sheet.PrintSetup.Landscape = true;
                #endregion


                // Indexes are zero-based: row 3, cell 3 is Excel cell D4. GetRow and GetCell
                // return null for rows or cells the template lacks, so these positions must exist
                // in audit.xlsx.
                ICell sendname = sheet.GetRow(3)
                          .GetCell(3);

                // An empty value leaves whatever the template already holds in that cell.
                if (!string.IsNullOrEmpty(s.AccountName))
                {
                    sendname.SetCellValue(s.AccountName);
                }

                ICell sendnumber = sheet.GetRow(4)
                        .GetCell(2);

                if (!string.IsNullOrEmpty(s.AccountNo))
                {
                    sendnumber.SetCellValue(s.AccountNo);
                }


                ICell cell = sheet.GetRow(4)
                        .GetCell(6);

                // s.Company must be loaded and non-null here.
                if (!string.IsNullOrEmpty(s.Company.CompanyName))
                {
                    cell.SetCellValue(s.Company.CompanyName);
                }

                ICell BranchName = sheet.GetRow(4)
                        .GetCell(10);

                if (!string.IsNullOrEmpty(s.BranchName))
                {
                    BranchName.SetCellValue(s.BranchName);
                }


                ICell CustomerCode = sheet.GetRow(8)
                       .GetCell(1);

                if (!string.IsNullOrEmpty(s.CustomerCode))
                {
                    // The cell gets the fixed prefix text, two spaces, then the customer code.
                    CustomerCode.SetCellValue("โอนเงินคืนลูกค้า  " + s.CustomerCode);
                }


                ICell CustomerMoney = sheet.GetRow(8)
                       .GetCell(14);

                // The amount is written as text in two places, row 8 and row 16, both in column
                // 14.
                string Amount = s.Amount.ToString();

                CustomerMoney.SetCellValue(Amount);

                sheet.GetRow(16).GetCell(14).SetCellValue(Amount);


                ICell Payee = sheet.GetRow(4)
                        .GetCell(15);

                if (!string.IsNullOrEmpty(s.AccountName))
                {
                    var pp = s.AccountName.ToString();

                    Payee.SetCellValue(s.AccountName);
                }


                // FileMode.Create truncates the copy, so the whole filled workbook replaces its
                // contents.
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    workbook.Write(fs); //向打开的这个xls文件中写入数据 
                    HttpContext.Current.Response.Write(fs);
                }



                HttpResponse resp = HttpContext.Current.Response;
                // Clear discards anything already buffered before the headers and file are sent.
                resp.Clear();
                resp.Buffer = true;
                resp.Charset = "UTF-8";


                // The download name is the customer code, a hyphen, and CreatedOn as yyyy-MM-dd,
                // followed by .xlsx.
                string fileName = s.CustomerCode + "-" + s.CreatedOn.ToString("yyyy-MM-dd");


                resp.AddHeader("Content-Disposition", "attachment; filename=" + fileName + ".xlsx");
                resp.ContentEncoding = System.Text.Encoding.GetEncoding("UTF-8");
                resp.ContentType = "application/ms-excel";

                resp.WriteFile(path);

                resp.End();

                System.IO.File.Delete(path);
            }
        }

      
    }
}
