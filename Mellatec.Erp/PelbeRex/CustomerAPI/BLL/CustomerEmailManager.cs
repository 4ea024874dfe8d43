/*
 * Fetches the email address and email-verified flag of a customer's member login account, either
 * by username within one front website or by customer id. Each method opens its own ErpEntities
 * context and turns a missing login account into the same localised MellatecException, so callers
 * never receive an empty result.
 */
using System.Linq;
using System.Data.Entity.SqlServer;
using System.Web;
using System.Web.Security;
using System.Transactions;
using Mellatec.Api.Domain;
using Mellatec.Api.Response;
using Mellatec.Security;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Api;
using Mellatec;
using Mellatec.Utilities;

namespace PelbeRex.CustomerAPI.BLL
{
    public class CustomerEmailManager
    {
        public static CustomerLoginAccount GetCustomerLoginAccountEmail( string username, int websiteid, string language)
        {
            CustomerLoginAccount result = new CustomerLoginAccount();
            using (ErpEntities entities = new ErpEntities())
            {
                // The join limits the username match to customers whose FrontWebsiteId equals
                // websiteid, so the same username on another website is not found here.
                var ret =entities.Customers.Join(entities.MemberLoginAccounts, cu => cu.CustomerId, me => me.CustomerId, (cu, me) => new {cu, me }).Where(h => h.me.Username == username && h.cu.FrontWebsiteId == websiteid).Select(h => h.me).FirstOrDefault();
                if (ret != null)
                {
                    result.Email = ret.Email;
                    result.EmailVerified = ret.EmailVerified;
                }
                else
                {
                    throw new MellatecException((int)ModuleType.CMT, (int)CMTResource.CMTResource, 19, language);
                }

            }
            return result;
        }
        public static CustomerLoginAccount GetCustomerLoginAccountEmailByCustomerId( long customerId, string language)
        {
            CustomerLoginAccount result = new CustomerLoginAccount();
            using (ErpEntities entities = new ErpEntities())
            {
                // No ordering is applied, so if a customer has several login accounts, the row
                // used is whichever one the database returns first.
                var ret = entities.MemberLoginAccounts.FirstOrDefault(o => o.CustomerId == customerId);
                if (ret != null)
                {
                    result.Email = ret.Email;
                    result.EmailVerified = ret.EmailVerified;
                }
                else
                {
                    throw new MellatecException((int)ModuleType.CMT, (int)CMTResource.CMTResource, 19, language);
                }

            }
            return result;
        }
    }
}
