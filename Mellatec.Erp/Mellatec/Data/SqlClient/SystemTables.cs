/*
 * Maps four database tables to Entity Framework entity objects that an object context can read,
 * track and change. Each class derives from EntityObject and keeps one private field per column.
 * Its property setters wrap every write in ReportPropertyChanging and ReportPropertyChanged, so
 * the change tracker can record the original value and mark the member modified. Properties
 * flagged as entity-key members guard the write with an equality check, while the others report on
 * every assignment. Each class ends with a static factory that fills only the non-nullable columns
 * and leaves the nullable ones null until set.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Core.EntityClient;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    /// <summary>
    /// Row entity keyed by the pair artid and colid, with the three nullable flags as its only
    /// non-key columns. The attributes bind it to the conceptual-model entity type named here and
    /// let both binary and data-contract serializers handle it. IsReference keeps a shared instance
    /// as one reference in the serialized graph.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="sysarticlecolumn")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class sysarticlecolumn : EntityObject
    {
        /// <summary>
        /// First half of the composite key. Because it is a key member, the setter raises no
        /// notification when the value is unchanged, so assigning the same key to an attached
        /// entity does nothing. A different value goes through the change tracker, which does not
        /// accept key changes on entities it tracks in a non-Added state.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int artid
        {
            get
            {
                return this._artid;
            }
            set
            {
                // The guard compares against the stored field, so on a fresh instance, where the
                // field is 0, setting 0 raises no events at all.
                if ((this._artid != value))
                {
                    // Must come before the field write, because the tracker snapshots the current
                    // value here, and ReportPropertyChanged later expects this matching call for
                    // the same member name.
                    this.ReportPropertyChanging("artid");
                    // The member name passed here and to both report calls must match the property
                    // name exactly, since the tracker finds the member by that string.
                    this._artid = StructuralObject.SetValidValue(value, "artid");
                    this.ReportPropertyChanged("artid");
                }
            }
        }
        private int _artid;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int colid
        {
            get
            {
                return this._colid;
            }
            set
            {
                if ((this._colid != value))
                {
                    this.ReportPropertyChanging("colid");
                    this._colid = StructuralObject.SetValidValue(value, "colid");
                    this.ReportPropertyChanged("colid");
                }
            }
        }
        private int _colid;

        /// <summary>
        /// Nullable, non-key column whose setter has no equality guard. Every assignment, even of
        /// the same value or null, raises both notifications and lets the tracker mark the member
        /// modified.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> is_udt
        {
            get
            {
                return this._is_udt;
            }
            set
            {
                this.ReportPropertyChanging("is_udt");
                this._is_udt = StructuralObject.SetValidValue(value, "is_udt");
                this.ReportPropertyChanged("is_udt");
            }
        }
        private Nullable<bool> _is_udt;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> is_xml
        {
            get
            {
                return this._is_xml;
            }
            set
            {
                this.ReportPropertyChanging("is_xml");
                this._is_xml = StructuralObject.SetValidValue(value, "is_xml");
                this.ReportPropertyChanged("is_xml");
            }
        }
        private Nullable<bool> _is_xml;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> is_max
        {
            get
            {
                return this._is_max;
            }
            set
            {
                this.ReportPropertyChanging("is_max");
                this._is_max = StructuralObject.SetValidValue(value, "is_max");
                this.ReportPropertyChanged("is_max");
            }
        }
        private Nullable<bool> _is_max;
        #region Factory Method
        /// <summary>
        /// Builds a detached instance with both key columns set and the three flags left null.
        /// Values go through the setters, so the equality guard applies. For example,
        /// Createsysarticlecolumn(0, 7) leaves artid at its default 0 without any event and moves
        /// colid from 0 to 7 with one changing/changed pair.
        /// </summary>
        public static sysarticlecolumn Createsysarticlecolumn(int artid, int colid)
        {
            sysarticlecolumn sysarticlecolumn = new sysarticlecolumn();
            sysarticlecolumn.artid = artid;
            sysarticlecolumn.colid = colid;
            return sysarticlecolumn;
        }
        #endregion

    }

    /// <summary>
    /// Entity whose key spans all eight non-nullable columns, including the two bool flags. Two
    /// rows are therefore the same entity only when every one of those values matches. The two
    /// nullable int columns are the only ones outside the key.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="sysarticleupdate")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class sysarticleupdate : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int artid
        {
            get
            {
                return this._artid;
            }
            set
            {
                if ((this._artid != value))
                {
                    this.ReportPropertyChanging("artid");
                    this._artid = StructuralObject.SetValidValue(value, "artid");
                    this.ReportPropertyChanged("artid");
                }
            }
        }
        private int _artid;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int pubid
        {
            get
            {
                return this._pubid;
            }
            set
            {
                if ((this._pubid != value))
                {
                    this.ReportPropertyChanging("pubid");
                    this._pubid = StructuralObject.SetValidValue(value, "pubid");
                    this.ReportPropertyChanged("pubid");
                }
            }
        }
        private int _pubid;

        /// <summary>
        /// sync_ins_proc, sync_upd_proc and sync_del_proc are separate int key columns, each with
        /// its own guard, and each reports under its own name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int sync_ins_proc
        {
            get
            {
                return this._sync_ins_proc;
            }
            set
            {
                if ((this._sync_ins_proc != value))
                {
                    this.ReportPropertyChanging("sync_ins_proc");
                    this._sync_ins_proc = StructuralObject.SetValidValue(value, "sync_ins_proc");
                    this.ReportPropertyChanged("sync_ins_proc");
                }
            }
        }
        private int _sync_ins_proc;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int sync_upd_proc
        {
            get
            {
                return this._sync_upd_proc;
            }
            set
            {
                if ((this._sync_upd_proc != value))
                {
                    this.ReportPropertyChanging("sync_upd_proc");
                    this._sync_upd_proc = StructuralObject.SetValidValue(value, "sync_upd_proc");
                    this.ReportPropertyChanged("sync_upd_proc");
                }
            }
        }
        private int _sync_upd_proc;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int sync_del_proc
        {
            get
            {
                return this._sync_del_proc;
            }
            set
            {
                if ((this._sync_del_proc != value))
                {
                    this.ReportPropertyChanging("sync_del_proc");
                    this._sync_del_proc = StructuralObject.SetValidValue(value, "sync_del_proc");
                    this.ReportPropertyChanged("sync_del_proc");
                }
            }
        }
        private int _sync_del_proc;

        /// <summary>
        /// A bool key member follows the same guard as the int keys. On a new instance the field
        /// starts false, so assigning false reports nothing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public bool autogen
        {
            get
            {
                return this._autogen;
            }
            set
            {
                if ((this._autogen != value))
                {
                    this.ReportPropertyChanging("autogen");
                    this._autogen = StructuralObject.SetValidValue(value, "autogen");
                    this.ReportPropertyChanged("autogen");
                }
            }
        }
        private bool _autogen;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int sync_upd_trig
        {
            get
            {
                return this._sync_upd_trig;
            }
            set
            {
                if ((this._sync_upd_trig != value))
                {
                    this.ReportPropertyChanging("sync_upd_trig");
                    this._sync_upd_trig = StructuralObject.SetValidValue(value, "sync_upd_trig");
                    this.ReportPropertyChanged("sync_upd_trig");
                }
            }
        }
        private int _sync_upd_trig;

        /// <summary>
        /// Outside the key and nullable, so unlike the int key properties around it, this one
        /// reports on every write, and the factory does not set it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> conflict_tableid
        {
            get
            {
                return this._conflict_tableid;
            }
            set
            {
                this.ReportPropertyChanging("conflict_tableid");
                this._conflict_tableid = StructuralObject.SetValidValue(value, "conflict_tableid");
                this.ReportPropertyChanged("conflict_tableid");
            }
        }
        private Nullable<int> _conflict_tableid;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ins_conflict_proc
        {
            get
            {
                return this._ins_conflict_proc;
            }
            set
            {
                this.ReportPropertyChanging("ins_conflict_proc");
                this._ins_conflict_proc = StructuralObject.SetValidValue(value, "ins_conflict_proc");
                this.ReportPropertyChanged("ins_conflict_proc");
            }
        }
        private Nullable<int> _ins_conflict_proc;

        /// <summary>
        /// Last key member. Like autogen it is a bool, so on a new instance a factory argument of
        /// false reports nothing here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public bool identity_support
        {
            get
            {
                return this._identity_support;
            }
            set
            {
                if ((this._identity_support != value))
                {
                    this.ReportPropertyChanging("identity_support");
                    this._identity_support = StructuralObject.SetValidValue(value, "identity_support");
                    this.ReportPropertyChanged("identity_support");
                }
            }
        }
        private bool _identity_support;
        #region Factory Method
        /// <summary>
        /// Takes one argument per non-nullable column, in the order the properties are declared,
        /// and assigns each through its setter. conflict_tableid and ins_conflict_proc stay null.
        /// Because all eight are key members, any argument equal to its type default (0 or false)
        /// produces no notification for that column.
        /// </summary>
        public static sysarticleupdate Createsysarticleupdate(int artid, int pubid, int sync_ins_proc, int sync_upd_proc, int sync_del_proc, bool autogen, int sync_upd_trig, bool identity_support)
        {
            sysarticleupdate sysarticleupdate = new sysarticleupdate();
            sysarticleupdate.artid = artid;
            sysarticleupdate.pubid = pubid;
            sysarticleupdate.sync_ins_proc = sync_ins_proc;
            sysarticleupdate.sync_upd_proc = sync_upd_proc;
            sysarticleupdate.sync_del_proc = sync_del_proc;
            sysarticleupdate.autogen = autogen;
            sysarticleupdate.sync_upd_trig = sync_upd_trig;
            sysarticleupdate.identity_support = identity_support;
            return sysarticleupdate;
        }
        #endregion

    }

    /// <summary>
    /// Diagram row keyed only by diagram_id. name and principal_id are required but sit outside the
    /// key, so their setters report on every assignment, while version and definition are optional.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="sysdiagram")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class sysdiagram : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this.ReportPropertyChanging("name");
                // The false argument tells SetValidValue that this column does not accept null, in
                // line with IsNullable=false above. There is no guard, so this check runs on every
                // assignment.
                this._name = StructuralObject.SetValidValue(value, false, "name");
                this.ReportPropertyChanged("name");
            }
        }
        private string _name;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int principal_id
        {
            get
            {
                return this._principal_id;
            }
            set
            {
                this.ReportPropertyChanging("principal_id");
                this._principal_id = StructuralObject.SetValidValue(value, "principal_id");
                this.ReportPropertyChanged("principal_id");
            }
        }
        private int _principal_id;

        /// <summary>
        /// The only key column of this entity. Reassigning the current id does nothing, and on a
        /// fresh instance an id of 0 leaves the field untouched because it already holds 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int diagram_id
        {
            get
            {
                return this._diagram_id;
            }
            set
            {
                if ((this._diagram_id != value))
                {
                    this.ReportPropertyChanging("diagram_id");
                    this._diagram_id = StructuralObject.SetValidValue(value, "diagram_id");
                    this.ReportPropertyChanged("diagram_id");
                }
            }
        }
        private int _diagram_id;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> version
        {
            get
            {
                return this._version;
            }
            set
            {
                this.ReportPropertyChanging("version");
                this._version = StructuralObject.SetValidValue(value, "version");
                this.ReportPropertyChanged("version");
            }
        }
        private Nullable<int> _version;

        /// <summary>
        /// Binary column that may be null. Unlike the other properties, its getter reads through
        /// StructuralObject.GetValidValue instead of returning the field directly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] definition
        {
            get
            {
                return StructuralObject.GetValidValue(this._definition);
            }
            set
            {
                this.ReportPropertyChanging("definition");
                // Passing true lets the setter accept a null array, matching IsNullable=true on
                // this property.
                this._definition = StructuralObject.SetValidValue(value, true, "definition");
                this.ReportPropertyChanged("definition");
            }
        }
        private byte[] _definition;
        #region Factory Method
        /// <summary>
        /// Fills the three required columns and leaves version and definition null. name has no
        /// guard, so the value passed for it always reaches SetValidValue, whereas diagram_id
        /// raises no events if given 0.
        /// </summary>
        public static sysdiagram Createsysdiagram(string name, int principal_id, int diagram_id)
        {
            sysdiagram sysdiagram = new sysdiagram();
            sysdiagram.name = name;
            sysdiagram.principal_id = principal_id;
            sysdiagram.diagram_id = diagram_id;
            return sysdiagram;
        }
        #endregion

    }

    /// <summary>
    /// Schema-change row whose key is made of all seven non-nullable columns, from pubid through
    /// schemasubtype, mixing Guid, int, string and byte values. artid is the only column outside
    /// the key and may be null.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="sysmergeschemachange_d102")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class sysmergeschemachange_d102 : EntityObject
    {
        /// <summary>
        /// Guid key member. The guard compares Guids by value, so an equal Guid held in a different
        /// variable still counts as unchanged and reports nothing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid pubid
        {
            get
            {
                return this._pubid;
            }
            set
            {
                if ((this._pubid != value))
                {
                    this.ReportPropertyChanging("pubid");
                    this._pubid = StructuralObject.SetValidValue(value, "pubid");
                    this.ReportPropertyChanged("pubid");
                }
            }
        }
        private System.Guid _pubid;

        /// <summary>
        /// Nullable Guid outside the key, with no guard. The factory never sets it, so a new
        /// instance holds null here until it is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.Guid> artid
        {
            get
            {
                return this._artid;
            }
            set
            {
                this.ReportPropertyChanging("artid");
                this._artid = StructuralObject.SetValidValue(value, "artid");
                this.ReportPropertyChanged("artid");
            }
        }
        private Nullable<System.Guid> _artid;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int schemaversion
        {
            get
            {
                return this._schemaversion;
            }
            set
            {
                if ((this._schemaversion != value))
                {
                    this.ReportPropertyChanging("schemaversion");
                    this._schemaversion = StructuralObject.SetValidValue(value, "schemaversion");
                    this.ReportPropertyChanged("schemaversion");
                }
            }
        }
        private int _schemaversion;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid schemaguid
        {
            get
            {
                return this._schemaguid;
            }
            set
            {
                if ((this._schemaguid != value))
                {
                    this.ReportPropertyChanging("schemaguid");
                    this._schemaguid = StructuralObject.SetValidValue(value, "schemaguid");
                    this.ReportPropertyChanged("schemaguid");
                }
            }
        }
        private System.Guid _schemaguid;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int schematype
        {
            get
            {
                return this._schematype;
            }
            set
            {
                if ((this._schematype != value))
                {
                    this.ReportPropertyChanging("schematype");
                    this._schematype = StructuralObject.SetValidValue(value, "schematype");
                    this.ReportPropertyChanged("schematype");
                }
            }
        }
        private int _schematype;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string schematext
        {
            get
            {
                return this._schematext;
            }
            set
            {
                // For a string the guard uses value equality. On a fresh instance the field is
                // null, so assigning null skips the block entirely and never reaches the
                // non-nullable check in SetValidValue.
                if ((this._schematext != value))
                {
                    this.ReportPropertyChanging("schematext");
                    this._schematext = StructuralObject.SetValidValue(value, false, "schematext");
                    this.ReportPropertyChanged("schematext");
                }
            }
        }
        private string _schematext;

        /// <summary>
        /// A single unsigned byte, so values range from 0 through 255. The key guard applies here
        /// as it does for the int columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte schemastatus
        {
            get
            {
                return this._schemastatus;
            }
            set
            {
                if ((this._schemastatus != value))
                {
                    this.ReportPropertyChanging("schemastatus");
                    this._schemastatus = StructuralObject.SetValidValue(value, "schemastatus");
                    this.ReportPropertyChanged("schemastatus");
                }
            }
        }
        private byte _schemastatus;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int schemasubtype
        {
            get
            {
                return this._schemasubtype;
            }
            set
            {
                if ((this._schemasubtype != value))
                {
                    this.ReportPropertyChanging("schemasubtype");
                    this._schemasubtype = StructuralObject.SetValidValue(value, "schemasubtype");
                    this.ReportPropertyChanged("schemasubtype");
                }
            }
        }
        private int _schemasubtype;
        #region Factory Method
        /// <summary>
        /// Assigns every key column in declaration order and leaves artid null. Each value goes
        /// through a guarded setter, so a schemaversion of 0 and a schemastatus of 0 report nothing
        /// for those two columns, while nonzero values report one changing/changed pair each.
        /// </summary>
        public static sysmergeschemachange_d102 Createsysmergeschemachange_d102(global::System.Guid pubid, int schemaversion, global::System.Guid schemaguid, int schematype, string schematext, byte schemastatus, int schemasubtype)
        {
            sysmergeschemachange_d102 sysmergeschemachange_d102 = new sysmergeschemachange_d102();
            sysmergeschemachange_d102.pubid = pubid;
            sysmergeschemachange_d102.schemaversion = schemaversion;
            sysmergeschemachange_d102.schemaguid = schemaguid;
            sysmergeschemachange_d102.schematype = schematype;
            // If schematext is null here, the field stays null for the reason noted on its
            // setter's guard.
            sysmergeschemachange_d102.schematext = schematext;
            sysmergeschemachange_d102.schemastatus = schemastatus;
            sysmergeschemachange_d102.schemasubtype = schemasubtype;
            return sysmergeschemachange_d102;
        }
        #endregion

    }
}
