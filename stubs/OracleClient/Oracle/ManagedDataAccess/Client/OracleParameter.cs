// Stand-in for ODP.NET's OracleParameter: a named value handed to SQL Server as "@name".
using System;
using System.Data;
using System.Data.SqlClient;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleParameter : IDataParameter
    {
        SqlParameter bound;

        public OracleParameter(string parameterName, OracleDbType type, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
        {
            ParameterName = parameterName;
            OracleDbType = type;
            Size = size;
            Direction = direction;
            IsNullable = isNullable;
            SourceColumn = sourceColumn;
            SourceVersion = sourceVersion;
            Value = value;
        }

        public string ParameterName { get; set; }

        public OracleDbType? OracleDbType { get; set; }

        public int Size { get; set; }

        public ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public bool IsNullable { get; set; }

        public string SourceColumn { get; set; }

        public DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public object Value { get; set; }

        public DbType DbType
        {
            get => OracleDbType == Client.OracleDbType.Int32 ? DbType.Int32 : DbType.Object;
            set { }
        }

        internal SqlParameter ToSql()
        {
            string name = (ParameterName ?? string.Empty).TrimStart(':', '@');
            bound = new SqlParameter("@" + name, Value ?? DBNull.Value) { Direction = Direction, SourceColumn = SourceColumn ?? string.Empty };
            if (OracleDbType == Client.OracleDbType.Int32) bound.SqlDbType = SqlDbType.Int;
            if (Size > 0) bound.Size = Size;
            return bound;
        }

        /// <summary>After a run, an output or return value comes back from SQL Server; an Int32 one
        /// as an OracleDecimal, as ODP.NET hands it back.</summary>
        internal void ReadBack()
        {
            if (bound != null && Direction != ParameterDirection.Input)
                Value = OracleDbType == Client.OracleDbType.Int32 && bound.Value is int number ? new Types.OracleDecimal(number) : bound.Value;
        }
    }
}
