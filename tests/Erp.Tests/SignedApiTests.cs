using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.Http.Dispatcher;
using Mellatec.Web.Http;
using Newtonsoft.Json.Linq;

namespace Erp.Tests
{
    /// <summary>
    /// A web program's Web API through its own in-memory server, configured as its start does (StartUp.Initialize, then its
    /// WebApiConfig.Register), on the SQL Server stand-in, with a partner site (AppKey, AppSecret) to sign calls for and
    /// customers signed in by session key.
    /// </summary>
    public abstract class SignedApiTests : IDisposable
    {
        protected readonly SqlServerFixture sql;
        protected readonly HttpServer server;
        protected readonly HttpClient client;
        protected readonly string appKey;
        readonly string appSecret, customerName;

        /// <param name="customer_name">the name of the customers signed in; their codes are it in capitals and the session key's start</param>
        protected SignedApiTests(SqlServerFixture sql, Assembly program, Action<HttpConfiguration> register, string site, string app_secret, string customer_name)
        {
            this.sql = sql;
            appKey = site + "-" + Guid.NewGuid().ToString("N");
            appSecret = app_secret;
            customerName = customer_name;
            // The controllers run under System.Web, whose first use would switch the configuration away from App.config's.
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
            using (var connection = sql.Open())
            using (var command = new SqlCommand("INSERT INTO [SSO].[FrontWebsites] (WebsiteName, HomePage, AppKey, AppSecret, CountryCode, DefaultCurrencyCode, CreatedById, CreatedOn, "
                + "CreatedByName, ModifiedById, ModifiedOn, ModifiedByName, DeletionStateCode, UniqueId, NativeWarehouseId) "
                + "VALUES ('Shop', 'http://shop', @key, @secret, 'KH', 'USD', 1, GETDATE(), 'test', 1, GETDATE(), 'test', 0, NEWID(), 1)", connection))
            {
                command.Parameters.AddWithValue("@key", appKey);
                command.Parameters.AddWithValue("@secret", appSecret);
                command.ExecuteNonQuery();
            }
            var config = new HttpConfiguration();
            config.Services.Replace(typeof(IAssembliesResolver), new ProgramAssemblies(program));
            StartUp.Initialize(config);
            register(config);
            config.EnsureInitialized();
            server = new HttpServer(config);
            client = new HttpClient(server) { BaseAddress = new Uri("http://localhost/") };
        }

        public void Dispose()
        {
            if (replaced.Count > 0) Settings(replaced);
            client.Dispose();
            server.Dispose();
        }

        readonly System.Collections.Generic.Dictionary<string, string> replaced = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>Writes the settings (a null value removes one) into the test assembly's configuration file and reads it afresh; the first call's are put back after the test.</summary>
        protected void Settings(System.Collections.Generic.Dictionary<string, string> values)
        {
            var file = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile }, ConfigurationUserLevel.None);
            bool first = replaced.Count == 0;
            foreach (var pair in values.ToList())
            {
                if (first) replaced[pair.Key] = file.AppSettings.Settings[pair.Key]?.Value;
                file.AppSettings.Settings.Remove(pair.Key);
                if (pair.Value != null) file.AppSettings.Settings.Add(pair.Key, pair.Value);
            }
            file.Save(ConfigurationSaveMode.Modified);
            ExeConfiguration.Reload();
        }

        /// <summary>One setting written as Settings writes them, the connection strings configured so far kept.</summary>
        protected void Setting(string key, string value)
        {
            var strings = ConfigurationManager.ConnectionStrings.Cast<ConnectionStringSettings>().ToList();
            Settings(new System.Collections.Generic.Dictionary<string, string> { [key] = value });
            strings.ForEach(c => SqlServerFixture.Configure(c.Name, c.ConnectionString, c.ProviderName));
        }

        /// <summary>The partner's sign: MD5 (upper-case hex) of the name=value pairs sorted by name, joined by '&amp;', then the secret.</summary>
        protected string Sign(params (string Name, string Value)[] values)
        {
            string text = string.Join("&", values.OrderBy(o => o.Name, StringComparer.Ordinal).Select(o => o.Name + "=" + o.Value)) + appSecret;
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
            }
        }

        /// <summary>A customer signed in with a session key (the login accounts' MobileSessionKey); its id.</summary>
        protected long SignIn(string session_key)
        {
            // The logins' cache, as the program's start registers it; without Redis users the keys are read from the login accounts.
            Mellatec.Cache.Service.Register.ServiceRegister.Do();
            using (var db = new Mellatec.Data.SqlClient.ErpEntities())
            {
                var customer = SqlServerFixture.New<Mellatec.Data.SqlClient.Customer>(c => { c.CustomerCode = customerName.ToUpperInvariant() + session_key.Substring(0, 6); c.CustomerName = customerName; });
                db.Customers.AddObject(customer);
                db.SaveChanges();
                db.MemberLoginAccounts.AddObject(SqlServerFixture.New<Mellatec.Data.SqlClient.MemberLoginAccount>(a => { a.CustomerId = customer.CustomerId; a.CustomerName = customerName; a.MobileSessionKey = session_key; a.LastLogin = DateTime.Now; }));
                db.SaveChanges();
                return customer.CustomerId;
            }
        }

        /// <summary>Sends the request with the session key inside a request context, as the controllers read the customer from HttpContext.</summary>
        protected JObject Send(HttpRequestMessage request, string session_key)
        {
            return JObject.Parse(SendText(request, session_key));
        }

        /// <summary>As Send, the answer's text.</summary>
        protected string SendText(HttpRequestMessage request, string session_key)
        {
            request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", session_key);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/" + request.RequestUri, ""), new HttpResponse(TextWriter.Null));
            try
            {
                var response = client.SendAsync(request).Result;
                return response.Content == null ? "" : response.Content.ReadAsStringAsync().Result;
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
