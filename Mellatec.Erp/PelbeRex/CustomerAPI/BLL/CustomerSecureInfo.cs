/*
 * Reads a customer's security settings through one SQL join of CRM.Customers and
 * MemberLoginAccounts. It maps the row to CustomerSecureResponse and masks the mobile number
 * before returning it.
 */
using System.Data.SqlClient;
using System.Web;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
namespace PelbeRex.CustomerAPI.BLL
{
    public class CustomerSecureInfo
    {

        public static CustomerSecureResponse GetStatus(long customerId)
        {
            // IsTransactionPwd is 1 only when PayPassword is neither null nor empty.
            string sql = @"SELECT 
CASE WHEN ISNULL(a.PayPassword ,'') = '' THEN 0 ELSE 1 END AS IsTransactionPwd,
b.EmailVerified AS IsEmail,a.IsMobileVerified  AS IsMobile,b.Email,a.Mobile
FROM  CRM.Customers a INNER JOIN [user].MemberLoginAccounts b ON a.CustomerId = b.CustomerId
WHERE a.CustomerId = @CustomerId";
            SqlParameter[] parms = { new SqlParameter("@CustomerId", customerId) };
            var customerSecure = DB.GetData(sql, DB.DataBase.Customer, parms).ToEntity<CustomerSecureResponse>();
            if (customerSecure != null && !string.IsNullOrEmpty(customerSecure.Mobile))
            {
                string mobile = customerSecure.Mobile;
                // Keeps the first and last character and stars the rest, so "1234567" becomes
                // "1*****7"; numbers of one or two characters are returned unchanged.
                customerSecure.Mobile = mobile.Length > 2 ? mobile.Substring(0, 1) + new string('*', mobile.Length - 2) + mobile.Substring(mobile.Length - 1) : mobile;
            }
            return customerSecure;
        }
    }
}
