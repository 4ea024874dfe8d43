/*
 * Declares Public2cManage, a class with no members, alongside data-access and transaction imports.
 */
using Mellatec.Data.SqlClient;

using System.Transactions;



using Pelberex.Shop.Data.SqlClient;
using Mellatec.Data;

namespace PelbeRex.Wms.Core
{
    public class Public2cManage
    {
    }
}
