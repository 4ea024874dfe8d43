/*
 * Tests for the coupons part. They read activity recipients from an .xls sheet built with NPOI,
 * run the activity-mail worker twice through WorkerServerRun, and check the date validation in
 * CouponService.CreatedCoupon. Each input file is written to disk before the code under test reads
 * it. The mail test then counts the .eml files in the pickup folder that contain its address.
 */
using System;
using System.IO;
using Mellatec.Api.Enums;
using Mellatec.Coupons.Services;
using Mellatec.Items.Services;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Erp.Tests
{
    public class Part034CouponsTests
    {
        [Fact]
        public void ActivityRecipientSheetStopsAtTheFirstRowWithoutAnEmailAndMissingMobileIsEmpty()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "activity-" + Guid.NewGuid().ToString("N") + ".xls");
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("recipients");
            // The four rows are: email and mobile, email only, mobile only, and email and mobile
            // again.
            var r0 = sheet.CreateRow(0); r0.CreateCell(0).SetCellValue("a@erp.test"); r0.CreateCell(1).SetCellValue("0901000001");
            var r1 = sheet.CreateRow(1); r1.CreateCell(0).SetCellValue("b@erp.test");
            var r2 = sheet.CreateRow(2); r2.CreateCell(1).SetCellValue("0901000003");
            var r3 = sheet.CreateRow(3); r3.CreateCell(0).SetCellValue("d@erp.test"); r3.CreateCell(1).SetCellValue("0901000004");
            using (var file = File.Create(path))
            {
                book.Write(file);
            }

            // Reading stops at the third row because it has no email, so the complete fourth row
            // is never read. The second row's missing mobile comes back as an empty string.
            var table = new AutoActivityNotificationEmail().ImportExcelFile(path);

            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("a@erp.test", table.Rows[0]["Email"]);
            Assert.Equal("0901000001", table.Rows[0]["Mobile"]);
            Assert.Equal("b@erp.test", table.Rows[1]["Email"]);
            Assert.Equal("", table.Rows[1]["Mobile"]);
        }

        [Fact]
        public void ActivityMailGoesToEachRecipientOnceThoughTheJobRunsAgainWithinItsWindow()
        {
            // The worker's input files sit in this fixed folder on drive C.
            string folder = Path.GetFullPath("C:/ActivityEmail");
            Directory.CreateDirectory(folder);
            // The address is random, so only mail from this run can match it in the shared pickup
            // folder.
            string email = "n" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@erp.test";
            var book = new HSSFWorkbook();
            book.CreateSheet("recipients").CreateRow(0).CreateCell(0).SetCellValue(email);
            using (var file = File.Create(Path.Combine(folder, "EmailFile.xls")))
            {
                book.Write(file);
            }
            File.WriteAllText(Path.Combine(folder, "EmailContent.txt"), "Sale\n<p>Now on</p>");
            File.WriteAllText(Path.Combine(folder, "SMSContent.txt"), "Sale now on");

            // The job runs twice in a row. Assert.Single then requires exactly one mail with this
            // address, so the second run must not send again.
            WorkerServerRun.Run(null, typeof(AutoActivityNotificationEmail).FullName);
            WorkerServerRun.Run(null, typeof(AutoActivityNotificationEmail).FullName);

            string pickup = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mail", "pickup");
            Assert.Single(Directory.GetFiles(pickup, "*.eml"), f => File.ReadAllText(f).Contains(email));
        }

        [Fact]
        public void CouponsEffectiveAfterTheyExpireAreRefusedBeforeAnyIsMade()
        {
            // The effective date, today + 8, falls after the expiry date, today + 7. The call has
            // to throw a plain Exception, and the test checks its message.
            var ex = Assert.Throws<Exception>(() => new CouponService().CreatedCoupon(9, 100, "THB", DateTime.Today.AddDays(8), DateTime.Today.AddDays(7), 3, 4, 4,
                0, "系统", null, "系统", 1001, CouponTypes.SendCoupon, CouponStatus.未读取, CouponConsumeRanges.全部));

            Assert.Equal("生效时间不能大于失效时间!", ex.Message);
        }
    }
}
