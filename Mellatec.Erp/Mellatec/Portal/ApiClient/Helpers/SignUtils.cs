using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Mellatec.Data.SqlClient;

namespace Mellatec.Portal.ApiClient.Helpers
{
    /// <summary>
    /// Signs and checks the requests of the web APIs. A caller site holds an App_Key and an
    /// AppSecret (SSO.FrontWebsites). The sign is MD5 (upper-case hex, UTF-8) of the request's
    /// simple public properties but Sign itself, those with a value, as name=value pairs sorted by
    /// name (ordinal) and joined by '&amp;', followed directly by the site's AppSecret.
    /// </summary>
    public class SignUtils<T>
    {
        /// <summary>
        /// The key under which a checked request leaves its website id for the rest of the request.
        /// </summary>
        public const string WebsiteIdItem = "Mellatec.WebsiteId";

        private readonly T _request;

        public SignUtils(T request)
        {
            _request = request;
        }

        /// <summary>
        /// Checks the request's sign against the one given; returns the calling site's website id,
        /// or throws a MellatecException when the App_Key is unknown or the sign does not match.
        /// </summary>
        public int VerificationReq(string sign)
        {
            if (_request == null)
            {
                throw new MellatecException("400.1.2", "signature verification failed: no request");
            }
            int? websiteId = Verify(_request, sign);
            if (!websiteId.HasValue)
            {
                throw new MellatecException("400.1.2", "signature verification failed");
            }
            return websiteId.Value;
        }

        /// <summary>
        /// The website id of the site whose AppSecret signs the request with the given sign, or
        /// null. A match is left in the request's items for MellatecApiController.GetWebsiteId.
        /// </summary>
        internal static int? Verify(object request, string sign)
        {
            if (request == null || string.IsNullOrEmpty(sign))
            {
                return null;
            }
            string appKey = ReadString(request, "App_Key");
            int websiteId;
            string appSecret;
            if (!FindWebsite(appKey, out websiteId, out appSecret))
            {
                return null;
            }
            string expected = GetSign(request, appSecret);
            if (!string.Equals(expected, sign, StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            if (HttpContext.Current != null)
            {
                HttpContext.Current.Items[WebsiteIdItem] = websiteId;
            }
            return websiteId;
        }

        /// <summary>
        /// The sign of a request under a site's AppSecret.
        /// </summary>
        public static string GetSign(object request, string appSecret)
        {
            var pairs = new List<KeyValuePair<string, string>>();
            foreach (PropertyInfo p in request.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || p.GetIndexParameters().Length > 0 || p.Name == "Sign" || !IsSimple(p.PropertyType))
                {
                    continue;
                }
                object value = p.GetValue(request, null);
                if (value == null)
                {
                    continue;
                }
                pairs.Add(new KeyValuePair<string, string>(p.Name, Format(value)));
            }
            string text = string.Join("&", pairs.OrderBy(o => o.Key, StringComparer.Ordinal).Select(o => o.Key + "=" + o.Value)) + appSecret;
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                return string.Concat(hash.Select(b => b.ToString("X2")));
            }
        }

        /// <summary>
        /// The website id and AppSecret of the site that holds the App_Key.
        /// </summary>
        internal static bool FindWebsite(string appKey, out int websiteId, out string appSecret)
        {
            websiteId = 0;
            appSecret = null;
            if (string.IsNullOrEmpty(appKey))
            {
                return false;
            }
            DataTable dt = DB.GetData("SELECT WebsiteId, AppSecret FROM [SSO].[FrontWebsites] WHERE AppKey = @AppKey", DB.DataBase.Erp,
                new SqlParameter("@AppKey", appKey));
            if (dt.Rows.Count == 0 || dt.Rows[0]["AppSecret"] == DBNull.Value)
            {
                return false;
            }
            websiteId = Convert.ToInt32(dt.Rows[0]["WebsiteId"]);
            appSecret = dt.Rows[0]["AppSecret"].ToString();
            return true;
        }

        internal static string ReadString(object request, string name)
        {
            if (request == null)
            {
                return null;
            }
            PropertyInfo p = request.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            object value = p == null ? null : p.GetValue(request, null);
            return value == null ? null : value.ToString();
        }

        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(Guid) || type == typeof(DateTime);
        }

        private static string Format(object value)
        {
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            if (value is bool)
            {
                return (bool)value ? "true" : "false";
            }
            if (value is Enum)
            {
                return Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);
            }
            IFormattable formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
        }
    }
}
