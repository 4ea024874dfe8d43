/*
 * Maps a replication server row onto an Entity Framework EntityObject whose only key column is
 * srvname, with srvid as an optional nullable number. Createsysreplserver sets srvname through the
 * guarded key setter and leaves srvid null. The srvid setter reports a change on every assignment.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses; // EntityObject 클래스가 정의됨
using System.Runtime.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="sysreplserver")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class sysreplserver : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new sysreplserver object.
        /// </summary>
        /// <param name="srvname">Initial value of the srvname property.</param>
        public static sysreplserver Createsysreplserver(global::System.String srvname)
        {
            // Starts outside any object context, with both srvname and srvid null.
            sysreplserver sysreplserver = new sysreplserver();
            // Passing null matches the null default, so the guarded setter skips SetValidValue and
            // srvname stays null.
            sysreplserver.srvname = srvname;
            return sysreplserver;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String srvname
        {
            get
            {
                return _srvname;
            }
            set
            {
                // String contents are compared: writing "S1" over "S1" does nothing, and writing
                // "S2" over "S1" raises both events.
                if (_srvname != value)
                {
                    ReportPropertyChanging("srvname");
                    // With isNullable false, SetValidValue throws on null once the guard lets it
                    // through, for example when null is written over "S1".
                    _srvname = StructuralObject.SetValidValue(value, false, "srvname");
                    ReportPropertyChanged("srvname");
                }
            }
        }
        private global::System.String _srvname;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> srvid
        {
            get
            {
                return _srvid;
            }
            set
            {
                // No guard here: writing 3 over 3, or null over null, still raises both change
                // events.
                ReportPropertyChanging("srvid");
                _srvid = StructuralObject.SetValidValue(value, "srvid");
                ReportPropertyChanged("srvid");
            }
        }
        private Nullable<global::System.Int32> _srvid;

        #endregion
    }
}
