using System.Linq;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;

namespace Mellatec.Basic.Services
{
    /// <summary>
    /// The customers' personal data, read from the ERP model.
    /// </summary>
    public class PersonaldataService : IPersonaldataService
    {
        public Customer GetCustomer(long customerId)
        {
            using (ErpEntities db = new ErpEntities())
            {
                return db.Customers.FirstOrDefault(c => c.CustomerId == customerId);
            }
        }
    }
}
