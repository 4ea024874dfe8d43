/*
 * Tests how ActivityBLL.GetActivityListByDataSet turns a paged DataSet into activities. Table 0
 * holds the rows as text and table 1 holds a RowCount. The language code decides which pair of
 * title and description columns fills Title and Description.
 */
using System;
using System.Data;
using Mellatec.Coupons.Core;
using Xunit;

namespace Erp.Tests
{
    public class Part033CouponsTests
    {
        /// <summary>
        /// Every column holds text, so the test also covers the parsing of the id, the open flag
        /// and the dates.
        /// </summary>
        private static DataSet ActivityPage()
        {
            var rows = new DataTable();
            foreach (var column in new[] { "ActivityId", "SerialNO", "Title", "Description", "ENTitle", "ENDescription", "KHTitle", "KHDescription", "THTitle", "THDescription", "IDTitle", "IDDescription", "VNTitle", "VNDescription", "ImgUrl", "StartDate", "EndDate", "ActivityLink", "ActivityLinkTypeId", "Sort", "WebsiteId", "IsOpen", "UniqueId" })
            {
                rows.Columns.Add(column);
            }
            rows.Rows.Add("7", "A7", "中文", "说明", "English", "About", "Khmer", "KhAbout", "Thai", "ThAbout", "Indo", "IdAbout", "Viet", "VnAbout", "a.png", "2024-01-01", "2024-02-01", "/a", "2", "3", "1", "True", Guid.Empty.ToString());
            var count = new DataTable();
            count.Columns.Add("RowCount");
            count.Rows.Add("1");
            var page = new DataSet();
            page.Tables.Add(rows);
            page.Tables.Add(count);
            return page;
        }

        [Fact]
        public void ActivityTextFollowsTheLanguageAndFallsBackToTheBaseColumns()
        {
            var english = ActivityBLL.GetActivityListByDataSet(ActivityPage(), "EN")[0];
            Assert.Equal("English", english.Title);
            Assert.Equal("About", english.Description);
            Assert.Equal("Viet", ActivityBLL.GetActivityListByDataSet(ActivityPage(), "VN")[0].Title);

            // CN has no columns of its own, so the base Title and Description columns are used.
            var other = ActivityBLL.GetActivityListByDataSet(ActivityPage(), "CN")[0];
            Assert.Equal("中文", other.Title);
            // The text values are converted: "7" to a long, "True" to a bool, and the end date to
            // a DateTime.
            Assert.Equal(7L, other.ActivityId);
            Assert.True(other.IsOpen);
            Assert.Equal(new DateTime(2024, 2, 1), other.EndDate);
        }
    }
}
