/*
 * Defines Entity Framework entity classes that derive from EntityObject, each mapped by its
 * EdmEntityType attribute to an entity type in a conceptual model, so an ObjectContext can
 * materialize, track and save them. Every class pairs a static Create method with scalar
 * properties. The Create method builds an instance and assigns each IsNullable=false property
 * through its public setter. Each setter wraps a write to a private backing field between
 * ReportPropertyChanging and ReportPropertyChanged, and that pair is how change tracking learns of
 * edits. Setters of entity-key properties skip both notifications when the incoming value equals
 * the stored one, while setters of non-key properties notify on every assignment. The Serializable
 * and DataContract(IsReference=true) attributes let the same instances be serialized, with
 * DataContract serialization keeping object reference identity.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Mellatec.Data.SqlClient
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="sysschemaarticle")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class sysschemaarticle : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new sysschemaarticle object.
        /// </summary>
        /// <param name="artid">Initial value of the artid property.</param>
        /// <param name="dest_object">Initial value of the dest_object property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="objid">Initial value of the objid property.</param>
        /// <param name="pubid">Initial value of the pubid property.</param>
        /// <param name="pre_creation_cmd">Initial value of the pre_creation_cmd property.</param>
        /// <param name="status">Initial value of the status property.</param>
        /// <param name="type">Initial value of the type property.</param>
        public static sysschemaarticle Createsysschemaarticle(global::System.Int32 artid, global::System.String dest_object, global::System.String name, global::System.Int32 objid, global::System.Int32 pubid, global::System.Byte pre_creation_cmd, global::System.Int32 status, global::System.Byte type)
        {
            // Builds the object with the parameterless constructor, then routes every argument
            // through its property setter instead of the backing field, so creation gets the same
            // validation and notifications as later edits. Only the eight non-nullable columns are
            // parameters, and creation_script, description, schema_option and dest_owner stay null
            // until a caller sets them. All eight parameters feed key setters that compare with
            // the current field first. So an argument equal to the field default, such as artid 0
            // or a null dest_object, leaves the field untouched and raises no notification.
            sysschemaarticle sysschemaarticle = new sysschemaarticle();
            sysschemaarticle.artid = artid;
            sysschemaarticle.dest_object = dest_object;
            sysschemaarticle.name = name;
            sysschemaarticle.objid = objid;
            sysschemaarticle.pubid = pubid;
            sysschemaarticle.pre_creation_cmd = pre_creation_cmd;
            sysschemaarticle.status = status;
            sysschemaarticle.type = type;
            // The object is returned detached, and no context tracks it until a caller adds or
            // attaches it.
            return sysschemaarticle;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 artid
        {
            // Returns the backing field directly, since an Int32 needs no copy or validation on
            // the way out.
            get
            {
                return _artid;
            }
            set
            {
                // This is a key property, so the equality guard matters. Setting artid to 5 when
                // it already holds 5 raises neither notification and leaves the entity unmodified
                // in the tracker, while setting it to 6 runs the three lines below in order.
                if (_artid != value)
                {
                    // ReportPropertyChanging comes before the field write so the tracker can see
                    // the value as it was. ReportPropertyChanged after the write completes the
                    // pair, and swapping or dropping either call breaks change detection for
                    // artid.
                    ReportPropertyChanging("artid");
                    // The Int32 overload of SetValidValue takes no nullability flag because an
                    // Int32 cannot be null. The property name is passed so any error raised can
                    // name the column.
                    _artid = StructuralObject.SetValidValue(value, "artid");
                    ReportPropertyChanged("artid");
                }
            }
        }
        /// <summary>
        /// Backing store for artid. Other code should write it only through the setter so every
        /// change gets reported.
        /// </summary>
        private global::System.Int32 _artid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String creation_script
        {
            // Returns the stored string as is, which may be null because the column is declared
            // nullable.
            get
            {
                return _creation_script;
            }
            set
            {
                // Unlike the key properties, this setter has no equality guard. Assigning the
                // string it already holds still raises both notifications and can mark the
                // property modified.
                ReportPropertyChanging("creation_script");
                // The true argument tells SetValidValue the column is nullable, so null is
                // accepted and clears creation_script.
                _creation_script = StructuralObject.SetValidValue(value, true, "creation_script");
                ReportPropertyChanged("creation_script");
            }
        }
        private global::System.String _creation_script;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String description
        {
            get
            {
                return _description;
            }
            set
            {
                ReportPropertyChanging("description");
                // Same pattern as creation_script: the setter has no guard, null is allowed
                // through the true flag, and both notifications fire on every assignment.
                _description = StructuralObject.SetValidValue(value, true, "description");
                ReportPropertyChanged("description");
            }
        }
        private global::System.String _description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String dest_object
        {
            get
            {
                // Returns the stored key string, which is null on a fresh object until the factory
                // or a caller assigns a different value.
                return _dest_object;
            }
            set
            {
                // String != in C# compares characters, not references. A different string instance
                // with the same text therefore counts as unchanged and skips the notifications.
                if (_dest_object != value)
                {
                    ReportPropertyChanging("dest_object");
                    // The false argument marks dest_object as non-nullable for SetValidValue. The
                    // guard above runs first, so a null assigned over an already-null field never
                    // reaches this call.
                    _dest_object = StructuralObject.SetValidValue(value, false, "dest_object");
                    ReportPropertyChanged("dest_object");
                }
            }
        }
        private global::System.String _dest_object;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                // Same key guard as dest_object: only a textually different name goes on to the
                // notifications and the write.
                if (_name != value)
                {
                    ReportPropertyChanging("name");
                    // Passing false declares name non-nullable to SetValidValue, matching
                    // IsNullable=false on the attribute above.
                    _name = StructuralObject.SetValidValue(value, false, "name");
                    ReportPropertyChanged("name");
                }
            }
        }
        private global::System.String _name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 objid
        {
            get
            {
                return _objid;
            }
            set
            {
                // objid is part of the composite key with artid, dest_object, name, pubid,
                // pre_creation_cmd, status and type. Its guard keeps reassignment of the same
                // integer silent.
                if (_objid != value)
                {
                    ReportPropertyChanging("objid");
                    _objid = StructuralObject.SetValidValue(value, "objid");
                    ReportPropertyChanged("objid");
                }
            }
        }
        private global::System.Int32 _objid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 pubid
        {
            get
            {
                return _pubid;
            }
            set
            {
                // Same guard as the other key integers. pubid only triggers change tracking when
                // the new Int32 differs from the stored one.
                if (_pubid != value)
                {
                    ReportPropertyChanging("pubid");
                    _pubid = StructuralObject.SetValidValue(value, "pubid");
                    ReportPropertyChanged("pubid");
                }
            }
        }
        private global::System.Int32 _pubid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte pre_creation_cmd
        {
            get
            {
                return _pre_creation_cmd;
            }
            set
            {
                // A Byte holds 0 through 255 and compares by value, so only a different byte in
                // that range passes this guard.
                if (_pre_creation_cmd != value)
                {
                    ReportPropertyChanging("pre_creation_cmd");
                    // The Byte overload of SetValidValue needs no nullability flag, because a Byte
                    // cannot be null.
                    _pre_creation_cmd = StructuralObject.SetValidValue(value, "pre_creation_cmd");
                    ReportPropertyChanged("pre_creation_cmd");
                }
            }
        }
        private global::System.Byte _pre_creation_cmd;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 status
        {
            get
            {
                return _status;
            }
            set
            {
                // status here is an Int32 key column. syssubscription below declares its own
                // status as a Byte, so the two are not interchangeable without a conversion.
                if (_status != value)
                {
                    ReportPropertyChanging("status");
                    _status = StructuralObject.SetValidValue(value, "status");
                    ReportPropertyChanged("status");
                }
            }
        }
        private global::System.Int32 _status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte type
        {
            get
            {
                return _type;
            }
            set
            {
                // type is the last of the eight key properties. Like the others, it is only
                // reported when the byte actually changes.
                if (_type != value)
                {
                    ReportPropertyChanging("type");
                    _type = StructuralObject.SetValidValue(value, "type");
                    ReportPropertyChanged("type");
                }
            }
        }
        private global::System.Byte _type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] schema_option
        {
            get
            {
                // Unlike the scalar getters, the array is handed back via
                // StructuralObject.GetValidValue rather than straight from _schema_option.
                return StructuralObject.GetValidValue(_schema_option);
            }
            set
            {
                // This nullable array has no content comparison. Every assignment, including
                // reassigning the same array, raises both notifications.
                ReportPropertyChanging("schema_option");
                // True marks schema_option as nullable, so null clears the stored bytes.
                _schema_option = StructuralObject.SetValidValue(value, true, "schema_option");
                ReportPropertyChanged("schema_option");
            }
        }
        /// <summary>
        /// Backing array for schema_option. The getter never returns this field directly.
        /// </summary>
        private global::System.Byte[] _schema_option;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String dest_owner
        {
            get
            {
                return _dest_owner;
            }
            set
            {
                ReportPropertyChanging("dest_owner");
                // dest_owner is nullable and unguarded, so it follows the same pattern as
                // description and creation_script.
                _dest_owner = StructuralObject.SetValidValue(value, true, "dest_owner");
                ReportPropertyChanged("dest_owner");
            }
        }
        private global::System.String _dest_owner;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="syssubscription")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class syssubscription : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new syssubscription object.
        /// </summary>
        /// <param name="artid">Initial value of the artid property.</param>
        /// <param name="srvid">Initial value of the srvid property.</param>
        /// <param name="dest_db">Initial value of the dest_db property.</param>
        /// <param name="status">Initial value of the status property.</param>
        /// <param name="sync_type">Initial value of the sync_type property.</param>
        /// <param name="login_name">Initial value of the login_name property.</param>
        /// <param name="subscription_type">Initial value of the subscription_type property.</param>
        /// <param name="timestamp">Initial value of the timestamp property.</param>
        /// <param name="update_mode">Initial value of the update_mode property.</param>
        /// <param name="loopback_detection">Initial value of the loopback_detection property.</param>
        /// <param name="queued_reinit">Initial value of the queued_reinit property.</param>
        /// <param name="nosync_type">Initial value of the nosync_type property.</param>
        /// <param name="srvname">Initial value of the srvname property.</param>
        public static syssubscription Createsyssubscription(global::System.Int32 artid, global::System.Int16 srvid, global::System.String dest_db, global::System.Byte status, global::System.Byte sync_type, global::System.String login_name, global::System.Int32 subscription_type, global::System.Byte[] timestamp, global::System.Byte update_mode, global::System.Boolean loopback_detection, global::System.Boolean queued_reinit, global::System.Byte nosync_type, global::System.String srvname)
        {
            // Takes thirteen arguments, one for each non-nullable column. distribution_jobid is
            // the only property left out and stays null on the new object. Every argument goes
            // through a guarded key setter. For timestamp, the guard compares array contents with
            // BinaryEquals rather than using !=.
            syssubscription syssubscription = new syssubscription();
            syssubscription.artid = artid;
            syssubscription.srvid = srvid;
            syssubscription.dest_db = dest_db;
            syssubscription.status = status;
            syssubscription.sync_type = sync_type;
            syssubscription.login_name = login_name;
            syssubscription.subscription_type = subscription_type;
            syssubscription.timestamp = timestamp;
            syssubscription.update_mode = update_mode;
            syssubscription.loopback_detection = loopback_detection;
            syssubscription.queued_reinit = queued_reinit;
            syssubscription.nosync_type = nosync_type;
            syssubscription.srvname = srvname;
            // The populated but detached instance is returned to the caller.
            return syssubscription;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 artid
        {
            get
            {
                return _artid;
            }
            set
            {
                if (_artid != value)
                {
                    ReportPropertyChanging("artid");
                    _artid = StructuralObject.SetValidValue(value, "artid");
                    ReportPropertyChanged("artid");
                }
            }
        }
        private global::System.Int32 _artid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 srvid
        {
            get
            {
                return _srvid;
            }
            set
            {
                // srvid is an Int16, so it holds only -32768 through 32767. Callers converting
                // from an Int32 must narrow it before assigning.
                if (_srvid != value)
                {
                    ReportPropertyChanging("srvid");
                    _srvid = StructuralObject.SetValidValue(value, "srvid");
                    ReportPropertyChanged("srvid");
                }
            }
        }
        private global::System.Int16 _srvid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String dest_db
        {
            get
            {
                return _dest_db;
            }
            set
            {
                // Text comparison of the destination name: an equal string skips the
                // notifications.
                if (_dest_db != value)
                {
                    ReportPropertyChanging("dest_db");
                    // False rejects null for dest_db, which is both a key and a non-nullable
                    // column.
                    _dest_db = StructuralObject.SetValidValue(value, false, "dest_db");
                    ReportPropertyChanged("dest_db");
                }
            }
        }
        private global::System.String _dest_db;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte status
        {
            get
            {
                return _status;
            }
            set
            {
                if (_status != value)
                {
                    ReportPropertyChanging("status");
                    // This status is a Byte key, unlike the Int32 status on sysschemaarticle.
                    _status = StructuralObject.SetValidValue(value, "status");
                    ReportPropertyChanged("status");
                }
            }
        }
        private global::System.Byte _status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte sync_type
        {
            get
            {
                return _sync_type;
            }
            set
            {
                if (_sync_type != value)
                {
                    ReportPropertyChanging("sync_type");
                    _sync_type = StructuralObject.SetValidValue(value, "sync_type");
                    ReportPropertyChanged("sync_type");
                }
            }
        }
        private global::System.Byte _sync_type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String login_name
        {
            get
            {
                return _login_name;
            }
            set
            {
                if (_login_name != value)
                {
                    ReportPropertyChanging("login_name");
                    // login_name is a non-nullable key string. The false flag declares that to
                    // SetValidValue, and the guard above keeps equal text silent.
                    _login_name = StructuralObject.SetValidValue(value, false, "login_name");
                    ReportPropertyChanged("login_name");
                }
            }
        }
        private global::System.String _login_name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 subscription_type
        {
            get
            {
                return _subscription_type;
            }
            set
            {
                if (_subscription_type != value)
                {
                    ReportPropertyChanging("subscription_type");
                    _subscription_type = StructuralObject.SetValidValue(value, "subscription_type");
                    ReportPropertyChanged("subscription_type");
                }
            }
        }
        private global::System.Int32 _subscription_type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] distribution_jobid
        {
            get
            {
                // Like schema_option, this nullable array is returned through GetValidValue rather
                // than directly.
                return StructuralObject.GetValidValue(_distribution_jobid);
            }
            set
            {
                // distribution_jobid is not a key and has no guard, so any assignment is reported.
                ReportPropertyChanging("distribution_jobid");
                _distribution_jobid = StructuralObject.SetValidValue(value, true, "distribution_jobid");
                ReportPropertyChanged("distribution_jobid");
            }
        }
        private global::System.Byte[] _distribution_jobid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] timestamp
        {
            get
            {
                // The key timestamp array is also read through GetValidValue, not returned from
                // the field as is.
                return StructuralObject.GetValidValue(_timestamp);
            }
            set
            {
                // Arrays are compared by content with StructuralObject.BinaryEquals, not by
                // reference. Assigning a new array {1,2,3} over a stored {1,2,3} raises nothing,
                // while {1,2,4} passes the guard and is reported.
                if (!StructuralObject.BinaryEquals(_timestamp, value))
                {
                    ReportPropertyChanging("timestamp");
                    // The value that passed the content check is stored through SetValidValue,
                    // with the two notifications around it.
                    _timestamp = StructuralObject.SetValidValue(value, true, "timestamp");
                    ReportPropertyChanged("timestamp");
                }
            }
        }
        private global::System.Byte[] _timestamp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte update_mode
        {
            get
            {
                return _update_mode;
            }
            set
            {
                if (_update_mode != value)
                {
                    ReportPropertyChanging("update_mode");
                    _update_mode = StructuralObject.SetValidValue(value, "update_mode");
                    ReportPropertyChanged("update_mode");
                }
            }
        }
        private global::System.Byte _update_mode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean loopback_detection
        {
            get
            {
                return _loopback_detection;
            }
            set
            {
                // For a Boolean key, the guard lets only a true/false flip through to the
                // notifications.
                if (_loopback_detection != value)
                {
                    ReportPropertyChanging("loopback_detection");
                    _loopback_detection = StructuralObject.SetValidValue(value, "loopback_detection");
                    ReportPropertyChanged("loopback_detection");
                }
            }
        }
        private global::System.Boolean _loopback_detection;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean queued_reinit
        {
            get
            {
                return _queued_reinit;
            }
            set
            {
                // queued_reinit follows the same rule as loopback_detection: reassigning the same
                // flag is ignored.
                if (_queued_reinit != value)
                {
                    ReportPropertyChanging("queued_reinit");
                    _queued_reinit = StructuralObject.SetValidValue(value, "queued_reinit");
                    ReportPropertyChanged("queued_reinit");
                }
            }
        }
        private global::System.Boolean _queued_reinit;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte nosync_type
        {
            get
            {
                return _nosync_type;
            }
            set
            {
                // nosync_type is another Byte key, reported only when its 0 to 255 value changes.
                if (_nosync_type != value)
                {
                    ReportPropertyChanging("nosync_type");
                    _nosync_type = StructuralObject.SetValidValue(value, "nosync_type");
                    ReportPropertyChanged("nosync_type");
                }
            }
        }
        private global::System.Byte _nosync_type;
    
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
                // srvname is a key string, so the same text assigned again is a no-op.
                if (_srvname != value)
                {
                    ReportPropertyChanging("srvname");
                    // False rejects null, in line with the column's IsNullable=false.
                    _srvname = StructuralObject.SetValidValue(value, false, "srvname");
                    ReportPropertyChanged("srvname");
                }
            }
        }
        private global::System.String _srvname;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="systranschema")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class systranschema : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new systranschema object.
        /// </summary>
        /// <param name="tabid">Initial value of the tabid property.</param>
        /// <param name="startlsn">Initial value of the startlsn property.</param>
        /// <param name="endlsn">Initial value of the endlsn property.</param>
        /// <param name="typeid">Initial value of the typeid property.</param>
        public static systranschema Createsystranschema(global::System.Int32 tabid, global::System.Byte[] startlsn, global::System.Byte[] endlsn, global::System.Int32 typeid)
        {
            // All four properties are keys, so every assignment here passes an equality guard. The
            // two arrays are compared by content against fields that start out null.
            systranschema systranschema = new systranschema();
            systranschema.tabid = tabid;
            systranschema.startlsn = startlsn;
            systranschema.endlsn = endlsn;
            systranschema.typeid = typeid;
            // The instance is returned detached, with tabid, startlsn, endlsn and typeid set.
            return systranschema;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 tabid
        {
            get
            {
                return _tabid;
            }
            set
            {
                // tabid is reported only when the Int32 changes.
                if (_tabid != value)
                {
                    ReportPropertyChanging("tabid");
                    _tabid = StructuralObject.SetValidValue(value, "tabid");
                    ReportPropertyChanged("tabid");
                }
            }
        }
        private global::System.Int32 _tabid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] startlsn
        {
            get
            {
                // startlsn is returned via GetValidValue, like the other binary properties.
                return StructuralObject.GetValidValue(_startlsn);
            }
            set
            {
                // Content comparison, as for timestamp. startlsn and endlsn are set independently,
                // and each setter looks only at its own field.
                if (!StructuralObject.BinaryEquals(_startlsn, value))
                {
                    ReportPropertyChanging("startlsn");
                    // False declares startlsn non-nullable to SetValidValue.
                    _startlsn = StructuralObject.SetValidValue(value, false, "startlsn");
                    ReportPropertyChanged("startlsn");
                }
            }
        }
        private global::System.Byte[] _startlsn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] endlsn
        {
            get
            {
                return StructuralObject.GetValidValue(_endlsn);
            }
            set
            {
                // Same content guard as startlsn. Only a byte-for-byte different array is
                // reported.
                if (!StructuralObject.BinaryEquals(_endlsn, value))
                {
                    ReportPropertyChanging("endlsn");
                    // False marks endlsn non-nullable as well.
                    _endlsn = StructuralObject.SetValidValue(value, false, "endlsn");
                    ReportPropertyChanged("endlsn");
                }
            }
        }
        private global::System.Byte[] _endlsn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 typeid
        {
            get
            {
                return _typeid;
            }
            set
            {
                // typeid completes the four-part key and is reported only on an actual change.
                if (_typeid != value)
                {
                    ReportPropertyChanging("typeid");
                    _typeid = StructuralObject.SetValidValue(value, "typeid");
                    ReportPropertyChanged("typeid");
                }
            }
        }
        private global::System.Int32 _typeid;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="T_Base_SEODataInfos")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class T_Base_SEODataInfos : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new T_Base_SEODataInfos object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="title">Initial value of the Title property.</param>
        /// <param name="keywords">Initial value of the Keywords property.</param>
        /// <param name="pageId">Initial value of the PageId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        public static T_Base_SEODataInfos CreateT_Base_SEODataInfos(global::System.Guid uniqueId, global::System.String title, global::System.String keywords, global::System.Guid pageId, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.Byte deletionStateCode)
        {
            // Takes the eight IsNullable=false columns. Description, Remark, ModifiedOn,
            // ModifiedById and ModifiedByName stay at their defaults, null for the strings and the
            // Nullable values. UniqueId and CreatedOn are stored as given: nothing here generates
            // an identifier or reads the clock.
            T_Base_SEODataInfos t_Base_SEODataInfos = new T_Base_SEODataInfos();
            t_Base_SEODataInfos.UniqueId = uniqueId;
            t_Base_SEODataInfos.Title = title;
            t_Base_SEODataInfos.Keywords = keywords;
            t_Base_SEODataInfos.PageId = pageId;
            t_Base_SEODataInfos.CreatedOn = createdOn;
            t_Base_SEODataInfos.CreatedById = createdById;
            t_Base_SEODataInfos.CreatedByName = createdByName;
            t_Base_SEODataInfos.DeletionStateCode = deletionStateCode;
            return t_Base_SEODataInfos;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // UniqueId is the only key of this class. Guid compares by value, so assigning an
                // equal Guid raises no notification.
                if (_UniqueId != value)
                {
                    ReportPropertyChanging("UniqueId");
                    // The Guid overload of SetValidValue has no nullability flag because Guid is a
                    // value type.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                }
            }
        }
        private global::System.Guid _UniqueId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                // Title is not a key and has no guard, so every assignment is reported. Even so,
                // the false flag below still makes it a required, non-null string.
                ReportPropertyChanging("Title");
                _Title = StructuralObject.SetValidValue(value, false, "Title");
                ReportPropertyChanged("Title");
            }
        }
        private global::System.String _Title;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Keywords
        {
            get
            {
                return _Keywords;
            }
            set
            {
                ReportPropertyChanging("Keywords");
                // Keywords follows Title: it is unguarded but non-nullable, and null is refused by
                // the false flag.
                _Keywords = StructuralObject.SetValidValue(value, false, "Keywords");
                ReportPropertyChanged("Keywords");
            }
        }
        private global::System.String _Keywords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                // Description is nullable through the true flag. It is distinct from the lowercase
                // description on sysschemaarticle, which belongs to another entity type.
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid PageId
        {
            get
            {
                return _PageId;
            }
            set
            {
                // PageId is a Guid like UniqueId but not a key. Unlike UniqueId, it reports every
                // assignment, including one with the current value.
                ReportPropertyChanging("PageId");
                _PageId = StructuralObject.SetValidValue(value, "PageId");
                ReportPropertyChanged("PageId");
            }
        }
        private global::System.Guid _PageId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                // Remark is optional: true allows null, and nothing checks its length or content
                // here.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                // CreatedOn is a plain DateTime, so it always holds some value. The caller must
                // supply it, since the field default would otherwise be stored.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                ReportPropertyChanging("CreatedById");
                // CreatedById is an Int64, a wider type than the Guid used for UniqueId and
                // PageId.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                // CreatedByName is non-nullable, so SetValidValue is told false here.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                // The Nullable<DateTime> overload accepts null, matching IsNullable=true on this
                // property.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ModifiedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                ReportPropertyChanging("ModifiedById");
                // ModifiedById mirrors CreatedById as an Int64, but it is nullable and can be
                // cleared to null.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Nullable<global::System.Int64> _ModifiedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                // ModifiedByName accepts null, unlike CreatedByName.
                _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                // DeletionStateCode is a Byte, so it holds 0 through 255. This setter enforces no
                // narrower range.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Taobao_DistroProducts")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Taobao_DistroProducts : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Taobao_DistroProducts object.
        /// </summary>
        /// <param name="distributorUserId">Initial value of the DistributorUserId property.</param>
        /// <param name="productId">Initial value of the ProductId property.</param>
        public static Taobao_DistroProducts CreateTaobao_DistroProducts(global::System.Int32 distributorUserId, global::System.Int32 productId)
        {
            // Only the two key columns are required. DistributorUserId and ProductId together form
            // a composite key, so two instances with the same pair, such as 7 and 42, map to the
            // same entity key. The two nullable properties stay null until set.
            Taobao_DistroProducts taobao_DistroProducts = new Taobao_DistroProducts();
            taobao_DistroProducts.DistributorUserId = distributorUserId;
            taobao_DistroProducts.ProductId = productId;
            return taobao_DistroProducts;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DistributorUserId
        {
            get
            {
                return _DistributorUserId;
            }
            set
            {
                // Key guard: reassigning the same distributor id raises nothing.
                if (_DistributorUserId != value)
                {
                    ReportPropertyChanging("DistributorUserId");
                    _DistributorUserId = StructuralObject.SetValidValue(value, "DistributorUserId");
                    ReportPropertyChanged("DistributorUserId");
                }
            }
        }
        private global::System.Int32 _DistributorUserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProductId
        {
            get
            {
                return _ProductId;
            }
            set
            {
                // ProductId is the second half of the composite key and is guarded the same way.
                if (_ProductId != value)
                {
                    ReportPropertyChanging("ProductId");
                    _ProductId = StructuralObject.SetValidValue(value, "ProductId");
                    ReportPropertyChanged("ProductId");
                }
            }
        }
        private global::System.Int32 _ProductId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> TaobaoProductId
        {
            get
            {
                return _TaobaoProductId;
            }
            set
            {
                // This nullable Int64 is not a key and has no guard, so every assignment, null
                // included, is reported.
                ReportPropertyChanging("TaobaoProductId");
                _TaobaoProductId = StructuralObject.SetValidValue(value, "TaobaoProductId");
                ReportPropertyChanged("TaobaoProductId");
            }
        }
        private global::System.Nullable<global::System.Int64> _TaobaoProductId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> UpdateStatus
        {
            get
            {
                return _UpdateStatus;
            }
            set
            {
                // UpdateStatus is a nullable Int32. Null and any integer pass through this setter
                // with no range check.
                ReportPropertyChanging("UpdateStatus");
                _UpdateStatus = StructuralObject.SetValidValue(value, "UpdateStatus");
                ReportPropertyChanged("UpdateStatus");
            }
        }
        /// <summary>
        /// Backing field for UpdateStatus. It starts as null on a new object.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _UpdateStatus;

        #endregion

    }

    #endregion
    
}
