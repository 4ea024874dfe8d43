/*
 * Integration tests that run the overseas-warehouse web application for real and drive it over
 * HTTP. The constructor copies the site's source folder to a temporary folder and points its
 * Web.config at the fixture's SQL Server port. It then starts stubs/WebHost under Mono on a free
 * loopback port and waits for it to report that it is listening; Dispose stops the host and
 * deletes the copy. Each test seeds rows straight into the database through Execute, Scalar,
 * NewStaff and NewWarehouse, and signs in through Home/Login.aspx so the CookieContainer holds the
 * ticket. It then loads a page and posts its form back with the page's own __VIEWSTATE and
 * __EVENTVALIDATION and control names found in the HTML. Finally it checks the returned HTML and
 * the rows the page wrote.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mellatec.Passport.Core;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The overseas-warehouse web site (027) as it runs: its application folder (a copy whose Web.config points at the
    /// test's SQL Server stand-in) hosted by stubs/WebHost, the staff's sign-in on Home/Login.aspx through the passport's
    /// tables, and a staff page (a MemberPage under the site's master page) opened with the ticket it writes.
    /// </summary>
    [Collection("SqlServer")]
    public partial class Part027WmsAbroadWebTests : IDisposable
    {
        /// <summary>
        /// The collection fixture shared by every test in the "SqlServer" collection; it supplies
        /// the connection string whose port the copied Web.config is given, and Open() for seeding
        /// and checking rows.
        /// </summary>
        readonly SqlServerFixture sql;
        /// <summary>
        /// Folder of this instance's copy of the site, named with a fresh GUID so every test works
        /// on its own Web.config and its own temporary shadow-copy folder; Dispose deletes it.
        /// </summary>
        readonly string app;
        /// <summary>
        /// The Mono process running stubs/WebHost; its output is read asynchronously for the
        /// readiness line and it is killed in Dispose.
        /// </summary>
        Process host;
        /// <summary>
        /// Base URL ending in a slash, so every request path in the tests is written without a
        /// leading slash and simply appended.
        /// </summary>
        string site;

        public Part027WmsAbroadWebTests(SqlServerFixture sql)
        {
            this.sql = sql;
            // Climbs from the test's output folder, one parent at a time, until it reaches the
            // folder that holds Erp.slnx; the site's sources and the WebHost build are found
            // relative to that folder.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Erp.slnx"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            // The "N" format gives 32 hex digits without dashes, so the folder name is unique for
            // each test instance.
            app = Path.Combine(Path.GetTempPath(), "wms-abroad-" + Guid.NewGuid().ToString("N"));
            // The copy leaves out every obj folder, so build intermediates never reach the hosted
            // application.
            Copy(Path.Combine(root, "PelbeRex.Wms.Abroad.Web", "src"), app);
            string port = Regex.Match(sql.ConnectionString, @"127\.0\.0\.1,(\d+)").Groups[1].Value;
            string config = Path.Combine(app, "Web.config");
            // A plain text replacement, so it only takes effect when the checked-in Web.config
            // names exactly that address and port; everything else in the file stays as it was.
            File.WriteAllText(config, File.ReadAllText(config).Replace("127.0.0.1,14330", "127.0.0.1," + port));

            // Binding to port 0 makes the system pick an unused port; the listener is stopped
            // straight after reading it, so the port is free again for WebHost to bind.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            site = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            // The host is the net48 Debug build of stubs/WebHost, started with the application
            // folder and the base URL as its two arguments.
            string webHost = Path.Combine(root, "stubs", "WebHost", "bin", "Debug", "net48", "WebHost.exe");
            // Uses /usr/bin/mono when it exists and otherwise leaves "mono" to be found on the
            // PATH. Output is redirected so the readiness line can be read.
            host = Process.Start(new ProcessStartInfo(File.Exists("/usr/bin/mono") ? "/usr/bin/mono" : "mono", $"\"{webHost}\" \"{app}\" {site}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                // Mono's ASP.NET shadow-copies bin/ under the temporary folder: kept in the application's copy, it goes with it.
                EnvironmentVariables = { ["TMPDIR"] = Directory.CreateDirectory(Path.Combine(app, "tmp")).FullName },
            });
            // Set by the output handler when WebHost prints a line containing "Listening"; the
            // constructor blocks on it for up to 60 seconds before any test sends a request.
            var ready = new ManualResetEventSlim();
            host.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("Listening")) ready.Set(); };
            // The error stream is read and discarded, so a full redirected pipe never stalls the
            // host while its output is still being watched.
            host.ErrorDataReceived += (s, e) => { };
            host.BeginOutputReadLine();
            host.BeginErrorReadLine();
            // If the host never reports that it is listening, the assertion fails the constructor
            // with a message naming stubs/WebHost.
            Assert.True(ready.Wait(TimeSpan.FromSeconds(60)), "stubs/WebHost did not start");
        }

        /// <summary>
        /// Recursive copy: files of each level first, then each subdirectory except those named
        /// obj, at any depth. File.Copy is called without overwrite, which succeeds here because
        /// the target folder is new.
        /// </summary>
        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (var file in Directory.GetFiles(from)) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (var dir in Directory.GetDirectories(from))
                if (Path.GetFileName(dir) != "obj") Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
        }

        /// <summary>
        /// Runs after each test, since xUnit builds a new instance for every test.
        /// </summary>
        public void Dispose()
        {
            // Kills the host only while it still runs; the wait of up to 10 seconds lets it
            // release the copied files before the folder is deleted.
            if (host != null && !host.HasExited) host.Kill();
            host?.WaitForExit(10000);
            // An IOException while deleting, such as a file still held open, is swallowed so
            // clean-up never fails the test.
            try { Directory.Delete(app, true); } catch (IOException) { }
        }

        void Execute(SqlConnection c, string text, params object[] values)
        {
            using (var command = new SqlCommand(text, c))
            {
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Next free ID of a table as MAX(ID)+1, or 1 when the table is empty. It does not reserve
        /// the number, so each caller inserts the row with that ID before calling again for the
        /// same table, as the right-by-right loop in NewStaff does.
        /// </summary>
        int Next(SqlConnection c, string table)
        {
            using (var command = new SqlCommand("SELECT ISNULL(MAX(ID), 0) + 1 FROM " + table, c))
                return Convert.ToInt32(command.ExecuteScalar());
        }

        // A warehouse staff user whose password is "secret", whose template opens the site's application (Web.config's
        // ApplicationId 1) and holds its right 13 (the stock-out notice detail page) and the rights given.
        string NewStaff(params int[] rights)
        {
            // Overload for tests that do not need the user id; it delegates and drops the id.
            int userId;
            return NewStaff(out userId, rights);
        }

        string NewStaff(out int userId, params int[] rights)
        {
            // A login name of "wh" plus ten hex digits, unique for each call, so repeated runs
            // against the same database never clash on LoginName.
            string name = "wh" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The salt is stored with the user and also given to PasswordGenerator, so the stored
            // password string belongs to this salt.
            string salt = Guid.NewGuid().ToString();
            // Masking the hash with 0x3fffffff keeps 30 bits, giving 0 to 1,073,741,823; adding 1
            // makes the id positive and never zero.
            userId = (Guid.NewGuid().GetHashCode() & 0x3fffffff) + 1;
            // Template id in 27000–27999, taken from the user id's last three digits; for example
            // user id 123456 gives template 27456.
            long template = 27000 + userId % 1000;
            using (var c = sql.Open())
            {
                // Application 1 is the one the site's Web.config names; its row is inserted only
                // when absent, because the database is shared across tests and runs.
                using (var exists = new SqlCommand("SELECT COUNT(*) FROM [dbo].[Applications] WHERE ApplicationId = 1", c))
                    if (Convert.ToInt32(exists.ExecuteScalar()) == 0)
                        Execute(c, "INSERT INTO [dbo].[Applications] (ApplicationId, ApplicationName, DeletionStateCode, GroupId, IsVisible, SortOrder, UniqueId) VALUES (1, @p0, 0, @p1, 1, 1, @p2)",
                            "WMS Abroad", Guid.NewGuid(), Guid.NewGuid());
                // The password column holds what PasswordGenerator gives for this salt and
                // "secret"; the sign-in test shows that "secret" then passes on Login.aspx and a
                // wrong password does not. NativeName is "Staff " plus the login name, which later
                // asserts find on pages and in "…ByName" columns.
                Execute(c, "INSERT INTO [dbo].[Users] (UserID, LoginName, NativeName, CultureInfoName, DeletionStateCode, IsLockMac, MultiLoginType, Password, PasswordSalt, SpecifyDisabling, UniqueId, UserStatusId) VALUES (@p0, @p1, @p2, 'zh-CN', 0, 0, 0, @p3, @p4, 0, @p5, 1)",
                    userId, name, "Staff " + name, new PasswordGenerator(salt) { PlainTextPassword = "secret" }.GetStringForSave(), salt, Guid.NewGuid());
                // Links the user to the template, and the template to application 1, each row
                // under the next free ID of its table.
                Execute(c, "INSERT INTO [dbo].[User2Templates] (ID, TemplateId, UserId) VALUES (@p0, @p1, @p2)", Next(c, "[dbo].[User2Templates]"), template, userId);
                Execute(c, "INSERT INTO [dbo].[Template2Applications] (ID, ApplicationId, TemplateId) VALUES (@p0, 1, @p1)", Next(c, "[dbo].[Template2Applications]"), template);
                // Right 13 is always granted, then each code passed in. Each code gets a new
                // Rights row for application 1 even when that code already exists, and that row is
                // tied only to this user's template.
                foreach (int code in new[] { 13 }.Concat(rights))
                {
                    int right = Next(c, "[dbo].[Rights]");
                    Execute(c, "INSERT INTO [dbo].[Rights] (ID, ApplicationId, RightCode) VALUES (@p0, 1, @p1)", right, code);
                    Execute(c, "INSERT INTO [dbo].[Template2Rights] (ID, TemplateId, RightId, SystemRights) VALUES (@p0, @p1, @p2, 0)", Next(c, "[dbo].[Template2Rights]"), template, right);
                }
            }
            return name;
        }

        /// <summary>
        /// Sends one request with the test's cookie jar and returns the response unread; the caller
        /// must close it, directly or through Read. Redirects are not followed, so a 302 and its
        /// Location header reach the asserts. When form is given the request becomes a POST whose
        /// body is the UTF-8 bytes of the form, with the given content type.
        /// </summary>
        HttpWebResponse Send(string path, CookieContainer cookies, string form = null, string type = "application/x-www-form-urlencoded")
        {
            var request = (HttpWebRequest)WebRequest.Create(site + path);
            request.AllowAutoRedirect = false;
            request.CookieContainer = cookies;
            // Two minutes per request.
            request.Timeout = 120000;
            if (form != null)
            {
                request.Method = "POST";
                request.ContentType = type;
                byte[] body = Encoding.UTF8.GetBytes(form);
                using (var stream = request.GetRequestStream()) stream.Write(body, 0, body.Length);
            }
            // Error statuses raise WebException; when that exception carries a response, it is
            // returned like any other, so tests can assert on 4xx/5xx pages. A WebException
            // without a response, such as a timeout, still propagates.
            try { return (HttpWebResponse)request.GetResponse(); }
            catch (WebException ex) when (ex.Response != null) { return (HttpWebResponse)ex.Response; }
        }

        /// <summary>
        /// Reads the whole body as text and disposes the response, so a response must not be used
        /// again after Read. StreamReader decodes UTF-8 by default, which the Chinese text in the
        /// asserts relies on.
        /// </summary>
        static string Read(HttpWebResponse response)
        {
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream())) return reader.ReadToEnd();
        }

        /// <summary>
        /// Signs in with the page's own form: first a GET for Login.aspx's __VIEWSTATE, then a POST
        /// with the name and password. The POST asks for a ReturnUrl, so a successful sign-in
        /// answers 302 back to StockOutNoticeDetail.aspx. Then null is returned and the response is
        /// left open in answer for the caller to check and close. A 200 means the form was shown
        /// again, such as after a refusal; its body is returned and answer has already been
        /// disposed.
        /// </summary>
        string SignIn(CookieContainer cookies, string name, string password, out HttpWebResponse answer)
        {
            string form = Read(Send("Home/Login.aspx", cookies));
            // Guards the scraping below: if the page is not the login form, the test fails here
            // rather than posting an empty view state.
            Assert.Contains("name=\"UserName\"", form);
            // Empty string when the hidden field is missing; the attribute order id-then-value is
            // the one WebForms renders.
            string viewState = Regex.Match(form, "id=\"__VIEWSTATE\" value=\"([^\"]*)\"").Groups[1].Value;
            answer = Send("Home/Login.aspx?ReturnUrl=%2fStockOut%2fStockOutNoticeDetail.aspx", cookies,
                "__VIEWSTATE=" + Uri.EscapeDataString(viewState) + "&UserName=" + Uri.EscapeDataString(name) + "&Password=" + Uri.EscapeDataString(password));
            return answer.StatusCode == HttpStatusCode.OK ? Read(answer) : null;
        }

        [Fact]
        public void Staff_sign_in_with_their_passport_password_and_a_wrong_one_is_refused()
        {
            // A staff member holding only the default right 13, which the detail page the login
            // returns to requires.
            string name = NewStaff();

            // An anonymous visitor is sent to the login page.
            var anonymous = Send("StockOut/StockOutNoticeDetail.aspx", new CookieContainer());
            // Without a ticket the page answers with a redirect rather than its content; the
            // Location starts with the login path, and any query after it is not checked.
            Assert.Equal(HttpStatusCode.Found, anonymous.StatusCode);
            Assert.StartsWith("/Home/Login.aspx", anonymous.Headers["Location"]);

            // A wrong password: the page shows the passport's refusal and writes no ticket.
            var refused = new CookieContainer();
            HttpWebResponse answer;
            string page = SignIn(refused, name, "wrong", out answer);
            // The refusal is a 200 that shows the login page again, so SignIn returns its body;
            // the coded message comes from the passport library.
            Assert.Contains("login-error", page);
            Assert.Contains("300.247.7", page);
            // The cookie jar holds no .WMSABROADAUTH cookie for the site, so no forms ticket was
            // issued for the wrong password.
            Assert.Null(refused.GetCookies(new Uri(site))[".WMSABROADAUTH"]);

            // The right password: back to the page asked for, which shows the signed-in user under the master page.
            var cookies = new CookieContainer();
            // Success returns null and leaves the 302 open in answer; it is closed once its
            // Location is checked.
            SignIn(cookies, name, "secret", out answer);
            Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
            // The Location is exactly the decoded ReturnUrl that SignIn posted.
            Assert.Equal("/StockOut/StockOutNoticeDetail.aspx", answer.Headers["Location"]);
            answer.Close();
            // The same jar now carries the ticket, so the page answers 200 instead of redirecting.
            var staffPage = Send("StockOut/StockOutNoticeDetail.aspx", cookies);
            Assert.Equal(HttpStatusCode.OK, staffPage.StatusCode);
            string html = Read(staffPage);
            // The master page shows the user's NativeName as seeded by NewStaff.
            Assert.Contains("Staff " + name, html);
            Assert.Contains("出库明细", html);
        }

        [Fact]
        public void The_site_keeps_answering_after_its_Web_config_changes()
        {
            // A change to Web.config, on which Mono's ASP.NET unloads the application's domain, leaves the site answering.
            Assert.Contains("name=\"UserName\"", Read(Send("Home/Login.aspx", new CookieContainer())));
            string config = Path.Combine(app, "Web.config");
            // Writing the file back unchanged still counts as a write to Web.config, which is what
            // the runtime watches for.
            File.WriteAllText(config, File.ReadAllText(config));
            // Gives the application time to unload and restart before the next request.
            Thread.Sleep(3000);
            var page = Send("Home/Login.aspx", new CookieContainer());
            Assert.Equal(HttpStatusCode.OK, page.StatusCode);
            Assert.Contains("name=\"UserName\"", Read(page));
        }

        [Fact]
        public void A_page_keeps_its_output_after_handlers_ended_and_a_confirm_redirected()
        {
            // Response.End of the cabinet handlers, a refused scan, then a confirm's Response.Redirect inside the page's own
            // catch: the next page that catches an error of its own still answers with that error shown.
            int ware;
            // The warehouse id comes back through ware, and the staff's login name is returned.
            string name = NewStaffAt(out ware);
            // A waiting check row in that warehouse, so the confirm posted later has a row to act
            // on.
            using (var c = sql.Open())
                Execute(c, "INSERT INTO [dbo].[AbroadStockInventoryDetails] (UniqueId, BoxserialNo, CheckedById, CheckedByName, CheckedOn, StatuId, WarehouseId) VALUES (@p0, N'B-END', 1, N'', @p1, 1, @p2)", Guid.NewGuid(), DateTime.Now, ware);
            var cookies = SignedIn(name);
            // Both handler responses are read and discarded; only the handlers having run before
            // the pages matters here, with random ids that match no record.
            Read(Send("Ajax/GetWareCollectInfoByCarRecord.ashx?id=" + Guid.NewGuid(), cookies));
            Read(Send("Ajax/GetCheckInfoByCarRecord.ashx?orderno=C&id=" + Guid.NewGuid(), cookies));
            string html = Read(Send("StockIn/InventoryEdit.aspx", cookies));
            HttpWebResponse answer;
            // Built once, with "&" on both ends, so a button field can follow it directly in each
            // post; Field finds the drop-down's full name inside the master page's containers.
            string ddlWarehouse = "&" + Uri.EscapeDataString(Field(html, "ddlWarehouse")) + "=" + ware + "&";
            // A check with no box number typed must be refused with the page's empty-box message.
            html = PostBack("StockIn/InventoryEdit.aspx", cookies, html, ddlWarehouse + Uri.EscapeDataString(Field(html, "btnCheck")) + "=check", out answer);
            Assert.Contains("扫描的箱子号不能为空", html);
            // The confirm posts the refusal page's view state and ends in a redirect, so PostBack
            // returns null and only the status is checked.
            PostBack("StockIn/InventoryEdit.aspx", cookies, html, ddlWarehouse + Uri.EscapeDataString(Field(html, "btnPiSure")) + "=sure", out answer);
            Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
            answer.Close();
            // An unknown uniqueId makes the detail page catch its own error, and that error's
            // message must still appear in the body.
            Assert.Contains("出库记录不存在或者已被删除", Read(Send("StockOut/StockOutNoticeDetail.aspx?uniqueId=" + Guid.NewGuid(), cookies)));
        }

        // A passport warehouse (abroad) with the name given; linked to the user when userId is given.
        void NewWarehouse(SqlConnection c, int warehouseId, string name, int? userId)
        {
            // @p0 serves both as WarehouseId and SortOrder, and the code is "W" plus the id;
            // IsAbroad is 1 and WebsiteId is 1.
            Execute(c, "INSERT INTO [dbo].[Warehouses] (WarehouseId, Address, CityName, CountryCode, CountryName, DeletionStateCode, DistrictId, DistrictName, IsAbroad, IsForTest, IsNative, PickUpWarehouseId, ProvinceName, RegionName, SortOrder, UniqueId, WareHouseCode, WareHouseName, WebsiteId) VALUES (@p0, N'', N'', 'KH', N'', 0, 0, N'', 1, 0, 0, 0, N'', N'', @p0, @p1, @p2, @p3, 1)",
                warehouseId, Guid.NewGuid(), "W" + warehouseId, name);
            // The staff link uses the next free ID of User2Warehouses and IsWorkingWare 0.
            if (userId.HasValue)
                Execute(c, "INSERT INTO [dbo].[User2Warehouses] (ID, UserId, WarehouseId, IsWorkingWare) VALUES (@p0, @p1, @p2, 0)", Next(c, "[dbo].[User2Warehouses]"), userId.Value, warehouseId);
        }

        [Fact]
        public void A_warehouse_list_offers_the_signed_in_users_own_warehouses_from_the_passport()
        {
            int userId;
            // Right 98 opens the arrived-not-transferred list.
            string name = NewStaff(out userId, 98);
            // Ids from 43000 in steps of 3 by the user id's last two digits, so first and first+1
            // stay inside this test's block. For example user id 1234 gives 43000 + 34×3 = 43102
            // and 43103.
            int first = 43000 + (userId % 100) * 3;
            using (var c = sql.Open())
            {
                NewWarehouse(c, first, "Mine-" + name, userId);
                // A second warehouse not linked to the user, which the drop-down must leave out.
                NewWarehouse(c, first + 1, "Other-" + name, null);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            // The arrived-not-transferred list (right 98) binds its warehouse drop-down from ICacheService.GetUserWarehouses.
            var page = Send("SignBox/GetAbroadHasArriveAndNoTransferInfo.aspx", cookies);
            Assert.Equal(HttpStatusCode.OK, page.StatusCode);
            string html = Read(page);
            // Option value and text must sit side by side, so both the id and the name of the
            // linked warehouse are checked at once.
            Assert.Contains("value=\"" + first + "\">Mine-" + name, html);
            Assert.DoesNotContain("Other-" + name, html);
        }

        [Fact]
        public void A_dictionary_control_lists_the_entries_of_the_table_that_dbo_Dictionaries_names_in_the_users_language()
        {
            string name = NewStaff();
            using (var c = sql.Open())
            {
                // Dictionary code MemberOrderStatus points at the table DIC.MemberOrdersStatus,
                // whose rows the control lists.
                Execute(c, "INSERT INTO [dbo].[Dictionaries] (Code, CnName, TableName, DeletionStateCode, UniqueId) VALUES ('MemberOrderStatus', N'会员订单状态', 'DIC.MemberOrdersStatus', 0, @p0)", Guid.NewGuid());
                // Row 201 has DataIndex 2 and row 202 has DataIndex 1, so ordering by DataIndex
                // puts 202 first. Row 203 carries DeletionStateCode 1, which the list must skip.
                Execute(c, "INSERT INTO [DIC].[MemberOrdersStatus] (ID, CnName, EnName, DataIndex, DeletionStateCode) VALUES (201, N'待审核', 'Pending', 2, 0)");
                Execute(c, "INSERT INTO [DIC].[MemberOrdersStatus] (ID, CnName, EnName, DataIndex, DeletionStateCode) VALUES (202, N'已发货', 'Shipped', 1, 0)");
                Execute(c, "INSERT INTO [DIC].[MemberOrdersStatus] (ID, CnName, EnName, DataIndex, DeletionStateCode) VALUES (203, N'已作废', 'Void', 3, 1)");
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            // The stock-in detail's DictionaryRadios (the member order statuses) through ICacheService.GetDictionary:
            // the Chinese names of a zh-CN user, in DataIndex order, without the deleted entry.
            var page = Send("StockIn/AbroadStockInOrderDetail.aspx", cookies);
            Assert.Equal(HttpStatusCode.OK, page.StatusCode);
            string html = Read(page);
            int shipped = html.IndexOf("value=\"202\"");
            int pending = html.IndexOf("value=\"201\"");
            // Both values are present and 202 comes before 201; the page's HTML is the failure
            // message when they are not.
            Assert.True(shipped > 0 && pending > shipped, html);
            // The zh-CN user sees the CnName rather than the EnName.
            Assert.Contains("已发货", html);
            Assert.DoesNotContain("value=\"203\"", html);
        }

        /// <summary>
        /// Returns the full posted name of the first control whose name ends with id, such as a
        /// name carrying the master page's container prefix; empty when nothing matches. The id is
        /// used inside the pattern as written, so it should be a plain identifier.
        /// </summary>
        static string Field(string html, string id)
        {
            return Regex.Match(html, "name=\"([^\"]*" + id + ")\"").Groups[1].Value;
        }

        /// <summary>
        /// Value of the hidden field with that exact id, or empty when the page renders none;
        /// __EVENTVALIDATION is then posted empty.
        /// </summary>
        static string Hidden(string html, string id)
        {
            return Regex.Match(html, "id=\"" + id + "\" value=\"([^\"]*)\"").Groups[1].Value;
        }

        /// <summary>
        /// Like Execute, but returns the first column of the first row. ExecuteScalar gives null
        /// when no row matches and DBNull.Value for a SQL NULL, which is why some asserts compare
        /// with DBNull.Value.
        /// </summary>
        static object Scalar(SqlConnection c, string text, params object[] values)
        {
            using (var command = new SqlCommand(text, c))
            {
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                return command.ExecuteScalar();
            }
        }

        [Fact]
        public void SignForBox_signs_a_box_of_the_chosen_warehouse_in_and_refuses_a_box_of_another_warehouse()
        {
            int userId;
            // Right 1 is the check-sign right, the page's own.
            string name = NewStaff(out userId, 1); // 1: the site's right CheckSign
            // This test's warehouse block starts at 44000, apart from the other tests' blocks.
            int ware = 44000 + (userId % 100) * 3;
            // Two box numbers of "SB" plus ten upper-case hex digits, so each run's boxes are new.
            string mine = "SB" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            string other = "SB" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            long storageId;
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                DateTime now = DateTime.Now;
                // One storage area named "A" in the user's warehouse, which the page must offer.
                Execute(c, "INSERT INTO [logistics].[Storages] (WarehouseId, StorageName, StorageCode, SortOrder, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, N'A', @p1, 1, @p2, 1, N'', @p2, 1, N'', 0, @p3)",
                    ware, "A-" + ware, now, Guid.NewGuid());
                // The storage id is generated by the table, so it is read back as the newest
                // storage of the warehouse.
                storageId = Convert.ToInt64(Scalar(c, "SELECT MAX(StorageId) FROM [logistics].[Storages] WHERE WarehouseId = @p0", ware));
                Guid collect = Guid.NewGuid();
                // The same collect holds both boxes: one in the user's warehouse and one in the
                // next warehouse id, which is never created.
                foreach (var box in new[] { new { No = mine, Ware = ware }, new { No = other, Ware = ware + 1 } })
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, WarehouseId, InStockStatusId, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId, CollectUniqueId) VALUES (@p0, @p1, 11, @p2, 1, N'', @p2, 1, N'', 0, @p3, 1, 0, 1, 0, 0, 0, @p4)",
                        box.No, box.Ware, now, Guid.NewGuid(), collect);
                // The head warehouse confirmed the collect as received for this warehouse.
                Execute(c, "INSERT INTO [dbo].[StockOutCollect2ReceiveRecords] (UniqueId, CollectUniqueId, RecordId, SettlementWeight, TargetWarehouseId, Voulme) VALUES (@p0, @p1, @p2, 0, @p3, 0)",
                    Guid.NewGuid(), collect, Guid.NewGuid(), ware);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            string html = Read(Send("SignBox/SignForBox.aspx", cookies));
            // The page lists the new storage area by its id.
            Assert.Contains("value=\"" + storageId + "\"", html);
            // Posts a scan from the page given: its view state and validation, the warehouse, the
            // storage area, the box number and the check button. Each scan passes the page just
            // returned, so its view state is the latest.
            Func<string, string, string> scan = (page, box) => Read(Send("SignBox/SignForBox.aspx", cookies,
                "__VIEWSTATE=" + Uri.EscapeDataString(Hidden(page, "__VIEWSTATE")) + "&__EVENTVALIDATION=" + Uri.EscapeDataString(Hidden(page, "__EVENTVALIDATION")) +
                "&" + Uri.EscapeDataString(Field(page, "ddlWarehouse")) + "=" + ware + "&" + Uri.EscapeDataString(Field(page, "rblStorage")) + "=" + storageId +
                "&" + Uri.EscapeDataString(Field(page, "txtBoxSerialNo")) + "=" + box + "&" + Uri.EscapeDataString(Field(page, "btnCheck")) + "=check"));

            // The warehouse's own box is signed in at the storage area, with its receipt-check record.
            html = scan(html, mine.ToLower());
            using (var c = sql.Open())
            {
                // The signer is recorded by NativeName.
                Assert.Equal("Staff " + name, Scalar(c, "SELECT ReceivedByName FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0", mine));
                // Exactly one operation record of type 456 for this box in this warehouse.
                Assert.Equal(1, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[StockOutBoxesOperationRecords] WHERE BoxSerialNo = @p0 AND OperationType = 456 AND WarehouseId = @p1", mine, ware)));
            }

            // Another warehouse's box is refused, stays unsigned, and leaves an abnormal receipt (低仓收高仓) naming its own warehouse.
            html = scan(html, other);
            // The refusal message names the box as not belonging to this warehouse.
            Assert.Contains("非本仓库箱子", html);
            using (var c = sql.Open())
            {
                // ReceivedByName stays NULL, so the refused box is not signed.
                Assert.Equal(DBNull.Value, Scalar(c, "SELECT ReceivedByName FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0", other));
                // The abnormal record is filed under the scanning warehouse and names the box's
                // own warehouse, ware+1, as its actual warehouse.
                Assert.Equal(ware + 1, Convert.ToInt32(Scalar(c, "SELECT ActualWarehouseId FROM [dbo].[AbnormalOperationRecords] WHERE DocumentNo = @p0 AND WarehouseId = @p1", other, ware)));
            }
        }
            [Fact]
        public void TransferCarFeeItemList_adds_a_fee_to_a_transfer_load_and_refuses_staff_without_its_right()
        {
            string name = NewStaff(80); // 80: the transfer-load fee page's right
            // Id of the transfer-load record that the page is opened for through RecordId.
            Guid record = Guid.NewGuid();
            // Serial of the load, "TL" plus ten upper-case hex digits; the page must show it to
            // the staff with the right and not to the staff without it.
            string serial = "TL" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            using (var c = sql.Open())
            {
                DateTime now = DateTime.Now;
                Execute(c, "INSERT INTO [dbo].[AbroadTransferLoadCarRecords] (UniqueId, SerialNo, CarTypeId, CarUniqueId, CreatedById, CreatedByName, CreatedOn, DeliveryById, ModifiedById, ModifiedByName, ModifiedOn, RouteId, StatuId, WarehouseId) VALUES (@p0, @p1, 1, @p2, 1, N'', @p3, 1, 1, N'', @p3, @p4, 1, 1)",
                    record, serial, Guid.NewGuid(), now, Guid.NewGuid());
                // Fee item 12 is inserted only when absent, because the table is shared across
                // runs.
                if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[FeeItems] WHERE FeeItemId = 12")) == 0)
                    Execute(c, "INSERT INTO [dbo].[FeeItems] (FeeItemId, FeeItemName, DeletionStateCode, UniqueId) VALUES (12, N'Load fee', 0, @p0)", Guid.NewGuid());
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            // The load's serial on the page shows the record was found by its RecordId.
            string html = Read(Send("SignBox/TransferCarFeeItemList.aspx?RecordId=" + record, cookies));
            Assert.Contains(serial, html);
            // The posted form carries fee 12, amount 50 and the save button, with the view state
            // of the page just loaded.
            html = Read(Send("SignBox/TransferCarFeeItemList.aspx?RecordId=" + record, cookies,
                "__VIEWSTATE=" + Uri.EscapeDataString(Hidden(html, "__VIEWSTATE")) + "&__EVENTVALIDATION=" + Uri.EscapeDataString(Hidden(html, "__EVENTVALIDATION")) +
                "&" + Uri.EscapeDataString(Field(html, "ddlFeeItem")) + "=12&" + Uri.EscapeDataString(Field(html, "txtAmount")) + "=50&" + Uri.EscapeDataString(Field(html, "btnSave")) + "=save"));
            Assert.Contains("添加费用成功", html);
            // The new row shows fee 12 and an editable credit of 50, with any trailing ".0"/".00"
            // allowed.
            Assert.Matches("<td>12</td><td>[^<]*</td><td><input type=\"text\" value=\"50[.0]*\" name=\"[^\"]*txtCredit", html);
            using (var c = sql.Open())
                Assert.Equal(50m, Convert.ToDecimal(Scalar(c, "SELECT Credit FROM [dbo].[CarRecord2FinanceDetails] WHERE RecordId = @p0 AND FeeItem = 12", record)));

            // Staff without the right are refused the page: it names the right and shows nothing of the load.
            var others = new CookieContainer();
            // A second staff member holding only right 13, signed in with a jar of their own.
            SignIn(others, NewStaff(), "secret", out answer);
            answer.Close();
            answer = Send("SignBox/TransferCarFeeItemList.aspx?RecordId=" + record, others);
            // The refusal is not a 200; its body is read below.
            Assert.NotEqual(HttpStatusCode.OK, answer.StatusCode);
            html = Read(answer);
            Assert.Contains("您没有此操作的权限 (80)", html);
            Assert.DoesNotContain(serial, html);
        }

        /// <summary>
        /// Posts the page back with the view state and event validation scraped from html, followed
        /// by fields, which must begin with "&amp;". On 200 the body is returned and answer is
        /// already disposed. On a redirect or any other status it returns null and leaves answer
        /// open for the caller to check and close.
        /// </summary>
        string PostBack(string path, CookieContainer cookies, string html, string fields, out HttpWebResponse answer)
        {
            answer = Send(path, cookies, "__VIEWSTATE=" + Uri.EscapeDataString(Hidden(html, "__VIEWSTATE")) + "&__EVENTVALIDATION=" + Uri.EscapeDataString(Hidden(html, "__EVENTVALIDATION")) + fields);
            return answer.StatusCode == HttpStatusCode.OK ? Read(answer) : null;
        }

        [Fact]
        public void A_list_shows_each_seeded_row_in_its_template_and_a_rows_link_opens_that_row_in_UTF_8()
        {
            int userId;
            // Right 43 opens the inventory record list.
            string name = NewStaff(out userId, 43); // 43: the stock inventory list's right
            // This test's warehouse block starts at 45000.
            int ware = 45000 + (userId % 100) * 3;
            Guid older = Guid.NewGuid(), newer = Guid.NewGuid();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                // Two records an hour apart with distinct serials and creators, so the asserts can
                // tell their order apart.
                foreach (var row in new[] { new { Id = older, No = "INV-A" + ware, On = DateTime.Now.AddHours(-1), By = "盘点员甲" }, new { Id = newer, No = "INV-B" + ware, On = DateTime.Now, By = "盘点员乙" } })
                    Execute(c, "INSERT INTO [dbo].[AbroadStockInventories] (ID, CreatedById, CreatedByName, CreatedOn, OperationTime, RecordId, Remark, SerialNo, WarehouseId) VALUES (@p0, 1, @p1, @p2, @p2, @p3, N'', @p4, @p5)",
                        Next(c, "[dbo].[AbroadStockInventories]"), row.By, row.On, row.Id, row.No, ware);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            answer = Send("StockIn/InventoryRecordList.aspx", cookies);
            // The exact header checks both the media type and the UTF-8 charset.
            Assert.Equal("text/html; charset=utf-8", answer.ContentType);
            string html = Read(answer);
            // The newer record's row, with its detail link, must come before the older one's. "."
            // does not cross lines, so each row's cells must sit on one line, and only whitespace
            // may separate the two rows.
            Assert.Matches("<tr><td>INV-B" + ware + "</td>.*<td>盘点员乙</td>.*lbnDetail.*</tr>\\s*<tr><td>INV-A" + ware + "</td>.*<td>盘点员甲</td>", html);

            // The newer row's detail link posts its command with the row's record id.
            string target = Regex.Match(html, "__doPostBack\\(&#39;([^&]*ctl01\\$lbnDetail)&#39;").Groups[1].Value;
            // A link postback posts __EVENTTARGET instead of a button field.
            PostBack("StockIn/InventoryRecordList.aspx", cookies, html, "&__EVENTTARGET=" + Uri.EscapeDataString(target), out answer);
            Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
            // Guid.ToString gives lower-case hex with dashes, which must match the id in the
            // redirect.
            Assert.Equal("/StockIn/InventoryDetails.aspx?uniqueid=" + newer, answer.Headers["Location"]);
        }

        [Fact]
        public void InventoryEdit_confirms_the_warehouses_waiting_checks_into_a_new_record_and_deletes_the_next_ones()
        {
            int ware;
            string name = NewStaffAt(out ware);
            // Adds one waiting check (status 1) in the user's warehouse with a box number of "B"
            // plus eight hex digits, and returns its id.
            Func<Guid> check = () =>
            {
                Guid id = Guid.NewGuid();
                using (var c = sql.Open())
                    Execute(c, "INSERT INTO [dbo].[AbroadStockInventoryDetails] (UniqueId, BoxserialNo, CheckedById, CheckedByName, CheckedOn, StatuId, WarehouseId) VALUES (@p0, @p1, 1, N'', @p2, 1, @p3)", id, "B" + id.ToString("N").Substring(0, 8), DateTime.Now, ware);
                return id;
            };
            // Exists before the first confirm, so it must end up in that confirm's record.
            Guid confirmed = check();
            var cookies = SignedIn(name);
            const string path = "StockIn/InventoryEdit.aspx";
            string html = Read(Send(path, cookies));
            HttpWebResponse answer;
            // The confirm answers with a redirect to the new record's details, whose id is the
            // rest of the Location.
            PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "ddlWarehouse")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "btnPiSure")) + "=sure", out answer);
            Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
            string record = answer.Headers["Location"].Substring("/StockIn/InventoryDetails.aspx?uniqueid=".Length);
            answer.Close();
            // Added after the first confirm, so the delete must find it still waiting.
            Guid deleted = check();
            // The delete posts the view state of the page first loaded, since the confirm returned
            // no page, and its response is kept for the next post.
            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "ddlWarehouse")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "btnPiDelete")) + "=delete", out answer);
            Assert.Contains("删除成功", html);
            // A second confirm makes a record of its own (the table gives its id).
            Guid second = check();
            PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "ddlWarehouse")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "btnPiSure")) + "=sure", out answer);
            Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
            answer.Close();
            using (var c = sql.Open())
            {
                // Both confirmed rows end with status 5, but the second under a different record
                // id than the first.
                Assert.NotEqual(record, Scalar(c, "SELECT RecordId FROM [dbo].[AbroadStockInventoryDetails] WHERE UniqueId = @p0 AND StatuId = 5", second).ToString());
                Assert.Equal(record, Scalar(c, "SELECT RecordId FROM [dbo].[AbroadStockInventoryDetails] WHERE UniqueId = @p0 AND StatuId = 5", confirmed).ToString());
                // The deleted row carries status 8.
                Assert.Equal(8, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [dbo].[AbroadStockInventoryDetails] WHERE UniqueId = @p0", deleted)));
            }
        }

        [Fact]
        public void ReleaseCargo_lists_the_box_its_scan_button_finds()
        {
            int userId;
            // Right 2 is the finance-shipping right that this page requires.
            string name = NewStaff(out userId, 2); // 2: IsFinanceShipping
            string box = "RC" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            using (var c = sql.Open())
            {
                NewWarehouse(c, 46000 + (userId % 100) * 3, "Mine-" + name, userId);
                // The box is stocked in warehouse 1 with customer RC-CUST; only the scan makes it
                // appear.
                Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, WarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId) VALUES (@p0, 1, 10, 'RC-CUST', @p1, 1, N'', @p1, 1, N'', 0, @p2, 1, 0, 1, 0, 0, 0)",
                    box, DateTime.Now, Guid.NewGuid());
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            string html = Read(Send("StockOut/ReleaseCargo.aspx", cookies));
            // Before the scan the list does not show the box.
            Assert.DoesNotContain(box, html);
            html = PostBack("StockOut/ReleaseCargo.aspx", cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtBoxSerialNo")) + "=" + box + "&" + Uri.EscapeDataString(Field(html, "btnCheck")) + "=scan", out answer);
            // The scanned box appears as a row of its number, its customer, and a storage label.
            Assert.Matches("<tr><td>" + box + "</td><td>RC-CUST</td><td><span id=\"[^\"]*labStorage", html);
        }

        [Fact]
        public void DeliveryReleaseCargo_lists_a_self_pickup_orders_boxes_and_releases_each_listed_box()
        {
            int userId;
            string name = NewStaff(out userId);
            // This test's warehouse block starts at 47000.
            int ware = 47000 + (userId % 100) * 3;
            string order = "DO" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                // Two boxes of the same order in the user's warehouse, numbered "-1" and "-2"
                // after the order number.
                foreach (string box in new[] { order + "-1", order + "-2" })
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, OrderNo, WarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId) VALUES (@p0, @p1, @p2, 10, 'DO-CUST', @p3, 1, N'', @p3, 1, N'', 0, @p4, 1, 0, 1, 0, 0, 0)",
                        box, order, ware, DateTime.Now, Guid.NewGuid());
                // 5: a self pick-up delivery, the only kind the page releases; another one of no box.
                foreach (string no in new[] { order, order + "B" })
                    Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrders] (OrderNo, WarehouseId, CustomerCode, CompanyId, ExpressNo, DistrictId, Address, ReceiverName, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, AssignedPickUpId, CityName, DistrictName, IsAdvance, IsQuavaTor, PackageTypeId, PickUpTypeId, PrintedById, StatuId) VALUES (@p0, @p1, 'DO-CUST', 1, @p0, 1, N'', N'', @p2, 1, N'', @p2, 1, N'', 0, @p3, 0, N'', N'', 0, 0, 1, 5, 0, 10)",
                        no, ware, DateTime.Now, Guid.NewGuid());
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            string html = Read(Send("SignBox/DeliveryReleaseCargo.aspx", cookies));
            // The warehouse and serial-number fields, with the serial last, so appending text to
            // this string changes the serial number.
            string form = "&" + Uri.EscapeDataString(Field(html, "UserWarehousesDropDownList")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "txtSerialNo")) + "=" + order;
            html = PostBack("SignBox/DeliveryReleaseCargo.aspx", cookies, html, form + "&" + Uri.EscapeDataString(Field(html, "btnScan")) + "=scan", out answer);
            // The scan lists the order's two boxes in order, each row numbered and carrying a
            // hidden hfBoxId.
            Assert.Matches("<tr><td>1<input [^>]*hfBoxId[^>]*/></td><td>" + order + "-1</td><td>DO-CUST</td>.*\\s*<tr><td>2<input [^>]*hfBoxId[^>]*/></td><td>" + order + "-2</td>", html);

            // The release reads each listed row's box id back from its hidden field.
            string boxIds = string.Concat(Regex.Matches(html, "name=\"([^\"]*hfBoxId)\" value=\"(\\d+)\"").Cast<Match>().Select(m => "&" + Uri.EscapeDataString(m.Groups[1].Value) + "=" + m.Groups[2].Value));
            // With the serial number changed to the other order's, not scanned, the listed boxes are not released.
            Assert.Contains("流水号与已扫描的流水号不一致", PostBack("SignBox/DeliveryReleaseCargo.aspx", cookies, html, form + "B" + boxIds + "&" + Uri.EscapeDataString(Field(html, "btnRelease")) + "=release", out answer));
            // Posted from the scan's page again, with the scanned serial, so the listed boxes are
            // released.
            html = PostBack("SignBox/DeliveryReleaseCargo.aspx", cookies, html, form + boxIds + "&" + Uri.EscapeDataString(Field(html, "btnRelease")) + "=release", out answer);
            Assert.Contains("放货成功", html);
            using (var c = sql.Open())
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [logistics].[StockOutBoxes] WHERE OrderNo = @p0 AND StockOutOn IS NOT NULL AND StockOutByName = @p1", order, "Staff " + name)));
        }

        [Fact]
        public void TransportBoxRePrice_requotes_a_box_at_or_above_its_contracted_cost_and_refuses_a_lower_price()
        {
            // The page opens by the box's uniqueId, so no warehouse is needed.
            string name = NewStaff(36); // 36: the requote page's right
            string box = "RP" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            Guid boxId = Guid.NewGuid();
            using (var c = sql.Open())
            {
                // The box starts at a price of 100, held in ShouldIncomeCN2THFreightAmount.
                Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, WarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId, ShouldIncomeCN2THFreightAmount) VALUES (@p0, 1, 10, 'RP-CUST', @p1, 1, N'', @p1, 1, N'', 0, @p2, 1, 0, 1, 0, 0, 0, 100)",
                    box, DateTime.Now, boxId);
                // The settlement's contracted cost is 80 and its customer cost 100.
                Execute(c, "INSERT INTO [dbo].[StockOutBoxes2Settlements] (UniqueId, BoxSerialNo, CreatedOn, CustomerCost, ProfitAmount, SettlementCost, Remark) VALUES (@p0, @p1, @p2, 100, 0, 80, N'')",
                    Guid.NewGuid(), box, DateTime.Now);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            // A page at the site's root rather than in a folder.
            string path = "TransportBoxRePrice.aspx?uniqueId=" + boxId;
            string html = Read(Send(path, cookies));
            Assert.Contains(box, html);
            // The freight and save fields are posted under their plain names. The lambda reads
            // html when it runs, so the second requote posts the view state of the refusal page
            // assigned below.
            Func<string, string> requote = amount => PostBack(path, cookies, html, "&txtFreight=" + amount + "&btSave=save", out answer);

            // Below the contracted cost (80): refused, the price stays.
            Assert.Contains("重新报价的金额不能低于该箱子的运费签约成本", html = requote("70"));
            using (var c = sql.Open())
                Assert.Equal(100m, Convert.ToDecimal(Scalar(c, "SELECT ShouldIncomeCN2THFreightAmount FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0", box)));

            // At or above it: the box's price and the settlement's customer cost both take the new price.
            Assert.Contains("重新报价成功", requote("90"));
            using (var c = sql.Open())
            {
                Assert.Equal(90m, Convert.ToDecimal(Scalar(c, "SELECT ShouldIncomeCN2THFreightAmount FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0", box)));
                // The settlement's customer cost follows the new price, 90.
                Assert.Equal(90m, Convert.ToDecimal(Scalar(c, "SELECT CustomerCost FROM [dbo].[StockOutBoxes2Settlements] WHERE BoxSerialNo = @p0", box)));
            }
        }
            // A row of a DIC-style dictionary table (ID, CnName, DataIndex, audit columns), once.
        void NewDictionaryRow(SqlConnection c, string table, int id, string name)
        {
            // Skips the insert when the ID exists, so tests and reruns share dictionary rows.
            // DataIndex takes the ID's value, so entries list in ID order; the table name is
            // concatenated into the SQL as passed.
            if (Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM " + table + " WHERE ID = @p0", id)) == 0)
                Execute(c, "INSERT INTO " + table + " (ID, CnName, DataIndex, DeletionStateCode, CreateBy, CreateOn, ModifiedBy, ModifiedOn, UniqueId) VALUES (@p0, @p1, @p0, 0, 1, @p2, 1, @p2, @p3)",
                    id, name, DateTime.Now, Guid.NewGuid());
        }

        [Fact]
        public void CollectBoxesList_lists_the_collect_boxes_of_the_chosen_status_and_filters_them_by_CTW_order()
        {
            string name = NewStaff();
            // Eight upper-case hex digits that make this run's collect serials unique.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            using (var c = sql.Open())
            {
                // Statuses 10 and 11 and freight types 1 and 2, which the page's filters list.
                NewDictionaryRow(c, "[dbo].[CollectBoxStatus]", 10, "转单不成功");
                NewDictionaryRow(c, "[dbo].[CollectBoxStatus]", 11, "已签收");
                NewDictionaryRow(c, "[dic].[TransnationalFreightTypes]", 1, "陆运");
                NewDictionaryRow(c, "[dic].[TransnationalFreightTypes]", 2, "海运");
                // Two boxes of the page's default status (10) and freight type (1), one of another status.
                foreach (var box in new[] { new { No = "CA" + tag, Status = 10 }, new { No = "CB" + tag, Status = 10 }, new { No = "CC" + tag, Status = 11 } })
                    Execute(c, "INSERT INTO [dbo].[StockOutCollectBoxes] (UniqueId, CTWFreightAmount, CTWOrderNo, CollectBoxTypeId, CollectGoodTypeId, CollectSerialNo, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, InStockStatusId, ModifiedById, ModifiedByName, ModifiedOn, PackingBoxType, TotalQuantity, TotalVolume, TotalWeight, TranationalFreightTypeId, TypeId, WarehouseId, E3SubName, BoxCost, CollectBoxStatuId, AbroadSignWeight) VALUES (@p0, 0, @p1, 0, 0, @p2, 1, N'', @p3, 0, 0, 1, N'', @p3, 0, 3, 0.5, 20.25, 1, 0, 1, N'服装', 5, @p4, 19.5)",
                        Guid.NewGuid(), "W" + box.No, box.No, DateTime.Now, box.Status);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            string html = Read(Send("Package/CollectBoxesList.aspx", cookies));
            // The first page lists status 10 without a search. Decimals render with four places,
            // so 20.25 shows as 20.2500, 0.5 as 0.5000 and 19.5 as 19.5000.
            Assert.Matches("<tr><td>CA" + tag + "</td><td>WCA" + tag + "</td><td>服装</td><td>3</td><td>20.2500</td><td>0.5000</td><td>19.5000</td>", html);
            Assert.Contains("<tr><td>CB" + tag + "</td>", html);
            // The status-11 box is not in the default list.
            Assert.DoesNotContain("CC" + tag, html);

            // The search posts CTW order WCB plus the tag, with status 10 and freight type 1.
            html = PostBack("Package/CollectBoxesList.aspx", cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtCTWOrderNo")) + "=WCB" + tag +
                "&" + Uri.EscapeDataString(Field(html, "ddlCollectStatu")) + "=10&" + Uri.EscapeDataString(Field(html, "rblFreightType")) + "=1&" + Uri.EscapeDataString(Field(html, "btnSearch")) + "=search", out answer);
            Assert.Contains("<tr><td>CB" + tag + "</td>", html);
            Assert.DoesNotContain("CA" + tag, html);
            // The pager counts the rows found.
            Assert.Contains("<span class=\"total\">1 / 1</span>", html);
        }
            [Fact]
        public void CheckTransferAbroadBox_confirms_a_received_box_to_its_transfer_warehouse_and_refuses_it_again()
        {
            int userId;
            // Both the scanning warehouse and the next one are linked to the user, so both appear
            // in the page's lists.
            string name = NewStaff(out userId);
            // This test's warehouse block starts at 48000.
            int ware = 48000 + (userId % 100) * 3;
            string box = "CT" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                NewWarehouse(c, ware + 1, "Next-" + name, userId);
                // Each box as this warehouse received it (to be transferred on), and as the head warehouse sent it here.
                foreach (string serial in new[] { box, box + "B" })
                    foreach (var row in new[] { new { Ware = ware, Target = (int?)null, Transfer = (int?)(ware + 1) }, new { Ware = 1, Target = (int?)ware, Transfer = (int?)null } })
                        Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, WarehouseId, TargetWarehouseId, TransferWarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId, ReceivedOn, BoxWeight, BoxVolume) VALUES (@p0, @p1, @p2, @p3, 11, 'CT-CUST', @p4, 1, N'', @p4, 1, N'', 0, @p5, 1, 0, 1, 0, 0, 0, @p4, 12.5, 0.3)",
                            serial, row.Ware, (object)row.Target ?? DBNull.Value, (object)row.Transfer ?? DBNull.Value, DateTime.Now, Guid.NewGuid());
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "SignBox/CheckTransferAbroadBox.aspx";
            // Posts a scan of one serial in this warehouse from the page given, so each scan
            // carries that page's view state.
            Func<string, string, string> scan = (page, serial) => PostBack(path, cookies, page, "&" + Uri.EscapeDataString(Field(page, "ddlWarehouse")) + "=" + ware +
                "&" + Uri.EscapeDataString(Field(page, "txtBoxSerialNo")) + "=" + serial + "&" + Uri.EscapeDataString(Field(page, "btnCheck")) + "=check", out answer);
            string html = scan(Read(Send(path, cookies)), box);
            // The scanned box's row shows its customer and a weight of 12.5 with four places.
            Assert.Matches("<tr><td></td><td>" + box + "</td>.*<td>CT-CUST</td><td>12.5000</td>", html);
            // The target drop-down offers the next warehouse under its name.
            Assert.Contains("value=\"" + (ware + 1) + "\">Next-" + name, html);

            // Confirms the listed box to ware+1.
            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "ddlWarehouse")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "ddlTargetWare")) + "=" + (ware + 1) +
                "&" + Uri.EscapeDataString(Field(html, "btnSave")) + "=save", out answer);
            // The message reports the list's total and the boxes confirmed, one each.
            Assert.Contains("确认成功！列表总共：1个箱子，当前确认的箱子1个", html);
            using (var c = sql.Open())
            {
                // The box row in this warehouse moves from status 11 to 12.
                Assert.Equal(12, Convert.ToInt32(Scalar(c, "SELECT InStockStatusId FROM [logistics].[StockOutBoxes] WHERE BoxSerialNo = @p0 AND WarehouseId = @p1", box, ware)));
                // The confirm's header names ware+1 as target and is tied to the box through a
                // detail row.
                Assert.Equal(ware + 1, Convert.ToInt32(Scalar(c, "SELECT f.TargetWarehouseId FROM [dbo].[TransferBoxConfirms] f JOIN [dbo].[TransferBoxDetails] d ON d.TransferId = f.UniqueId JOIN [logistics].[StockOutBoxes] b ON b.BoxId = d.BoxId WHERE b.BoxSerialNo = @p0", box)));
            }

            // Scanned again, the confirmed box is refused; the next box scanned is listed.
            Assert.Contains("箱子已经确认，请勿重复确认", scan(html, box));
            Assert.Matches("<tr><td></td><td>" + box + "B</td>", scan(html, box + "B"));
        }
            [Fact]
        public void EndParcelDetail_shows_a_bags_parcels_saves_its_measures_and_refuses_an_empty_weight()
        {
            // Right 120 opens the bag page and right 125 its save.
            string name = NewStaff(120, 125); // 120: the bag detail page, 125: its save
            string bag = "BAG" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            int id;
            using (var c = sql.Open())
            {
                DateTime now = DateTime.Now;
                // A front website and a logistics warehouse with unique names, whose generated ids
                // the bag row picks up by name.
                Execute(c, "INSERT INTO [SSO].[FrontWebsites] (WebsiteName, HomePage, CountryCode, DefaultCurrencyCode, CreatedById, CreatedOn, CreatedByName, ModifiedById, ModifiedOn, ModifiedByName, DeletionStateCode, UniqueId, NativeWarehouseId) VALUES (@p0, N'', 'KH', 'USD', 1, @p1, N'', 1, @p1, N'', 0, @p2, 0)",
                    "Site-" + bag, now, Guid.NewGuid());
                Execute(c, "INSERT INTO [logistics].[Warehouses] (WareHouseName, WareHouseCode, SortOrder, Address, CountryName, RegionName, ProvinceName, CityName, DistrictName, DistrictId, Tel, Mobile, IsForTest, IsNative, IsAbroad, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, @p0, 1, N'', N'', N'', N'', N'', N'', 0, N'', N'', 0, 0, 1, @p1, 1, N'', @p1, 1, N'', 0, @p2)",
                    "Ware-" + bag, now, Guid.NewGuid());
                // The bag measures 10×20×30 and weighs 5; the subqueries fill WarehouseId and
                // webSiteId from the rows just made.
                Execute(c, "INSERT INTO [dbo].[EndParcels] (BigBagID, BigBagLength, BigBagWidth, BigBagHeight, BigBagWeight, BigBagDimensionUnit, BigBagWeightUnit, CreatedByName, CreatedOn, ModifiedByName, ParcelStatus, ParcelType, WarehouseId, webSiteId) VALUES (@p0, 10, 20, 30, 5, 'cm', 'kg', N'', @p1, N'', 80, 3, (SELECT MAX(WarehouseId) FROM [logistics].[Warehouses] WHERE WareHouseName = @p2), (SELECT MAX(WebsiteId) FROM [SSO].[FrontWebsites] WHERE WebsiteName = @p3))",
                    bag, now, "Ware-" + bag, "Site-" + bag);
                // The bag's generated Id, which the page opens by.
                id = Convert.ToInt32(Scalar(c, "SELECT Id FROM [dbo].[EndParcels] WHERE BigBagID = @p0", bag));
                // Two parcels of the bag with the same code as order and tracking number.
                foreach (string code in new[] { "LO1" + bag, "LO2" + bag })
                    Execute(c, "INSERT INTO [dbo].[EndParcelDetails] (ParcelId, LogisticsOrderCode, TrackingNumber, Weight, CreatedById, CreatedByName, CreatedOn, LogisStatus, ModifiedById, ModifiedByName, ModifiedOn) VALUES (@p0, @p1, @p1, 1.5, 1, N'', @p2, 0, 1, N'', @p2)",
                        id, code, now);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            string path = "Packages/EndParcelDetail.aspx?id=" + id;
            string html = Read(Send(path, cookies));
            // The website and warehouse names appear as input values.
            Assert.Contains("value=\"Site-" + bag + "\"", html);
            Assert.Contains("value=\"Ware-" + bag + "\"", html);
            Assert.Matches("<tr><td>LO1" + bag + "</td>.*\\s*<tr><td>LO2" + bag + "</td>", html);
            // Posts length 11, width 21, height 31 and the weight given, from the page first
            // loaded.
            Func<string, string> save = weight => PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtBigBagLength")) + "=11&" + Uri.EscapeDataString(Field(html, "txtBigBagWidth")) + "=21&" +
                Uri.EscapeDataString(Field(html, "txtBigBagHeight")) + "=31&" + Uri.EscapeDataString(Field(html, "txtBigBagWeight")) + "=" + weight + "&" + Uri.EscapeDataString(Field(html, "btSubmit")) + "=save", out answer);

            // An empty weight is refused.
            Assert.Contains("请输入 有效重量值", save(""));
            using (var c = sql.Open())
                Assert.Equal(10m, Convert.ToDecimal(Scalar(c, "SELECT BigBagLength FROM [dbo].[EndParcels] WHERE Id = @p0", id)));
            Assert.Contains("操作成功", save("6.5"));
            using (var c = sql.Open())
            {
                Assert.Equal(11m, Convert.ToDecimal(Scalar(c, "SELECT BigBagLength FROM [dbo].[EndParcels] WHERE Id = @p0", id)));
                // The accepted save stores the new length and weight.
                Assert.Equal(6.5m, Convert.ToDecimal(Scalar(c, "SELECT BigBagWeight FROM [dbo].[EndParcels] WHERE Id = @p0", id)));
            }
        }
            [Fact]
        public void TransferDetailRemove_lists_the_removed_transfer_details_newest_first_by_their_kind()
        {
            string name = NewStaff();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            using (var c = sql.Open())
                foreach (var row in new[] { new { No = "R1" + tag, Type = 3, Deleted = 2, On = DateTime.Now.AddMinutes(-2) }, new { No = "R2" + tag, Type = 16, Deleted = 2, On = DateTime.Now.AddMinutes(-1) }, new { No = "K1" + tag, Type = 3, Deleted = 0, On = DateTime.Now } })
                    Execute(c, "INSERT INTO [dbo].[StockOutCollect2AbroadCardRecords] (UniqueId, CollectUniqueId, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, ModifiedById, ModifiedByName, ModifiedOn, ParentId, RecordId, TransferSignUniqueId, TypeId, BusinessNo, RemoveReason) VALUES (@p0, @p0, 1, N'', @p1, @p2, 1, N'移除人', @p1, @p0, @p0, @p0, @p3, @p4, N'扫错')",
                        Guid.NewGuid(), row.On, row.Deleted, row.Type, row.No);
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            string html = Read(Send("SignBox/TransferDetailRemove.aspx", cookies));
            // R2 comes first with its kind shown as Merge, then R1 as StockOutBox, each with the
            // reason and the remover's name. The lazy [\s\S]*? lets the two rows sit on different
            // lines.
            Assert.Matches("<tr><td>R2" + tag + "</td><td>Merge</td><td>扫错</td><td>移除人</td>[\\s\\S]*?<tr><td>R1" + tag + "</td><td>StockOutBox</td>", html);
            // The live record is not listed.
            Assert.DoesNotContain("K1" + tag, html);
        }
            [Fact]
        public void InternationalPackageCreateAddress_adds_a_customers_address_that_the_choice_page_lists_and_refuses_an_unknown_customer()
        {
            string name = NewStaff();
            // An eight-digit number, 10000000–99999999: for example a hash of 123456789 gives
            // 33456789 after % 90000000, then 43456789.
            string number = (Math.Abs(Guid.NewGuid().GetHashCode()) % 90000000 + 10000000).ToString();
            using (var c = sql.Open())
                Execute(c, "INSERT INTO [CRM].[Customers] (CustomerCode, CustomerName, Country, IsActive, TotalSpend, LastMonthSpend, CustomerCharacterId, CreatedOn, ModifiedOn, ModifiedById, ModifiedByName, FrontWebsiteId, RankId, IsCredit, CreaditAmount, Language, DeletionStateCode, UniqueId, IsMobileVerified, IsVIP, ExposedId, ServiceLevelType, IsLock, ParentCustomerId) VALUES (@p0, @p1, 'KH', 1, 0, 0, 0, @p2, @p2, 1, N'', 1, 0, 0, 0, 'zh-CN', 0, @p3, 0, 0, 0, 0, 0, 0)",
                    "KH" + number, "Customer " + number, DateTime.Now, Guid.NewGuid());
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            string path = "Package/InternationalPackageCreateAddress.aspx";
            string html = Read(Send(path, cookies));
            // Posts one address from the page first loaded, with the customer code given. The city
            // and district go through hidden fields, percent-encoded as UTF-8.
            Func<string, string> add = code => PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtCustomerCode")) + "=" + code + "&" + Uri.EscapeDataString(Field(html, "txtContacts")) + "=Dara&" +
                Uri.EscapeDataString(Field(html, "txtContactsMobile")) + "=0777&" + Uri.EscapeDataString(Field(html, "txtAddress")) + "=Phnom+Penh&" + Uri.EscapeDataString(Field(html, "txtAddressDetail")) + "=St+5&" +
                Uri.EscapeDataString(Field(html, "hfCityName")) + "=" + Uri.EscapeDataString("金边市") + "&" + Uri.EscapeDataString(Field(html, "hfDistrictName")) + "=" + Uri.EscapeDataString("堆谷区") + "&" +
                Uri.EscapeDataString(Field(html, "btSubmit")) + "=save", out answer);

            // A customer code that names no customer: the page's coded refusal (the business errors' service 300, its group 2).
            Assert.Contains("300.2.2", add("1" + number));
            // The bare number is accepted, and the message names the KH code.
            Assert.Contains("客户KH" + number + "新增地址成功", add(number));
            using (var c = sql.Open())
                Assert.Equal("金边市/堆谷区/Phnom Penh|St 5", Scalar(c, "SELECT FullAddress FROM [dbo].[CustomerReceiveAddresses] WHERE CustomerCode = @p0 AND AddressTypeId = 1 AND IsDefaultAddress = 1", "KH" + number));

            html = Read(Send("Package/InternationalPackageChoiseAddress.aspx?CustomerCode=KH" + number, cookies));
            // The choice page for the customer lists the contact, mobile and address.
            Assert.Matches("<tr><td>\\d+</td><td>Dara</td><td>0777</td><td>Phnom Penh\\|St 5</td></tr>", html);
        }
            [Fact]
        public void SignForTransportPackage_signs_in_a_package_sent_abroad_and_refuses_one_not_sent_yet()
        {
            int userId;
            string name = NewStaff(out userId);
            // This test's warehouse block starts at 49000.
            int ware = 49000 + (userId % 100) * 3;
            // Two express numbers: sent, which has been sent abroad, and early, which has not.
            string sent = "TS" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper(), early = "TE" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                // 20: sent abroad (the state the page signs in from), a deleted record of it first; 15: still out of the Chinese warehouse only.
                foreach (var package in new[] { new { No = sent, Status = 20, Deleted = 1 }, new { No = sent, Status = 20, Deleted = 0 }, new { No = early, Status = 15, Deleted = 0 } })
                    Execute(c, "INSERT INTO [dbo].[TransportPackages] (UniqueId, Address, CityId, CityName, CreatedAt, CreatedById, CreatedByName, CreatedOn, CustomerId, CustomerCode, CustomerName, DeletionStateCode, DeliveryTypeId, DistrictId, DistrictName, ExpressNo, IsCreateBySelf, IsNeedBox, IsNeedQC, ModifiedAt, ModifiedById, ModifiedByName, ModifiedOn, NativeLogisticsCompanyId, ProvinceId, ProvinceName, ReceiverName, RegionId, RegionName, SourceTypeId, TargetWarehouseId, TransportPackageStatuId, TransportPackageTypeId, WarehouseId) VALUES (@p0, N'St 1', 0, N'金边', N'', 1, N'', @p1, 1, 'TS-CUST', N'Customer TS', @p5, 0, 0, N'', @p2, 0, 0, 0, N'', 1, N'', @p1, 0, 0, N'', N'Sok', 0, N'', 0, @p3, @p4, 0, 1)",
                        Guid.NewGuid(), DateTime.Now, package.No, ware, package.Status, package.Deleted);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "Package/SignForTransportPackage.aspx";
            // Posts a scan of one express number in this warehouse from the page given.
            Func<string, string, string> scan = (page, no) => PostBack(path, cookies, page, "&" + Uri.EscapeDataString(Field(page, "ddlWarehouse")) + "=" + ware +
                "&" + Uri.EscapeDataString(Field(page, "txtExpressNo")) + "=" + no + "&" + Uri.EscapeDataString(Field(page, "btnCheck")) + "=check", out answer);
            // The early package is refused, by a message naming its number.
            string html = scan(Read(Send(path, cookies)), early);
            Assert.Contains("转运包裹" + early + " 必须先发往海外，才能海外签收", html);
            html = scan(html, sent);
            // The sent package's row carries its target warehouse in a hidden field, with its
            // customer code and name.
            Assert.Matches("<tr><td>" + sent + "<input [^>]*hfTargetWarehouseId[^>]*value=\"" + ware + "\" /></td><td>TS-CUST</td><td>Customer TS</td>", html);

            // Saves every listed package from the page just returned.
            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "ddlWarehouse")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "btnSave")) + "=save", out answer);
            Assert.Contains("签收成功", html);
            using (var c = sql.Open())
            {
                // The live record moves to status 25 under the staff's name.
                Assert.Equal(25, Convert.ToInt32(Scalar(c, "SELECT TransportPackageStatuId FROM [dbo].[TransportPackages] WHERE ExpressNo = @p0 AND DeletionStateCode = 0", sent)));
                Assert.Equal("Staff " + name, Scalar(c, "SELECT AbroadSignInByName FROM [dbo].[TransportPackages] WHERE ExpressNo = @p0 AND DeletionStateCode = 0", sent));
                // The early package stays at 15.
                Assert.Equal(15, Convert.ToInt32(Scalar(c, "SELECT TransportPackageStatuId FROM [dbo].[TransportPackages] WHERE ExpressNo = @p0", early)));
            }
        }
            [Fact]
        public void SignForCollectBox_signs_a_collect_box_in_with_the_weight_typed_and_refuses_one_signed_already()
        {
            int userId;
            string name = NewStaff(out userId);
            // This test's warehouse block starts at 50000.
            int ware = 50000 + (userId % 100) * 3;
            string box = "SC" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper(), signed = "SD" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                // A box bound for this warehouse, with CTW order, weight 20.5 and volume 0.4.
                Execute(c, "INSERT INTO [dbo].[CollectBoxes] (UniqueId, CollectSerialNo, CTWOrderNo, TargetWarehouseId, DeletionStateCode, TotalWeight, TotalVolume) VALUES (@p0, @p1, 'CTW-SC', @p2, 0, 20.5, 0.4)", Guid.NewGuid(), box, ware);
                // A box already signed by "Earlier".
                Execute(c, "INSERT INTO [dbo].[CollectBoxes] (UniqueId, CollectSerialNo, TargetWarehouseId, DeletionStateCode, AbroadSignInOn, AbroadSignInByName) VALUES (@p0, @p1, @p2, 0, @p3, N'Earlier')", Guid.NewGuid(), signed, ware, DateTime.Now);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "Package/SignForCollectBox.aspx";
            Func<string, string, string> scan = (page, no) => PostBack(path, cookies, page, "&" + Uri.EscapeDataString(Field(page, "ddlWarehouse")) + "=" + ware +
                "&" + Uri.EscapeDataString(Field(page, "txtBoxSerialNo")) + "=" + no + "&" + Uri.EscapeDataString(Field(page, "btnCheck")) + "=check", out answer);
            // Scanning the signed box names its earlier signer.
            string html = scan(Read(Send(path, cookies)), signed);
            Assert.Contains("被Earlier签收", html);
            html = scan(html, box);
            // The unsigned box's row shows its CTW order and its weight with four places.
            Assert.Matches("<tr><td>" + box + "</td><td>CTW-SC</td><td>20.5000</td>", html);

            // Saves weight 19.75 and volume 0.38 through the control whose name ends in
            // btSaveInfo_Click.
            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "ddlWarehouse")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "txtWeight")) + "=19.75&" +
                Uri.EscapeDataString(Field(html, "txtVolume")) + "=0.38&" + Uri.EscapeDataString(Field(html, "btSaveInfo_Click")) + "=save", out answer);
            Assert.Contains("签收成功！", html);
            using (var c = sql.Open())
            {
                Assert.Equal("Staff " + name, Scalar(c, "SELECT AbroadSignInByName FROM [dbo].[CollectBoxes] WHERE CollectSerialNo = @p0", box));
                // The typed weight, not the stored 20.5, is the sign weight.
                Assert.Equal(19.75m, Convert.ToDecimal(Scalar(c, "SELECT AbroadSignWeight FROM [dbo].[CollectBoxes] WHERE CollectSerialNo = @p0", box)));
            }
        }
            [Fact]
        public void CollectBoxPrint_shows_a_collects_box_count_and_prints_its_delivery_orders_label_with_their_boxes()
        {
            string name = NewStaff();
            // A collect and an order number, each of a prefix and ten upper-case hex digits.
            string collect = "JB" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper(), order = "PS" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            Guid collectId = Guid.NewGuid();
            using (var c = sql.Open())
            {
                DateTime now = DateTime.Now;
                Execute(c, "INSERT INTO [dbo].[StockOutCollectBoxes] (UniqueId, CTWFreightAmount, CollectBoxTypeId, CollectGoodTypeId, CollectSerialNo, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, InStockStatusId, ModifiedById, ModifiedByName, ModifiedOn, PackingBoxType, TranationalFreightTypeId, TypeId, WarehouseId) VALUES (@p0, 0, 0, 0, @p1, 1, N'', @p2, 0, 0, 1, N'', @p2, 0, 0, 0, 1)",
                    collectId, collect, now);
                // The order's address, QC address, mobile and receiver, which the label call must
                // carry.
                Execute(c, "INSERT INTO [logistics].[TransnationalExpressOrders] (OrderNo, WarehouseId, CustomerCode, CompanyId, ExpressNo, DistrictId, Address, QcAddress, Mobile, ReceiverName, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, AssignedPickUpId, CityName, DistrictName, IsAdvance, IsQuavaTor, PackageTypeId, PickUpTypeId, PrintedById, StatuId) VALUES (@p0, 1, 'PS-CUST', 1, @p0, 1, N'St 1', N'QC-A', '012', N'Sok', @p1, 1, N'', @p1, 1, N'', 0, @p2, 0, N'', N'', 0, 0, 1, 1, 0, 10)",
                    order, now, Guid.NewGuid());
                // Two boxes of the order in the collect, each weighing 3.5.
                foreach (string box in new[] { order + "-1", order + "-2" })
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, OrderNo, CollectUniqueId, WarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId, AbroadBoxWeight, AbroadBoxVolume) VALUES (@p0, @p1, @p2, 1, 11, 'PS-CUST', @p3, 1, N'', @p3, 1, N'', 0, @p4, 1, 0, 1, 0, 0, 0, 3.5, 0.1)",
                        box, order, collectId, now, Guid.NewGuid());
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "SignBox/CollectBoxPrint.aspx";
            // The query posts the serial and button under their full names, with the master page's
            // content placeholder prefix written out.
            string html = PostBack(path, cookies, Read(Send(path, cookies)), "&" + Uri.EscapeDataString("ctl00$ContentPlaceHolder1$txtSerialNo") + "=" + collect + "&" + Uri.EscapeDataString("ctl00$ContentPlaceHolder1$btnQuery") + "=query", out answer);
            // The collect's box count is 2.
            Assert.Matches("labDevCount\">2</span>", html);

            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "rblTypeId")) + "=1&" + Uri.EscapeDataString(Field(html, "btnPrint")) + "=print", out answer);
            // The label call takes order number, receiver, mobile, address, QC address, box count
            // and customer, in that order.
            Assert.Contains("PrintPeiSong2021('" + order + "','Sok','012','St 1','QC-A','2','PS-CUST'", html);
            // The box list is JSON inside a quoted script string, so its quotes appear as \".
            Assert.Contains("\\\"BoxSerialNo\\\":\\\"" + order + "-2\\\",\\\"Code\\\":\\\"\\\",\\\"Weight\\\":\\\"3.5000\\\"", html);
            using (var c = sql.Open())
            {
                // Printing records the staff as the order's printer.
                Assert.Equal("Staff " + name, Scalar(c, "SELECT PrintedByName FROM [logistics].[TransnationalExpressOrders] WHERE OrderNo = @p0", order));
                // One operation record of type 40 for the order.
                Assert.Equal(1, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [logistics].[TransnationalOrderOperationRecords] r JOIN [logistics].[TransnationalExpressOrders] t ON t.TransnationalId = r.TransnationalId WHERE t.OrderNo = @p0 AND r.TypeId = 40", order)));
            }
        }
            [Fact]
        public void StockOutNoticeList_lists_the_warehouses_unshipped_notices_ships_the_checked_one_and_refuses_staff_without_its_right()
        {
            int userId;
            // The detail's right 13 comes from NewStaff.
            string name = NewStaff(out userId, 11, 12); // 11: the notice list, 12: its search (13, the detail, every staff here holds)
            // This test's warehouse block starts at 51000.
            int ware = 51000 + (userId % 100) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                // N1 is two hours old and N2 one hour, both unshipped; N3 is shipped. One GUID
                // fills NoticeID and UniqueId.
                foreach (var row in new[] { new { No = "N1" + tag, Shipped = false, Age = 2 }, new { No = "N2" + tag, Shipped = false, Age = 1 }, new { No = "N3" + tag, Shipped = true, Age = 0 } })
                    Execute(c, "INSERT INTO [dbo].[StockOutNotices] (NoticeID, SerialNo, OrderNo, CustomerName, WarehouseId, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, ModifiedById, ModifiedByName, PrintStatusId, UniqueId, StockOutOn, Weight) VALUES (@p0, @p1, @p2, N'Customer', @p3, 1, N'', @p4, 0, 1, N'', 0, @p0, @p5, 2.5)",
                        Guid.NewGuid(), row.No, "O" + row.No, ware, DateTime.Now.AddHours(-row.Age), row.Shipped ? (object)DateTime.Now : DBNull.Value);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "StockOut/StockOutNoticeList.aspx";
            string html = Read(Send(path, cookies));
            // The newer N2 comes before N1, and the shipped N3 is not listed.
            Assert.Matches("<td>N2" + tag + "</td><td>ON2" + tag + "</td>.*\\s*<tr>.*<td>N1" + tag + "</td>", html);
            Assert.DoesNotContain("N3" + tag, html);

            // Filters by this warehouse, stock-out option 1 and order ON1.
            string filter = "&" + Uri.EscapeDataString(Field(html, "ddlWarehouse")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "rblStockOut")) + "=1&" + Uri.EscapeDataString(Field(html, "txtOrderNo")) + "=ON1" + tag;
            html = PostBack(path, cookies, html, filter + "&" + Uri.EscapeDataString(Field(html, "btnQuery")) + "=query", out answer);
            Assert.Contains("<td>N1" + tag + "</td>", html);
            Assert.DoesNotContain("N2" + tag, html);
            // Reuses the filter and ticks the first cbItem checkbox, which after the search
            // belongs to N1.
            html = PostBack(path, cookies, html, filter + "&" + Uri.EscapeDataString(Field(html, "cbItem")) + "=on&" + Uri.EscapeDataString(Field(html, "btnStockOut")) + "=ship", out answer);
            Assert.Contains("成功放货", html);
            using (var c = sql.Open())
            {
                // N1 now carries the staff's name; N2 still has no stock-out time.
                Assert.Equal("Staff " + name, Scalar(c, "SELECT StockOutByName FROM [dbo].[StockOutNotices] WHERE SerialNo = @p0", "N1" + tag));
                Assert.Equal(DBNull.Value, Scalar(c, "SELECT StockOutOn FROM [dbo].[StockOutNotices] WHERE SerialNo = @p0", "N2" + tag));
            }

            var others = new CookieContainer();
            SignIn(others, NewStaff(), "secret", out answer);
            answer.Close();
            html = Read(Send(path, others));
            // The refusal names right 11 and does not show the notices.
            Assert.Contains("您没有此操作的权限 (11)", html);
            Assert.DoesNotContain("N2" + tag, html);
        }
            [Fact]
        public void StockOutNoticeEdit_saves_a_notices_new_size_as_an_edit_request()
        {
            string name = NewStaff(2); // 2: IsFinanceShipping, the edit's right
            Guid notice = Guid.NewGuid();
            string tag = notice.ToString("N").Substring(0, 8).ToUpper();
            using (var c = sql.Open())
            {
                // A customer order with the same order number as the notice.
                Execute(c, "INSERT INTO [trade].[CustomerOrders] (Country, WebsiteId, OutId, OrderNo, CreatedOn, CustomerId, CustomerCode, CustomerName, RegionId, RegionName, ProvinceId, ProvinceName, CityId, CityName, DistrictId, DistrictName, Address, Status, CreateById, CreateByName, IsPickUpByCustomer, NativeLogisticsCompanyId, NativeLogisticsCod, TransnationalFreightTypeId, TransnationalFreightDiscount, SalesCommissionAmount, DeletionStateCode, UniqueId, SalesCommissionStatusId, CustomerOrderSourceId, AddressId, PaymentTypeId, CustomerCurrencyCode) VALUES ('TH', 1, 'O', @p0, @p1, 1, 'C1', N'Customer', 1, N'', 1, N'', 1, N'', 1, N'', N'Road 1', 1, 1, N'', 0, 1, 0, 1, 0, 0, 0, @p2, 0, 0, 0, 0, 'THB')",
                    "O" + tag, DateTime.Now, Guid.NewGuid());
                // The notice starts at weight 2.5 and volume 0.1, in warehouse 6.
                Execute(c, "INSERT INTO [dbo].[StockOutNotices] (NoticeID, SerialNo, OrderNo, CustomerName, WarehouseId, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, ModifiedById, ModifiedByName, PrintStatusId, UniqueId, Weight, Volume) VALUES (@p0, @p1, @p2, N'Customer', 6, 1, N'', @p3, 0, 1, N'', 0, @p0, 2.5, 0.1)",
                    notice, "N" + tag, "O" + tag, DateTime.Now);
            }
            var cookies = SignedIn(name);
            string path = "StockOut/StockOutNoticeEdit.aspx?uniqueId=" + notice;
            string html = Read(Send(path, cookies));
            // Posts weight 3 and sides 50, 40 and 30 with the save button.
            Assert.Contains("编辑信息成功", PostForm(path, cookies, html, "txtWeight", "3", "txtBoxLength", "50", "txtBoxWidth", "40", "txtBoxHeight", "30", "btSave", "save"));
            using (var c = sql.Open())
                Assert.Equal(0.06m, Convert.ToDecimal(Scalar(c, "SELECT Volume FROM [dbo].[SerialBasicInfoSettings] WHERE SerialNo = @p0", "N" + tag)));
        }
            [Fact]
        public void AgentsSettlementBoxList_charges_a_checked_box_fees_to_the_agents_settlement_customer_and_refuses_an_empty_choice()
        {
            int userId;
            // Right 39 opens the list and right 40 settles.
            string name = NewStaff(out userId, 39, 40); // 39: the agents' settlement list, 40: its settle button
            // This test's warehouse block starts at 52000.
            int ware = 52000 + (userId % 100) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            long customerId;
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Agent-" + name, userId);
                // The warehouse's agent (a passport organization) and the agent's settlement customer.
                Guid agent = Guid.NewGuid();
                // The organization id is taken as MAX+1, since the table does not generate it.
                int organization = Convert.ToInt32(Scalar(c, "SELECT ISNULL(MAX(OrganizationId), 0) + 1 FROM [dbo].[Organizations]"));
                Execute(c, "INSERT INTO [dbo].[Organizations] (OrganizationId, CnName, DeletionStateCode, ParentId, UniqueId) VALUES (@p0, N'Agent', 0, 0, @p1)", organization, agent);
                // The organization is linked to this warehouse.
                Execute(c, "INSERT INTO [dbo].[Organization2Warehouses] (ID, OrganizationId, WarehouseId) VALUES (@p0, @p1, @p2)", Next(c, "[dbo].[Organization2Warehouses]"), organization, ware);
                // The settlement customer is in USD at a settlement rate of 1.
                Execute(c, "INSERT INTO [CRM].[Customers] (CustomerCode, CustomerName, Country, IsActive, TotalSpend, LastMonthSpend, CustomerCharacterId, CreatedOn, ModifiedOn, ModifiedById, ModifiedByName, FrontWebsiteId, RankId, IsCredit, CreaditAmount, Language, DeletionStateCode, UniqueId, IsMobileVerified, IsVIP, ExposedId, ServiceLevelType, IsLock, ParentCustomerId, DefaultCurrencyCode, SettlementRate) VALUES (@p0, N'Agent settlement', 'KH', 1, 0, 0, 0, @p1, @p1, 1, N'', 1, 0, 0, 0, 'zh-CN', 0, @p2, 0, 0, 0, 0, 0, 0, 'USD', 1)",
                    "AG" + tag, DateTime.Now, Guid.NewGuid());
                // The customer's generated id, which links it to the agent and is checked against
                // the balance rows.
                customerId = Convert.ToInt64(Scalar(c, "SELECT CustomerId FROM [CRM].[Customers] WHERE CustomerCode = @p0", "AG" + tag));
                // Links the customer to the agent by the organization's UniqueId.
                Execute(c, "INSERT INTO [crm].[Agents2SettlementCustomer] (CustomerId, AgentId) VALUES (@p0, @p1)", customerId, agent);
                foreach (var box in new[] { new { No = "A1" + tag, Freight = 10 }, new { No = "A2" + tag, Freight = 20 } })
                {
                    // Each box has freight 10 or 20, a cost of 2 and a forklift fee of 1.
                    Execute(c, "INSERT INTO [logistics].[StockOutBoxes] (BoxSerialNo, CTWOrderNo, WarehouseId, InStockStatusId, CustomerCode, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId, IsNormalBox, BoxGoodTypeId, CalculateFreightTypeId, IsNeedPayFreight, IsSync, QuoteTypeId, CN2THFreightAmount, BoxCost, KHForkliftFee) VALUES (@p0, @p1, @p2, 11, 'AG-CUST', @p3, 1, N'', @p3, 1, N'', 0, @p4, 1, 0, 1, 0, 0, 0, @p5, 2, 1)",
                        box.No, "CTW" + tag, ware, DateTime.Now, Guid.NewGuid(), box.Freight);
                    // Each box's settlement with customer and settlement cost equal to its
                    // freight.
                    Execute(c, "INSERT INTO [dbo].[StockOutBoxes2Settlements] (UniqueId, BoxSerialNo, CreatedOn, CustomerCost, ProfitAmount, SettlementCost) VALUES (@p0, @p1, @p2, @p3, 0, @p3)", Guid.NewGuid(), box.No, DateTime.Now, box.Freight);
                }
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "SignBox/AgentsSettlementBoxList.aspx";
            string html = Read(Send(path, cookies));
            Assert.Contains("<td>A1" + tag + "</td><td>CTW" + tag + "</td>", html);
            Assert.Contains("<td>A2" + tag + "</td><td>CTW" + tag + "</td>", html);
            // Warehouse and settle button, posted first with no box ticked.
            string ware1 = "&" + Uri.EscapeDataString(Field(html, "ddlWare")) + "=" + ware + "&" + Uri.EscapeDataString(Field(html, "btnCutFreight")) + "=settle";
            // With no box ticked the settle is refused.
            Assert.Contains("请勾选数据", PostBack(path, cookies, html, ware1, out answer));

            // The first box's fees (freight 10, cost 2, Cambodian forklift 1) are charged in one income of 13, each fee a line of it.
            string first = Regex.Match(html, "name=\"([^\"]*cbitem)\"[^\\n]*<td>A1" + tag + "</td>").Groups[1].Value;
            // Ticks A1 and settles.
            html = PostBack(path, cookies, html, ware1 + "&" + Uri.EscapeDataString(first) + "=on", out answer);
            Assert.Contains("结算成功", html);
            using (var c = sql.Open())
            {
                Assert.Equal("Staff " + name, Scalar(c, "SELECT SettlementByName FROM [dbo].[StockOutBoxes2Settlements] WHERE BoxSerialNo = @p0", "A1" + tag));
                // A2 stays unsettled.
                Assert.Equal(DBNull.Value, Scalar(c, "SELECT SettlementOn FROM [dbo].[StockOutBoxes2Settlements] WHERE BoxSerialNo = @p0", "A2" + tag));
                // One income of 10 + 2 + 1 = 13.
                Assert.Equal(13m, Convert.ToDecimal(Scalar(c, "SELECT Income FROM [balance].[BalanceDetails] WHERE CustomerId = @p0 AND IncomeModeId = 13", customerId)));
                // Three item lines under that income.
                Assert.Equal(3, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[BalanceItemDetails] i JOIN [balance].[BalanceDetails] d ON d.ChargeId = i.BalanceId WHERE d.CustomerId = @p0", customerId)));
            }
        }

        [Fact]
        public void ExpressSignFailedDetail_records_a_self_pickup_orders_failed_delivery_in_its_transaction_scope()
        {
            string name = NewStaff();
            string code = "SF" + Guid.NewGuid().ToString("N").Substring(0, 10);
            long transnationalId;
            // Called before ErpEntities is created.
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
            using (var c = sql.Open())
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                // The customer, platform (type 2) and failure reason NOBODY, with byte IDs from
                // Next.
                db.Customers.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.Customer>(p => p.CustomerCode = code));
                // The platform's byte ID comes from Next, and the platform is tied to the customer
                // by code with type 2.
                db.ExpressPlatforms.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.ExpressPlatform>(p => { p.ID = (byte)Next(c, "[dbo].[ExpressPlatforms]"); p.CustomerCode = code; p.PlatformType = 2; }));
                // The failure reason NOBODY for platform type 2, which the page's status drop-down
                // is set to below.
                db.PlatformSignFailedReasons.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.PlatformSignFailedReason>(r => { r.ID = (byte)Next(c, "[dbo].[PlatformSignFailedReasons]"); r.PlatformType = 2; r.FailedStatus = "NOBODY"; r.FailedReasons = "nobody at home"; }));
                // A self pick-up order (type 5) under the customer's code.
                var order = SqlServerFixture.New<Mellatec.Data.SqlClient.TransnationalExpressOrder>(o => { o.CustomerCode = code; o.OrderNo = code; o.PickUpTypeId = 5; });
                var box = SqlServerFixture.New<Mellatec.Data.SqlClient.StockOutBox>(b => b.BoxSerialNo = "SN" + code);
                db.TransnationalExpressOrders.AddObject(order);
                db.StockOutBoxes.AddObject(box);
                // The first save assigns the order and box ids that the item below needs.
                db.SaveChanges();
                db.TransnationalExpressOrderItems.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.TransnationalExpressOrderItem>(i => { i.TransnationalId = order.TransnationalId; i.BoxId = box.BoxId; }));
                db.SaveChanges();
                // The order's id the page opens by.
                transnationalId = order.TransnationalId;
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            string path = "SignBox/ExpressSignFailedDetail.aspx?TransnationalId=" + transnationalId;
            string html = Read(Send(path, cookies));
            // The box's serial appears as an input value.
            Assert.Contains("value=\"SN" + code + "\"", html);
            // Saves failure NOBODY with a remark.
            Assert.Contains("操作成功", PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "ddlFailedStatus")) + "=NOBODY&" + Uri.EscapeDataString(Field(html, "txtRemark")) + "=closed&" +
                Uri.EscapeDataString(Field(html, "btnSave")) + "=save", out answer));
            using (var c = sql.Open())
            {
                // A first failure record with the box serial as express number.
                Assert.Equal("SN" + code, Scalar(c, "SELECT ExpressNo FROM [dbo].[TransnationalExpressSignFaileds] WHERE TransnationalId = @p0 AND FailedNumber = 1 AND FailedStatus = 'NOBODY'", transnationalId));
                // One operation record of type 40.
                Assert.Equal(1, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [logistics].[TransnationalOrderOperationRecords] WHERE TransnationalId = @p0 AND TypeId = 40", transnationalId)));
            }
        }
        [Fact]
        public void TransferScanReturn_takes_a_loaded_transfer_off_its_load_and_refuses_a_missing_reason()
        {
            // Right 151 opens the return scan.
            string name = NewStaff(151); // 151: the transfer return scan's right
            string serial = "ZZ" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            Guid transfer = Guid.NewGuid(), load = Guid.NewGuid(), detail = Guid.NewGuid();
            using (var c = sql.Open())
            {
                DateTime now = DateTime.Now;
                // A transfer (card type 5) loaded and dispatched (status 2), the only live detail of its transfer load.
                Execute(c, "INSERT INTO [dbo].[AbroadStockOutCardRecords] (UniqueId, SerialNo, CardTypeId, CreatedById, CreatedByName, CreatedOn, ExpectSendById, ModifiedById, ModifiedByName, ModifiedOn, PrintById, StatuId, StorageId, WarehouseId, StockOutOn, StockOutByName) VALUES (@p0, @p1, 5, 1, N'', @p2, 0, 1, N'', @p2, 0, 2, 0, 1, @p2, N'Loader')",
                    transfer, serial, now);
                // The load record the transfer sits on.
                Execute(c, "INSERT INTO [dbo].[AbroadTransferLoadCarRecords] (UniqueId, SerialNo, CarTypeId, CarUniqueId, CreatedById, CreatedByName, CreatedOn, DeliveryById, ModifiedById, ModifiedByName, ModifiedOn, RouteId, StatuId, WarehouseId) VALUES (@p0, @p1, 5, @p2, 1, N'', @p3, 1, 1, N'', @p3, @p4, 1, 1)",
                    load, "L" + serial, Guid.NewGuid(), now, Guid.NewGuid());
                // The transfer is the only live detail of the load.
                Execute(c, "INSERT INTO [dbo].[AbroadTransferLoadCarDetails] (UniqueId, BusinessUniqueId, CreatedById, CreatedByName, CreatedOn, DeletionById, DeletionStateCode, RecordUniqueId) VALUES (@p0, @p1, 1, N'', @p2, 0, 0, @p3)",
                    detail, transfer, now, load);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "SignBox/TransferScanReturn.aspx";
            string html = Read(Send(path, cookies));
            // The reason drop-down's empty choice is 0.
            Assert.Contains("<option value=\"0\">请选择</option>", html);
            // Ends with the reason field's name and "=", so the reason's value is appended.
            string scan = "&" + Uri.EscapeDataString(Field(html, "txtOrderNo")) + "=" + serial + "&" + Uri.EscapeDataString(Field(html, "btnScan")) + "=scan&" + Uri.EscapeDataString(Field(html, "ddlRemoveReason")) + "=";
            // Reason 0 is refused.
            html = PostBack(path, cookies, html, scan + "0", out answer);
            Assert.Contains("返仓原因不能为空", html);
            // Reason 1 succeeds, and since it was the last detail the load is deleted.
            html = PostBack(path, cookies, html, scan + "1", out answer);
            Assert.Contains("操作成功;当前是最后一条明细，对应装车单已删除", html);
            using (var c = sql.Open())
            {
                // The transfer goes back to status 1 with no stock-out time.
                Assert.Equal(1, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [dbo].[AbroadStockOutCardRecords] WHERE UniqueId = @p0", transfer)));
                Assert.Equal(DBNull.Value, Scalar(c, "SELECT StockOutOn FROM [dbo].[AbroadStockOutCardRecords] WHERE UniqueId = @p0", transfer));
                // The detail is marked deleted and the load row is gone.
                Assert.Equal(1, Convert.ToInt32(Scalar(c, "SELECT DeletionStateCode FROM [dbo].[AbroadTransferLoadCarDetails] WHERE UniqueId = @p0", detail)));
                Assert.Equal(0, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[AbroadTransferLoadCarRecords] WHERE UniqueId = @p0", load)));
                // The log's remark is the text of reason 1.
                Assert.Equal("装错车", Scalar(c, "SELECT Remark FROM [dbo].[TransferOperationLogs] WHERE BusinessUniqueId = @p0 AND OperationType = 1", transfer));
            }
            // Returned once, the transfer is no longer loaded: a second scan is refused.
            html = PostBack(path, cookies, html, scan + "1", out answer);
            // The transfer is no longer on a load, so the scan is refused.
            Assert.Contains("无法操作", html);
        }
        [Fact]
        public void TransferLoadCarRemove_removes_a_detail_from_its_transfer_and_refuses_a_dispatched_one_without_its_right()
        {
            string merge = "MG" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            Guid transfer = Guid.NewGuid(), detail = Guid.NewGuid();
            using (var c = sql.Open())
            {
                DateTime now = DateTime.Now;
                // A dispatched transfer (status 2) whose only live detail is a merged package (type 16) without a parent.
                Execute(c, "INSERT INTO [dbo].[AbroadStockOutCardRecords] (UniqueId, SerialNo, CardTypeId, CreatedById, CreatedByName, CreatedOn, ExpectSendById, ModifiedById, ModifiedByName, ModifiedOn, PrintById, StatuId, StorageId, WarehouseId) VALUES (@p0, @p1, 5, 1, N'', @p2, 0, 1, N'', @p2, 0, 2, 0, 1)",
                    transfer, "Z" + merge, now);
                Execute(c, "INSERT INTO [dbo].[StockOutCollect2AbroadCardRecords] (UniqueId, BusinessNo, CollectUniqueId, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, ModifiedById, ModifiedByName, ModifiedOn, RecordId, TransferSignUniqueId, TypeId) VALUES (@p0, @p1, @p2, 1, N'', @p3, 0, 1, N'', @p3, @p4, @p5, 16)",
                    detail, merge, Guid.NewGuid(), now, transfer, Guid.NewGuid());
            }
            const string path = "SignBox/TransferLoadCarRemove.aspx";
            // Signs the given user in with a jar of their own, loads the page and posts number,
            // reason and remove button. "wrong%20car" is already escaped, so it is stored as
            // "wrong car".
            Func<string, string, string> remove = (user, number) =>
            {
                var cookies = new CookieContainer();
                HttpWebResponse answer;
                SignIn(cookies, user, "secret", out answer);
                answer.Close();
                string html = Read(Send(path, cookies));
                return PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtOrderNo")) + "=" + number + "&" + Uri.EscapeDataString(Field(html, "txtRemoveReason")) + "=wrong%20car&" + Uri.EscapeDataString(Field(html, "btnLoadCar")) + "=remove", out answer);
            };
            // An empty number gives coded error 1.245.
            Assert.Contains("错误 1.245", remove(NewStaff(), ""));
            // Staff without right 152 are refused the dispatched transfer.
            Assert.Contains("所在中转单已发货且无特殊删除权限", remove(NewStaff(), merge));
            using (var c = sql.Open())
                Assert.Equal(0, Convert.ToInt32(Scalar(c, "SELECT DeletionStateCode FROM [dbo].[StockOutCollect2AbroadCardRecords] WHERE UniqueId = @p0", detail)));

            Assert.Contains("【" + merge + "】移除操作成功;当前是最后一条明细，对应中转单已删除", remove(NewStaff(152), merge)); // 152: removing from a dispatched transfer
            using (var c = sql.Open())
            {
                // The detail is marked 2 with its reason.
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT DeletionStateCode FROM [dbo].[StockOutCollect2AbroadCardRecords] WHERE UniqueId = @p0", detail)));
                Assert.Equal("wrong car", Scalar(c, "SELECT RemoveReason FROM [dbo].[StockOutCollect2AbroadCardRecords] WHERE UniqueId = @p0", detail));
                // The transfer row is deleted, because the detail was its last.
                Assert.Equal(0, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[AbroadStockOutCardRecords] WHERE UniqueId = @p0", transfer)));
            }
        }
        [Fact]
        public void TransferLoadCarList_lists_the_warehouses_transfers_filtered_by_serial_number_and_refuses_staff_without_its_right()
        {
            int userId;
            // Right 59 opens the transfer list.
            string name = NewStaff(out userId, 59); // 59: the transfer list
            // This test's warehouse block starts at 53000.
            int ware = 53000 + (userId % 100) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            Guid loaded = Guid.NewGuid(), moved = Guid.NewGuid();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                NewWarehouse(c, ware + 1, "Other-" + name, null);
                // A transfer loaded out (card type 5), a newer local move (6), and a transfer of another warehouse.
                foreach (var row in new[] { new { Id = loaded, No = "T1" + tag, Type = 5, Ware = ware, Age = 2 }, new { Id = moved, No = "T2" + tag, Type = 6, Ware = ware, Age = 1 }, new { Id = Guid.NewGuid(), No = "T3" + tag, Type = 5, Ware = ware + 1, Age = 0 } })
                    Execute(c, "INSERT INTO [dbo].[AbroadStockOutCardRecords] (UniqueId, SerialNo, CardTypeId, CreatedById, CreatedByName, CreatedOn, ExpectSendById, ModifiedById, ModifiedByName, ModifiedOn, PrintById, StatuId, StorageId, WarehouseId) VALUES (@p0, @p1, @p2, 1, N'', @p3, 0, 1, N'', @p3, 0, 1, 0, @p4)",
                        row.Id, row.No, row.Type, DateTime.Now.AddHours(-row.Age), row.Ware);
            }
            var cookies = new CookieContainer();
            HttpWebResponse answer;
            SignIn(cookies, name, "secret", out answer);
            answer.Close();

            const string path = "SignBox/TransferLoadCarList.aspx";
            string html = Read(Send(path, cookies));
            // T2 comes first with its at-warehouse link and status name, then T1 with the load
            // link.
            Assert.Matches("TransferLoadCarAtWare.aspx\\?id=" + moved + "\">T2" + tag + "</a></td><td>[^<]*</td><td>[^<]*</td><td>LoadCarNot</td>[\\s\\S]*?TransferLoadCar.aspx\\?id=" + loaded + "\">T1" + tag, html);
            Assert.DoesNotContain("T3" + tag, html);
            // The status filter lists each status once, by its one name.
            Assert.Matches("<option value=\"1\">LoadCarNot</option>\\s*<option value=\"2\">LoadCarAlready</option>\\s*<option value=\"3\">SignReceived</option>\\s*<option value=\"4\">Completed</option>\\s*</select>", html);

            // A search by serial T1 lists only T1.
            html = PostBack(path, cookies, html, "&" + Uri.EscapeDataString(Field(html, "txtOrderNo")) + "=T1" + tag + "&" + Uri.EscapeDataString(Field(html, "btnSearch")) + "=search", out answer);
            Assert.Contains("T1" + tag, html);
            Assert.DoesNotContain("T2" + tag, html);

            var others = new CookieContainer();
            SignIn(others, NewStaff(), "secret", out answer);
            answer.Close();
            html = Read(Send(path, others));
            // The refusal names right 59 and shows no transfer.
            Assert.Contains("您没有此操作的权限 (59)", html);
            Assert.DoesNotContain("T1" + tag, html);

            // The remark page method asks for the page's right too.
            Func<CookieContainer, Guid, string, string> remark = (jar, id, text) => Read(Send(path + "/SaveRemark", jar, "{\"uniqueId\":\"" + id + "\",\"remark\":\"" + text + "\"}", "application/json; charset=utf-8"));
            // Saving a remark on T1 with the list's right succeeds.
            Assert.Contains("备注保存成功", remark(cookies, loaded, "late car"));
            // The page method refuses staff without right 59, naming the right.
            Assert.Contains("您没有此操作的权限 (59)", remark(others, loaded, "wrong car"));
            // An unknown id gives the page method's not-found message.
            Assert.Contains("当前记录不存在", remark(cookies, Guid.NewGuid(), "late car"));
            using (var c = sql.Open())
                Assert.Equal("late car", Scalar(c, "SELECT Remark FROM [dbo].[AbroadStockOutCardRecords] WHERE UniqueId = @p0", loaded));
        }

        [Fact]
        public void TransferLoadCar_loads_a_signed_collect_box_onto_a_new_transfer_dispatches_it_and_refuses_an_unsigned_one()
        {
            int userId;
            // Right 61 opens the load page.
            string name = NewStaff(out userId, 61); // 61: the transfer-load page's right
            // Ids from 81000 in steps of 3 by the user id modulo 300, so from 81000 to 81897.
            int ware = 81000 + (userId % 300) * 3;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            Guid signed = Guid.NewGuid();
            using (var c = sql.Open())
            {
                NewWarehouse(c, ware, "Mine-" + name, userId);
                NewWarehouse(c, ware + 1, "Target-" + name, null);
                DateTime now = DateTime.Now;
                // A storage area named "A" with code "S" plus the warehouse id.
                Execute(c, "INSERT INTO [logistics].[Storages] (WarehouseId, StorageName, StorageCode, SortOrder, CreatedOn, CreatedById, CreatedByName, ModifiedOn, ModifiedById, ModifiedByName, DeletionStateCode, UniqueId) VALUES (@p0, N'A', @p1, 1, @p2, 1, N'', @p2, 1, N'', 0, @p3)",
                    ware, "S" + ware, now, Guid.NewGuid());
                // Two collect boxes bound for the target warehouse; only the first was signed for its transfer (kind 5).
                foreach (var box in new[] { new { Id = signed, No = "CB1" + tag }, new { Id = Guid.NewGuid(), No = "CB2" + tag } })
                    Execute(c, "INSERT INTO [dbo].[StockOutCollectBoxes] (UniqueId, CTWFreightAmount, CollectBoxTypeId, CollectGoodTypeId, CollectSerialNo, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, InStockStatusId, ModifiedById, ModifiedByName, ModifiedOn, PackingBoxType, TargetWarehouseId, TranationalFreightTypeId, TypeId, WarehouseId) VALUES (@p0, 0, 0, 0, @p1, 1, N'', @p2, 0, 0, 1, N'', @p2, 0, @p3, 1, 0, @p4)",
                        box.Id, box.No, now, ware + 1, ware);
                // The sign record (car type 5, status 0) for CB1.
                Execute(c, "INSERT INTO [dbo].[TransferSignRecords] (UniqueId, BusinessEnumValue, BusinessOrderNo, BusinessUniqueId, CarTypeEnumValue, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, IsAloneCreated, IsShare, LastModifiedById, SignStorageId, SignWarehouseId, StatusEnumValue, TargetWarehouseId) VALUES (@p0, 1, @p1, @p2, 5, 1, N'', @p3, 0, 0, 0, 0, 0, @p4, 0, @p5)",
                    Guid.NewGuid(), "CB1" + tag, signed, now, ware, ware + 1);
            }
            var cookies = SignedIn(name);
            const string path = "SignBox/TransferLoadCar.aspx";
            string html = Read(Send(path, cookies));
            // The storage id is read from the option whose text is A; long.Parse fails on an empty
            // match.
            long storageId = long.Parse(Regex.Match(html, "<option[^>]*value=\"(\\d+)\">A<").Groups[1].Value);

            // The signed box starts a new transfer bound for its target warehouse, and its sign record goes out with it.
            PostForm(path, cookies, html, "ddlStorageId", storageId.ToString(), "txtOrderNo", "CB1" + tag, "btnLoadCar", "load");
            Guid transfer;
            using (var c = sql.Open())
            {
                // The new transfer is of type 5, status 1, bound for ware+1; the cast fails if
                // none exists.
                transfer = (Guid)Scalar(c, "SELECT UniqueId FROM [dbo].[AbroadStockOutCardRecords] WHERE WarehouseId = @p0 AND CardTypeId = 5 AND StatuId = 1 AND TargetWarehouseId = @p1", ware, ware + 1);
                // CB1 is linked to the transfer with type 1, and its sign record moves to status
                // 1.
                Assert.Equal(1, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[StockOutCollect2AbroadCardRecords] WHERE RecordId = @p0 AND CollectUniqueId = @p1 AND TypeId = 1", transfer, signed)));
                Assert.Equal(1, Convert.ToInt32(Scalar(c, "SELECT StatusEnumValue FROM [dbo].[TransferSignRecords] WHERE BusinessUniqueId = @p0", signed)));
            }

            // A merge signed for its transfer goes onto the load; its 和包明细 link shows the records merged into it.
            Guid merge = Guid.NewGuid();
            // A merge (kind 16) and a record merged into it (kind 3, parent the merge).
            using (var c = sql.Open())
                foreach (var record in new[] { new { No = "MG" + tag, Kind = 16, Id = merge, Parent = (object)DBNull.Value }, new { No = "MX" + tag, Kind = 3, Id = Guid.NewGuid(), Parent = (object)merge } })
                    Execute(c, "INSERT INTO [dbo].[TransferSignRecords] (UniqueId, BusinessEnumValue, BusinessOrderNo, BusinessUniqueId, MergeParentUniqueId, CarTypeEnumValue, CreatedById, CreatedByName, CreatedOn, DeletionStateCode, IsAloneCreated, IsShare, LastModifiedById, SignStorageId, SignWarehouseId, StatusEnumValue, TargetWarehouseId) VALUES (@p0, @p1, @p2, @p3, @p4, 5, 1, N'', @p5, 0, 0, 0, 0, 0, @p6, 0, @p7)",
                        Guid.NewGuid(), record.Kind, record.No, record.Id, record.Parent, DateTime.Now, ware, ware + 1);
            // Loads the merge onto the transfer through its id.
            PostForm(path + "?id=" + transfer, cookies, Read(Send(path + "?id=" + transfer, cookies)), "ddlStorageId", storageId.ToString(), "txtOrderNo", "MG" + tag, "btnLoadCar", "load");
            html = Read(Send(path + "?id=" + transfer, cookies));
            // Posts the first lbnDetail link after MG, with view state, validation and
            // __AvoidRefreshToken.
            var detail = Send(path + "?id=" + transfer, cookies, "__EVENTTARGET=" + Uri.EscapeDataString(Regex.Match(html, "MG" + tag + "[\\s\\S]*?__doPostBack\\(&#39;([^&]*lbnDetail)&#39;").Groups[1].Value) +
                "&__VIEWSTATE=" + Uri.EscapeDataString(Hidden(html, "__VIEWSTATE")) + "&__EVENTVALIDATION=" + Uri.EscapeDataString(Hidden(html, "__EVENTVALIDATION")) + "&__AvoidRefreshToken=" + Uri.EscapeDataString(Hidden(html, "__AvoidRefreshToken")));
            // The redirect's path drops its leading slash before it is appended to the base URL;
            // the detail lists MX.
            Assert.Contains("<tr><td>MX" + tag + " | ", Read(Send(detail.Headers["Location"].TrimStart('/'), cookies)));

            // The unsigned box is refused on the transfer; the load is then dispatched with its car's number.
            html = Read(Send(path + "?id=" + transfer, cookies));
            Assert.Contains("CB1" + tag, html);
            // CB2 has no sign record and is refused.
            html = PostForm(path + "?id=" + transfer, cookies, html, "ddlStorageId", storageId.ToString(), "txtOrderNo", "CB2" + tag, "btnLoadCar", "load");
            Assert.Contains("当前记录还未操作中转签收，不能扫描", html);
            // Dispatches with a car number and stock-out time.
            html = PostForm(path + "?id=" + transfer, cookies, html, "txtCarOrderNo", "CAR-" + tag, "dtStockOutOn", "2026-01-02T08:30", "btnEdit", "edit");
            Assert.Contains("确认中转发货成功", html);
            // Its labels print the car's number and stock-out time just saved.
            Assert.Matches("PrintZhuan\\('[^']*','CAR-" + tag + "','[^']*2026", html);
            // The ticket's print button prints the dispatched load's ticket, as its preview twin does.
            Assert.Contains("PrintTicket('", PostForm(path + "?id=" + transfer, cookies, Read(Send(path + "?id=" + transfer, cookies)), "btnPrintXiaoPiao", "print"));
            using (var c = sql.Open())
            {
                // Two links: CB1 and the merge.
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT COUNT(*) FROM [dbo].[StockOutCollect2AbroadCardRecords] WHERE RecordId = @p0", transfer)));
                // Status 2 with the car number saved.
                Assert.Equal(2, Convert.ToInt32(Scalar(c, "SELECT StatuId FROM [dbo].[AbroadStockOutCardRecords] WHERE UniqueId = @p0 AND CardOrderNo = @p1", transfer, "CAR-" + tag)));
            }
        }
    }
}
