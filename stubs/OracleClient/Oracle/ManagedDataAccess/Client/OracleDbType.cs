// Stand-in for ODP.NET's OracleDbType: the parameter types the code names.
namespace Oracle.ManagedDataAccess.Client
{
    public enum OracleDbType
    {
        Int32 = 112
    }
}
