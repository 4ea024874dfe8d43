// Stand-in for ODP.NET's OracleDecimal: the number type in which an Int32 output or return
// parameter's value comes back.
namespace Oracle.ManagedDataAccess.Types
{
    public struct OracleDecimal
    {
        readonly decimal value;

        public OracleDecimal(decimal value)
        {
            this.value = value;
        }

        public int ToInt32() => (int)value;
    }
}
