using System;
using System.Data;
using System.Data.SqlClient;
using Mellatec;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.MultiLanguage;
using Mellatec.Security;

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// Customer logins kept in the database (UserRedisMiddleware's way when the user cache is not
    /// Redis): a login writes a new session key on the customer's login account
    /// (MobileSessionKey, LastLogin), and a session key stands for that customer for a day from
    /// LastLogin, as the passport's own check of customer session keys reads them.
    /// </summary>
    public class LoginAccountManager
    {
        private const string AccountSql = @"SELECT M.AccountId, M.CustomerId, M.Username, M.Password, C.IsActive, M.LastLogin,
    C.CustomerName, C.CustomerCode, C.UniqueId, C.Language, C.Country, C.DeletionStateCode,
    M.WebsiteId, W.WebsiteName, W.UniqueId AS WebsiteUniqueId, W.DefaultCurrencyCode, W.CountryCode AS WebsiteCountryCode
FROM [user].[MemberLoginAccounts] M JOIN [CRM].[Customers] C ON C.CustomerId = M.CustomerId
    LEFT JOIN [SSO].[FrontWebsites] W ON W.WebsiteId = M.WebsiteId ";

        /// <summary>
        /// Checks a customer's login name (user name, email or mobile without leading zeros) and
        /// password on a website, and hands out a new session key.
        /// </summary>
        public static UserLoginGetResponse VerifyCustomer(string loginName, string password, int websiteid, string language, string userip, string loginchannel, int expiredhours)
        {
            string mobile = (loginName ?? string.Empty).TrimStart('0');
            DataTable dt = DB.GetData(AccountSql + @"WHERE (M.Username = @LoginName OR (M.Email <> '' AND M.Email = @LoginName) OR (M.Mobile <> '' AND M.Mobile = @Mobile))
    AND C.FrontWebsiteId = @WebsiteId AND M.Password = @Password ORDER BY M.LastLogin DESC", DB.DataBase.Erp,
                new SqlParameter("@LoginName", (object)loginName ?? DBNull.Value),
                new SqlParameter("@Mobile", mobile),
                new SqlParameter("@WebsiteId", websiteid),
                new SqlParameter("@Password", (object)password ?? DBNull.Value));
            if (dt.Rows.Count == 0)
            {
                throw new MellatecException(300, 247, 7, language);
            }
            DataRow row = dt.Rows[0];
            if (!Convert.ToBoolean(row["IsActive"]))
            {
                throw new MellatecException(300, 247, 8, language);
            }
            if (Convert.ToInt32(row["DeletionStateCode"]) == 2)
            {
                throw new MellatecException(300, 247, 6, language);
            }
            string sessionKey = Guid.NewGuid().ToString().ToUpper();
            DB.ExecuteNonQuery("UPDATE [user].[MemberLoginAccounts] SET MobileSessionKey = @SessionKey, LastLogin = @LastLogin WHERE AccountId = @AccountId", DB.DataBase.Erp,
                new SqlParameter("@SessionKey", sessionKey),
                new SqlParameter("@LastLogin", DateTime.Now),
                new SqlParameter("@AccountId", row["AccountId"]));
            string customerLanguage = row["Language"] == DBNull.Value ? null : row["Language"].ToString();
            return new UserLoginGetResponse
            {
                SessionKey = sessionKey,
                User = new Mellatec.Api.Domain.BackgroundUser
                {
                    NativeName = row["CustomerName"].ToString(),
                    UniqueId = row["UniqueId"] == DBNull.Value ? Guid.Empty : (Guid)row["UniqueId"],
                    Language = customerLanguage,
                    Culture = XmlResourceReader.GetAvailableCulture(customerLanguage),
                    CountryCode = row["Country"] == DBNull.Value ? null : row["Country"].ToString(),
                    UserId = Convert.ToInt64(row["CustomerId"])
                },
                UserType = 1
            };
        }

        /// <summary>
        /// The password of the active account whose email or mobile is given, on a website; null
        /// when there is none.
        /// </summary>
        public static string GetPhonePassword(string mobile, int websiteId, string language)
        {
            DataTable dt = DB.GetData(AccountSql + "WHERE ((M.Email <> '' AND M.Email = @Mobile) OR (M.Mobile <> '' AND M.Mobile = @Mobile)) AND C.FrontWebsiteId = @WebsiteId", DB.DataBase.Erp,
                new SqlParameter("@Mobile", (object)mobile ?? DBNull.Value),
                new SqlParameter("@WebsiteId", websiteId));
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            if (!Convert.ToBoolean(dt.Rows[0]["IsActive"]))
            {
                throw new MellatecException(300, 247, 8, language);
            }
            return dt.Rows[0]["Password"].ToString();
        }

        /// <summary>
        /// The principal of the customer whose login holds the session key; a key unknown or
        /// older than a day throws (400.152.1, invalid session key).
        /// </summary>
        public static MellatecPrincipal GetCustomerWebApiPrincipal(string mobileSessionKey, string language)
        {
            DataTable dt = DB.GetData(AccountSql + "WHERE M.MobileSessionKey = @SessionKey AND M.LastLogin > @Since", DB.DataBase.Erp,
                new SqlParameter("@SessionKey", (object)mobileSessionKey ?? DBNull.Value),
                new SqlParameter("@Since", DateTime.Now.AddDays(-1)));
            if (dt.Rows.Count == 0)
            {
                throw new MellatecException(400, 152, 1, language);
            }
            DataRow row = dt.Rows[0];
            long customerId = Convert.ToInt64(row["CustomerId"]);
            string customerCode = row["CustomerCode"].ToString();
            string customerName = row["CustomerName"].ToString();
            return new MellatecPrincipal(new MellatecIdentity
            {
                Name = customerCode,
                DisplayName = customerName,
                OutCustomerId = customerCode,
                CustomerId = customerId,
                LoginAccountId = Convert.ToInt64(row["AccountId"]),
                IsEmployee = false,
                Customer = new Mellatec.Api.Domain.Customer
                {
                    CustomerId = customerId,
                    CustomerCode = customerCode,
                    Name = customerName,
                    Website = new Mellatec.Api.Domain.FrontWebsite
                    {
                        WebsiteId = Convert.ToInt32(row["WebsiteId"]),
                        WebsiteName = row["WebsiteName"] as string,
                        UniqueId = row["WebsiteUniqueId"] as Guid? ?? Guid.Empty,
                        DefaultCurrencyCode = row["DefaultCurrencyCode"] as string,
                        Country = row["WebsiteCountryCode"] as string
                    }
                }
            });
        }
    }
}
