// Stand-in for ODP.NET's OracleTransaction: the code only passes none on (OracleDb opens no
// transaction), so it holds nothing.
namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleTransaction
    {
    }
}
