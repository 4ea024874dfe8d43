/*
 * Tests the picker-assignment page. A picker is seeded straight into Users, User2Templates and
 * User2Warehouses. The page's checkbox for that picker is ticked and saved, then saved again
 * unticked, and User2AssignOrders is checked after each save.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The site's pages that assign staff to jobs, posted through the hosted site on seeded users.
    /// </summary>
    public partial class Part027WmsAbroadWebTests
    {
        [Fact]
        public void PickUperSettingAssignOrder_assigns_a_picker_to_self_pickup_orders_and_takes_the_assignment_back()
        {
            string name = NewStaff(55); // 55: the picker settings' right
            // Masking with 0x3fffffff keeps the hash non-negative and the +1 keeps it above zero,
            // so the id lies between 1 and 1073741824.
            int picker = (Guid.NewGuid().GetHashCode() & 0x3fffffff) + 1;
            using (var c = sql.Open())
            {
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[Warehouses] WHERE WarehouseId = 6")) == 0)
                    NewWarehouse(c, 6, "Pickers' warehouse", null);
                // A picker: an active user (status 3) of the pickers' template, working at warehouse 6.
                Execute(c, "INSERT INTO [dbo].[Users] (UserID, LoginName, NativeName, DeletionStateCode, IsLockMac, MultiLoginType, Password, SpecifyDisabling, UniqueId, UserStatusId) VALUES (@p0, @p1, @p2, 0, 0, 0, N'', 0, @p3, 3)",
                    picker, "pk" + picker, "Picker " + name, Guid.NewGuid());
                // These tables take their ID from the insert itself, which Next supplies.
                Execute(c, "INSERT INTO [dbo].[User2Templates] (ID, TemplateId, UserId) VALUES (@p0, 1160002130, @p1)", Next(c, "[dbo].[User2Templates]"), picker);
                Execute(c, "INSERT INTO [dbo].[User2Warehouses] (ID, UserId, WarehouseId, IsWorkingWare) VALUES (@p0, @p1, 6, 1)", Next(c, "[dbo].[User2Warehouses]"), picker);
            }
            var cookies = SignedIn(name);

            string html = Read(Send("StockOut/PickUperSettingAssignOrder.aspx", cookies));
            // The checkbox is found by its value, the picker's id. Its name ends in
            // cbPickerBySelf$ followed by a row index, and an empty capture means the picker was
            // not listed.
            string box = Regex.Match(html, "name=\"([^\"]*cbPickerBySelf\\$\\d+)\" value=\"" + picker + "\"").Groups[1].Value;
            Assert.NotEqual("", box);
            // When no active row remains, Convert.ToString turns the missing value into an empty
            // string, which the last check relies on.
            Func<string> assigned = () =>
            {
                using (var c = sql.Open())
                    return Convert.ToString(Scalar(c, "SELECT OperationByName FROM [dbo].[User2AssignOrders] WHERE UserId = @p0 AND AssignTypeId = 6 AND WarehouseId = 6 AND JobStatuId = 1", picker));
            };

            // The body is built by hand from the page's hidden state, the ticked checkbox and the
            // save button.
            html = Read(Send("StockOut/PickUperSettingAssignOrder.aspx", cookies, "__VIEWSTATE=" + Uri.EscapeDataString(Hidden(html, "__VIEWSTATE")) + "&__EVENTVALIDATION=" + Uri.EscapeDataString(Hidden(html, "__EVENTVALIDATION")) +
                "&" + Uri.EscapeDataString(box) + "=" + picker + "&" + Uri.EscapeDataString(Field(html, "btnSave")) + "=save"));
            Assert.Contains("设置成功", html);
            Assert.Equal("Staff " + name, assigned());

            // Saved without the picker ticked, the assignment is taken back.
            Read(Send("StockOut/PickUperSettingAssignOrder.aspx", cookies, "__VIEWSTATE=" + Uri.EscapeDataString(Hidden(html, "__VIEWSTATE")) + "&__EVENTVALIDATION=" + Uri.EscapeDataString(Hidden(html, "__EVENTVALIDATION")) +
                "&" + Uri.EscapeDataString(Field(html, "btnSave")) + "=save"));
            // A browser sends nothing for an unticked checkbox, so the second post named only the
            // state and the button, and no active assignment may remain.
            Assert.Equal("", assigned());
        }
    }
}
