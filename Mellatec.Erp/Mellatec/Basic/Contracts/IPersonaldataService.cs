using Mellatec.Data.SqlClient;

namespace Mellatec.Basic.Contracts
{
    /// <summary>
    /// The customers' personal data.
    /// </summary>
    public interface IPersonaldataService
    {
        /// <summary>
        /// The customer with the id (the ERP model's), null when there is none.
        /// </summary>
        Customer GetCustomer(long customerId);
    }
}
