/*
 * Tests the bank statement analyzers, the balance and order exports and the Excel import helpers,
 * all in memory or on temporary files with no database. Each test builds its input as a DataTable
 * through Sheet, or writes a small workbook with NPOI. It then calls one analyzer or exporter and
 * reads the result back; for exports, the returned stream is reopened as an HSSF workbook. xUnit
 * creates a new instance for every test, so the constructor sets the current user before each one,
 * and the record assertions in the first test depend on that user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Server.Services;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PelbeRex.Finance.Core;
using Xunit;

namespace Erp.Tests
{
    public class Part019FinanceTests
    {
        public Part019FinanceTests()
        {
            // The analyzers stamp creator and modifier from the current user.
            MellatecContext.Current.User = new BackgroundUser { UserId = 42, NativeName = "cashier" };
        }

        /// <summary>
        /// Builds a DataTable of string columns in the order given and adds each row array by
        /// position. A row may carry fewer values than there are columns but not more. A null value
        /// leaves that cell null, which the customer order statistics test relies on. With no rows
        /// the table is only a header, which is how the column head check uses it.
        /// </summary>
        private static DataTable Sheet(string[] columns, params string[][] rows)
        {
            var table = new DataTable();
            foreach (var c in columns)
                table.Columns.Add(c);
            foreach (var r in rows)
                table.Rows.Add(r);
            return table;
        }

        [Fact]
        public void BblSheetCreditIsMoneyInAndDatesReadDayFirst()
        {
            // Dates are written day first, so 03/04 must come back as day 3 of month 4; a
            // month-first parse would fail the first assertion.
            var columns = new[] { "Date", "Description", "Debit", "Credit", "Balance", "Channel" };
            var dt = Sheet(columns,
                new[] { "03/04/2019", "deposit", "0", "1,500.25", "9000", "ATM" },
                new[] { "04/04/2019", "fee", "20", "0", "8980", "ATM" });

            var records = new BBLAnalyzer().GetRecords(dt, 77, 3);

            Assert.Equal(new DateTime(2019, 4, 3), records[0].OperationTime);
            // The records turn the sheet's columns around: Debit is money in and Credit is money
            // out. The sheet's Credit of 1,500.25, thousands separator included, becomes Debit
            // 1500.25, and the fee's sheet Debit of 20 becomes Credit 20.
            Assert.Equal(1500.25m, records[0].Debit);
            Assert.Equal(0m, records[0].Credit);
            Assert.Equal(20m, records[1].Credit);
            // Every record carries the bank id the analyzer fixes (15 here), the batch and website
            // passed to GetRecords, and the user set in the constructor.
            Assert.All(records, r => Assert.Equal((15L, 77L, 3, 42L, "cashier"), (r.BankId, r.BatchId, r.WebsiteId, r.CreatedById, r.CreatedByName)));

            // The second row has an unparseable date. The whole call fails with a plain Exception
            // whose message holds the row marker with index 1 (zero-based, so the second row) and
            // the row's values joined by commas.
            var bad = Sheet(columns, new[] { "03/04/2019", "ok", "0", "1", "1", "ATM" }, new[] { "not a date", "bad", "0", "1", "1", "ATM" });
            var ex = Assert.Throws<Exception>(() => new BBLAnalyzer().GetRecords(bad, 77, 3));
            Assert.Contains("第 1 行", ex.Message);
            Assert.Contains("not a date,bad", ex.Message);
        }

        [Fact]
        public void KtbSignedAmountSplitsIntoDebitAndCredit()
        {
            // KTB has one signed Amount column, and its date field carries a time as well, still
            // day first.
            var dt = Sheet(new[] { "Date", "Transaction", "Description", "Amount", "Balance" },
                new[] { "05/02/2019 15:00", "TR", "in", "500", "1500" },
                new[] { "06/02/2019 09:30", "TR", "out", "-200", "1300" });

            var records = new KTBAnalyzer().GetRecords(dt, 1, 1);

            // Positive 500 goes to Debit with Credit 0, and -200 goes to Credit as 200 with Debit
            // 0.
            Assert.Equal((500m, 0m), (records[0].Debit, records[0].Credit));
            Assert.Equal((0m, 200m), (records[1].Debit, records[1].Credit));
            Assert.Equal(new DateTime(2019, 2, 5, 15, 0, 0), records[0].OperationTime);
            // Bank id 9 is fixed by the KTB analyzer, whatever batch and website are passed.
            Assert.Equal(9L, records[0].BankId);
        }

        [Fact]
        public void ScbJoinsDateAndTimeAndTakesWithdrawalAsPositiveCredit()
        {
            var columns = new[] { "Date", "Time", "Description", "Deposits", "Withdrawal", "Balance", "Channel" };
            // Date and Time come in separate columns and are joined. Deposits is blank and
            // Withdrawal is negative, yet the record must show a positive Credit of 300 and a
            // Debit of 0.
            var dt = Sheet(columns, new[] { "02/05/2019", "23:59", "pay", "", "-300", "700", "NET" });

            var record = new SCBAnalyzer().GetRecords(dt, 1, 1).Single();

            Assert.Equal(new DateTime(2019, 5, 2, 23, 59, 0), record.OperationTime);
            Assert.Equal(300m, record.Credit);
            Assert.Equal(0m, record.Debit);
            Assert.Equal(7L, record.BankId);

            // A Time that is not a time makes the joined value unparseable, and GetRecords throws
            // rather than skipping the row.
            var badTime = Sheet(columns, new[] { "02/05/2019", "late", "pay", "", "-300", "700", "NET" });
            Assert.Throws<Exception>(() => new SCBAnalyzer().GetRecords(badTime, 1, 1));
        }

        [Fact]
        public void ColumnHeadCheckFailsOnAMissingColumnAndNamesTheExpectedSet()
        {
            string columnsName;
            var full = Sheet(new[] { "Date", "Description", "Debit", "Credit", "Balance", "Channel", "Extra" });
            var missing = Sheet(new[] { "Date", "Description", "Debit", "Credit", "Balance" });

            // The check passes when every expected column is present, even with an extra one, and
            // fails when Channel is absent. After the failing call, columnsName holds the expected
            // set joined by commas, in the analyzer's order.
            Assert.True(new BBLAnalyzer().IsColumnHeadRight(full, out columnsName));
            Assert.False(new BBLAnalyzer().IsColumnHeadRight(missing, out columnsName));
            Assert.Equal("Date,Description,Debit,Credit,Balance,Channel", columnsName);
        }

        [Fact]
        public void BalanceExportAddsATrailingBlankRowOnlyFromTwoRows()
        {
            var stats = new PaymentStatistics();
            var one = new List<CustomerBalance> { new CustomerBalance { CustomerCode = "C1", CustomerName = "A", Balance = 5m } };
            var two = one.Concat(new[] { new CustomerBalance { CustomerCode = "C2", CustomerName = "B", Balance = 6m } }).ToList();

            // One balance yields one row. From two balances upward a row left entirely null is
            // appended, so two balances give 3 rows, and row 1 keeps the second balance as the
            // decimal 6.
            Assert.Equal(1, stats.GetCustomerBalanceDetails(one).Rows.Count);
            var table = stats.GetCustomerBalanceDetails(two);
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal(6m, table.Rows[1]["Balance"]);
            Assert.True(table.Rows[2].IsNull("CustomerCode"));
        }

        [Fact]
        public void ParseExcelFindsTheHeaderAfterSkippedRowsNamesColumnsAndDropsTrailingRows()
        {
            // The workbook has a title in row 0, nothing in row 1, the header in row 2, one data
            // row and a Total row. With both arguments set to 1, the table must start at that
            // header and leave the Total row out.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            try
            {
                using (var wb = new XSSFWorkbook())
                {
                    ISheet sheet = wb.CreateSheet("s");
                    sheet.CreateRow(0).CreateCell(0).SetCellValue("Statement of account");
                    IRow header = sheet.CreateRow(2);
                    header.CreateCell(0).SetCellValue("Amount");
                    header.CreateCell(1).SetCellValue("Amount");
                    header.CreateCell(2).SetCellValue("");
                    header.CreateCell(3).SetCellValue("2024 fee");
                    IRow data = sheet.CreateRow(3);
                    data.CreateCell(0).SetCellValue(1234.5);
                    data.CreateCell(1).SetCellValue("x");
                    sheet.CreateRow(4).CreateCell(0).SetCellValue("Total");
                    using (var fs = File.Create(path))
                        wb.Write(fs);
                }

                DataTable table = BulkDataImport.ParseExcel(path, 1, 1);

                // Header names are made unique and usable. A repeated Amount becomes Amount_1, an
                // empty header becomes Column plus its one-based position (Column3), and a name
                // starting with a digit gets a Col_ prefix with its space turned into an
                // underscore.
                Assert.Equal(new[] { "Amount", "Amount_1", "Column3", "Col_2024_fee" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(1, table.Rows.Count);
                // Cells come back as text: the number 1234.5 reads as "1234.5", and column 3,
                // never written in the data row, is an empty string rather than null.
                Assert.Equal("1234.5", table.Rows[0][0]);
                Assert.Equal("", table.Rows[0][3]);
            }
            finally
            {
                File.Delete(path);
            }

            // Once the finally block has deleted the file, the same path must be reported with
            // FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => BulkDataImport.ParseExcel(path));
        }

        [Fact]
        public void OrderPaymentExportMergesAThreeItemOrderOnce()
        {
            var columns = new[] { "OrderNo", "CreatedOn", "CustomerCode", "ExchangeRate", "NeedPrice", "PurchasePrice", "Cn2CnFreight", "Cn2CnFreightAmount",
                "ItemId", "StatusName", "AccountName", "MallPayAccountName", "PurchaseServiceFees", "HandlingFee" };
            // Builds one item row with every column the exporter reads, varying only the order
            // number and item id.
            Func<string, string, string[]> item = (order, id) => new[] { order, "2024-01-01", "C1", "1", "1", "1", "1", "1", id, "s", "a", "m", "0", "0" };
            var ds = new DataSet();
            ds.Tables.Add(Sheet(columns, item("O1", "1"), item("O1", "2"), item("O1", "3"), item("O2", "4")));

            ISheet sheet = new HSSFWorkbook(new MemoryStream(OrderPaymentCheckExcel.Export(ds).ToArray())).GetSheetAt(0);

            // Merges that start at row 2 or later are counted as data merges, leaving the rows
            // above to the header. The three O1 items fill rows 2 to 4, and each of 8 order-level
            // columns is merged over them exactly once. The single-item O2 gets no merge and lands
            // in row 5.
            var dataMerges = Enumerable.Range(0, sheet.NumMergedRegions).Select(sheet.GetMergedRegion).Where(r => r.FirstRow >= 2).ToList();
            Assert.Equal(8, dataMerges.Count);
            Assert.All(dataMerges, r => Assert.Equal((2, 4), (r.FirstRow, r.LastRow)));
            Assert.Equal("O2", sheet.GetRow(5).GetCell(1).StringCellValue);
        }

        [Fact]
        public void CustomerOrderStatisticsExportCountsANullAmountAsZero()
        {
            // The second order's TotalAmount is null. The test expects 12.5 at row 3, cell 3,
            // which is 12.5 plus the null taken as zero.
            var dt = Sheet(new[] { "CustomerCode", "CustomerName", "OrderNo", "CreatedOn", "TotalAmount", "SalesName" },
                new[] { "C1", "A", "O1", "2024-01-01", "12.5", "s" }, new[] { "C1", "A", "O2", "2024-01-02", null, "s" });

            ISheet sheet = new HSSFWorkbook(new MemoryStream(CustomerOrderStatisticsListExcel.Export(dt, "").ToArray())).GetSheetAt(0);

            Assert.Equal("12.5", sheet.GetRow(3).GetCell(3).StringCellValue);
        }

        [Fact]
        public void ExcelToDataTableTakesANumericHeaderThatStartsAfterColumnA()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            try
            {
                // The header starts in column B, and its second cell holds the number 2024 rather
                // than text.
                using (var wb = new XSSFWorkbook())
                {
                    ISheet sheet = wb.CreateSheet("s");
                    IRow header = sheet.CreateRow(0);
                    header.CreateCell(1).SetCellValue("Name");
                    header.CreateCell(2).SetCellValue(2024);
                    IRow data = sheet.CreateRow(1);
                    data.CreateCell(1).SetCellValue("a");
                    data.CreateCell(2).SetCellValue(5);
                    using (var fs = File.Create(path))
                        wb.Write(fs);
                }

                DataTable table = BulkDataImport.ExcelToDataTable(path, true);

                // The first DataColumn, standing for the empty column A, is skipped. The numeric
                // header must still name a column "2024", and the data must come back as the
                // strings "a" and "5".
                Assert.Equal(new[] { "Name", "2024" }, table.Columns.Cast<DataColumn>().Skip(1).Select(c => c.ColumnName));
                Assert.Equal(("a", "5"), ((string)table.Rows[0]["Name"], (string)table.Rows[0]["2024"]));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void RunningWaterExportWritesEachRecordAndTotalsAndRefusesAnEmptyList()
        {
            var list = new List<RuningWaterAccount>
            {
                new RuningWaterAccount { Bank = "SCB", Description = "a", Debit = "100.5", Credit = "0", Amount = "10" },
                new RuningWaterAccount { Bank = "KTB", Description = "b", Debit = "0", Credit = "20", Amount = "5" },
            };

            // Row 0 is left to headings, and each record fills one row from row 1 on, in list
            // order.
            MemoryStream ms = RuningWaterAccountExcel.Export(list);
            ISheet sheet = new HSSFWorkbook(new MemoryStream(ms.ToArray())).GetSheetAt(0);

            Assert.Equal("SCB", sheet.GetRow(1).GetCell(0).StringCellValue);
            Assert.Equal("KTB", sheet.GetRow(2).GetCell(0).StringCellValue);
            // Row 3 is the totals row, with its label in column 5. Columns 6, 7 and 11 hold, as
            // text, Debit 100.5 + 0, Credit 0 + 20 and Amount 10 + 5 = 15.
            IRow totals = sheet.GetRow(3);
            Assert.Equal("合计", totals.GetCell(5).StringCellValue);
            Assert.Equal(("100.5", "20", "15"), (totals.GetCell(6).StringCellValue, totals.GetCell(7).StringCellValue, totals.GetCell(11).StringCellValue));

            // An empty list throws a plain Exception instead of returning a stream.
            Assert.Throws<Exception>(() => RuningWaterAccountExcel.Export(new List<RuningWaterAccount>()));
        }
    }
}
