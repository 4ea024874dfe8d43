/*
 * Lets insert and update entities name the schema-qualified table each one maps to.
 */
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;

namespace PelbeRex.OrdersApi.Core.CreatedOrder
{
    public interface ISqlInsertEntity
    {
        string TableName { get; }
    }

    public interface ISqlUpdateEntity
    {
        string TableName { get; }
    }
}
