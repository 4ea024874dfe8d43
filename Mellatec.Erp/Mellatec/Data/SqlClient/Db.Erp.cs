// Db, in a file of its own name: "Db.cs" would differ from DB.cs beside it (the SQL helper) only by case.
using System.Configuration;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The ERP context opened on the database its caller names: a Location (the master, a read
    /// replica, another site ...) or, with true, a read-only context, which callers open only to
    /// read. Each is the connection string "PelbeRex_DevelopeEntities.&lt;Location&gt;" (a read-only
    /// context "PelbeRex_DevelopeEntities.ReadOnly") when the program configures one, else the ERP
    /// database that ErpEntities opens.
    /// </summary>
    public class Db : ErpEntities
    {
        private const string DefaultName = "PelbeRex_DevelopeEntities";

        /// <summary>
        /// The context that writes the ERP database (its Writing connection where the program names one).
        /// </summary>
        public const Location DB_ERP_Write = Location.Writing;

        public enum Location
        {
            Default,
            Master,
            Second,
            Slave,
            Read,
            ReadOnly,
            Writing,
            Local,
            LocalMaster,
            Remote,
            Erp,
            Finance,
            External,
            Abroad,
            AlletoHome,
            CouponMasterOnly,
            lndb
        }

        public Db()
            : this(Location.Default)
        {
        }

        public Db(bool read_only)
            : this(read_only ? Location.ReadOnly : Location.Default)
        {
        }

        public Db(Location location)
            : base(DB.GetConnectionString(NameOf(location)))
        {
        }

        private static string NameOf(Location location)
        {
            string name = DefaultName + "." + location;
            return location != Location.Default && ConfigurationManager.ConnectionStrings[name] != null ? name : DefaultName;
        }
    }
}
