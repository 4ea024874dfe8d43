// Stand-in for ODP.NET's OracleParameterCollection: the parameters of a stand-in OracleCommand.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Oracle.ManagedDataAccess.Client
{
    public sealed class OracleParameterCollection
    {
        internal readonly List<OracleParameter> Items = new List<OracleParameter>();

        public OracleParameter Add(OracleParameter parameter)
        {
            Items.Add(parameter);
            return parameter;
        }

        public void Insert(int index, OracleParameter parameter) => Items.Insert(index, parameter);

        public void Clear() => Items.Clear();

        public OracleParameter this[string name] =>
            Items.FirstOrDefault(p => string.Equals((p.ParameterName ?? "").TrimStart(':', '@'), name.TrimStart(':', '@'), StringComparison.OrdinalIgnoreCase))
            ?? throw new IndexOutOfRangeException(name);

        internal void ReadBack() => Items.ForEach(p => p.ReadBack());
    }
}
