/*
 * Looks up a customer order's website ID by order number, and declares a plain ID and name pair
 * for finance groups.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Finance.Core
{
    public class FinanceCommon
    {
        public static int GetWebSiteIdByWarehouses(ErpEntities db, string CustomerOrderNo)
        {
            // Only the first match is used; with no match the method returns 0.
            var customerOrders = db.CustomerOrders.Where(o => o.OrderNo == CustomerOrderNo).FirstOrDefault();
            int webSiteId = 0;
            if (customerOrders != null)
            {
                webSiteId = customerOrders.WebsiteId;
            }

            return webSiteId;
        }
    }

    public class FinanceGroup
    {
        public string ID { get; set; }
        public string GroupName { get; set; }
    }
}
