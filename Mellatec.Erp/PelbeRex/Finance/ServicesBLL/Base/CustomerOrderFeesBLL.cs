/*
 * Declares CustomerOrderFeesBLL with no members.
 */
using PelbeRex.Finance.Data;
using Mellatec.Data.SqlClient;
using static Mellatec.Data.SqlClient.DB;

namespace PelbeRex.Finance.ServicesBLL.Base
{
    public class CustomerOrderFeesBLL
    {
    }
}
