/*
 * Maps one row of replication publication data onto an Entity Framework EntityObject, so an object
 * context can track and save it. The DataContract attribute with IsReference=true keeps object
 * identity when the entity is serialized in a graph. Createsyspublication builds the object by
 * pushing each of its arguments through the public setters, and leaves every column it does not
 * take at null. Each setter calls ReportPropertyChanging, writes the value through
 * StructuralObject.SetValidValue and then calls ReportPropertyChanged, so the change tracker sees
 * both the old and the new value. Key-column setters skip all of that when the value is unchanged.
 * Nullable column setters report on every assignment.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses; // EntityObject 클래스가 정의됨
using System.Runtime.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="syspublication")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class syspublication : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new syspublication object.
        /// </summary>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="pubid">Initial value of the pubid property.</param>
        /// <param name="repl_freq">Initial value of the repl_freq property.</param>
        /// <param name="status">Initial value of the status property.</param>
        /// <param name="sync_method">Initial value of the sync_method property.</param>
        /// <param name="independent_agent">Initial value of the independent_agent property.</param>
        /// <param name="immediate_sync">Initial value of the immediate_sync property.</param>
        /// <param name="enabled_for_internet">Initial value of the enabled_for_internet property.</param>
        /// <param name="allow_push">Initial value of the allow_push property.</param>
        /// <param name="allow_pull">Initial value of the allow_pull property.</param>
        /// <param name="allow_anonymous">Initial value of the allow_anonymous property.</param>
        /// <param name="immediate_sync_ready">Initial value of the immediate_sync_ready property.</param>
        /// <param name="allow_sync_tran">Initial value of the allow_sync_tran property.</param>
        /// <param name="autogen_sync_procs">Initial value of the autogen_sync_procs property.</param>
        /// <param name="allow_queued_tran">Initial value of the allow_queued_tran property.</param>
        /// <param name="snapshot_in_defaultfolder">Initial value of the snapshot_in_defaultfolder property.</param>
        /// <param name="compress_snapshot">Initial value of the compress_snapshot property.</param>
        /// <param name="ftp_port">Initial value of the ftp_port property.</param>
        /// <param name="allow_dts">Initial value of the allow_dts property.</param>
        /// <param name="allow_subscription_copy">Initial value of the allow_subscription_copy property.</param>
        /// <param name="backward_comp_level">Initial value of the backward_comp_level property.</param>
        /// <param name="allow_initialize_from_backup">Initial value of the allow_initialize_from_backup property.</param>
        /// <param name="options">Initial value of the options property.</param>
        public static syspublication Createsyspublication(global::System.String name, global::System.Int32 pubid, global::System.Byte repl_freq, global::System.Byte status, global::System.Byte sync_method, global::System.Boolean independent_agent, global::System.Boolean immediate_sync, global::System.Boolean enabled_for_internet, global::System.Boolean allow_push, global::System.Boolean allow_pull, global::System.Boolean allow_anonymous, global::System.Boolean immediate_sync_ready, global::System.Boolean allow_sync_tran, global::System.Boolean autogen_sync_procs, global::System.Boolean allow_queued_tran, global::System.Boolean snapshot_in_defaultfolder, global::System.Boolean compress_snapshot, global::System.Int32 ftp_port, global::System.Boolean allow_dts, global::System.Boolean allow_subscription_copy, global::System.Int32 backward_comp_level, global::System.Boolean allow_initialize_from_backup, global::System.Int32 options)
        {
            // The parameterless constructor gives an object outside any object context, with null
            // strings, zero numbers and false flags in every backing field. Each assignment below
            // therefore runs a guarded key setter against those defaults.
            syspublication syspublication = new syspublication();
            // Because _name starts null, passing null here makes the guard compare null with null
            // and skip the block. SetValidValue is then never reached and name stays null. Any
            // non-null string, such as "pubA", passes the guard and is stored.
            syspublication.name = name;
            // pubid starts at 0, so passing 0 leaves the field as it is and raises no change
            // events. Passing 12 fires ReportPropertyChanging, stores 12 and fires
            // ReportPropertyChanged.
            syspublication.pubid = pubid;
            // repl_freq, status and sync_method are declared as Byte, so the caller must already
            // have narrowed these values to 0 through 255.
            syspublication.repl_freq = repl_freq;
            syspublication.status = status;
            syspublication.sync_method = sync_method;
            // Every Boolean flag from here on starts false, so only a true argument produces a
            // changing/changed pair. A false argument just keeps the default without notifying
            // anything.
            syspublication.independent_agent = independent_agent;
            syspublication.immediate_sync = immediate_sync;
            syspublication.enabled_for_internet = enabled_for_internet;
            syspublication.allow_push = allow_push;
            syspublication.allow_pull = allow_pull;
            syspublication.allow_anonymous = allow_anonymous;
            syspublication.immediate_sync_ready = immediate_sync_ready;
            syspublication.allow_sync_tran = allow_sync_tran;
            syspublication.autogen_sync_procs = autogen_sync_procs;
            syspublication.allow_queued_tran = allow_queued_tran;
            syspublication.snapshot_in_defaultfolder = snapshot_in_defaultfolder;
            syspublication.compress_snapshot = compress_snapshot;
            // ftp_port goes through with no range check, either here or in its setter. Any Int32,
            // including a negative one, is stored as given if it differs from the default 0.
            syspublication.ftp_port = ftp_port;
            syspublication.allow_dts = allow_dts;
            syspublication.allow_subscription_copy = allow_subscription_copy;
            syspublication.backward_comp_level = backward_comp_level;
            syspublication.allow_initialize_from_backup = allow_initialize_from_backup;
            // options is the last argument. The nullable columns, such as description, retention
            // and originator_id, are not parameters and remain null on the returned object.
            syspublication.options = options;
            // Nothing here attaches the object to an object context, so change tracking and saving
            // start only once the caller adds or attaches it.
            return syspublication;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String description
        {
            get
            {
                // Returns the backing field as it is. The value is null until a caller assigns it,
                // because the factory never sets description.
                return _description;
            }
            set
            {
                // This nullable column has no equality guard, so assigning the text it already
                // holds still raises both notifications. The changing call has to come before the
                // write so the tracker can still read the old value.
                ReportPropertyChanging("description");
                // Passing true as isNullable lets SetValidValue accept null, which is how this
                // column is cleared.
                _description = StructuralObject.SetValidValue(value, true, "description");
                ReportPropertyChanged("description");
            }
        }
        /// <summary>
        /// Inside this class only the description property reads or writes this field, so every
        /// change to it goes through the notification pair.
        /// </summary>
        private global::System.String _description;
    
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
                // The != operator on strings compares contents rather than references. Writing
                // "pubA" over an equal "pubA" does nothing, while writing "pubB" over "pubA"
                // raises both events and stores the new text.
                if (_name != value)
                {
                    ReportPropertyChanging("name");
                    // With isNullable false, SetValidValue rejects null by throwing. Setting null
                    // over "pubA" passes the guard, so the throw comes after
                    // ReportPropertyChanging has fired but before the field changes.
                    _name = StructuralObject.SetValidValue(value, false, "name");
                    ReportPropertyChanged("name");
                }
            }
        }
        /// <summary>
        /// Every non-nullable column in this class is flagged EntityKeyProperty=true, so this field
        /// is one of 23 values that together form the entity key.
        /// </summary>
        private global::System.String _name;
    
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
                // This is an integer comparison: going from 12 to 12 is skipped, and going from 12
                // to 13 reports the change around the write.
                if (_pubid != value)
                {
                    ReportPropertyChanging("pubid");
                    // This SetValidValue overload takes no isNullable flag, because an Int32 can
                    // never be null.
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
        public global::System.Byte repl_freq
        {
            get
            {
                return _repl_freq;
            }
            set
            {
                // Bytes compare by number, so only a different value in 0 to 255 sends the
                // assignment on to the change tracker. For example, 4 over 4 is ignored and 8 over
                // 4 is reported.
                if (_repl_freq != value)
                {
                    ReportPropertyChanging("repl_freq");
                    _repl_freq = StructuralObject.SetValidValue(value, "repl_freq");
                    ReportPropertyChanged("repl_freq");
                }
            }
        }
        private global::System.Byte _repl_freq;
    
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
                // status follows the same guarded pattern as repl_freq: an equal byte leaves the
                // tracker unaware that the setter was called at all.
                if (_status != value)
                {
                    ReportPropertyChanging("status");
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
        public global::System.Byte sync_method
        {
            get
            {
                return _sync_method;
            }
            set
            {
                // sync_method is also a key byte. The factory's assignment is the first write, and
                // after that an unchanged value is a no-op.
                if (_sync_method != value)
                {
                    ReportPropertyChanging("sync_method");
                    _sync_method = StructuralObject.SetValidValue(value, "sync_method");
                    ReportPropertyChanged("sync_method");
                }
            }
        }
        private global::System.Byte _sync_method;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] snapshot_jobid
        {
            get
            {
                // Unlike the string getters, this byte array is returned through
                // StructuralObject.GetValidValue rather than straight from the backing field.
                return StructuralObject.GetValidValue(_snapshot_jobid);
            }
            set
            {
                // There is no equality guard here, so every assignment raises both notifications
                // before and after the write, even one that reuses the same array instance.
                ReportPropertyChanging("snapshot_jobid");
                // isNullable true lets null clear the column. A non-null array is stored through
                // the byte-array overload of SetValidValue.
                _snapshot_jobid = StructuralObject.SetValidValue(value, true, "snapshot_jobid");
                ReportPropertyChanged("snapshot_jobid");
            }
        }
        /// <summary>
        /// Stays null until assigned, because Createsyspublication does not take snapshot_jobid.
        /// </summary>
        private global::System.Byte[] _snapshot_jobid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean independent_agent
        {
            get
            {
                return _independent_agent;
            }
            set
            {
                // A Boolean key column can only flip between false and true, so only a flip is
                // reported; writing true over true is ignored.
                if (_independent_agent != value)
                {
                    ReportPropertyChanging("independent_agent");
                    _independent_agent = StructuralObject.SetValidValue(value, "independent_agent");
                    ReportPropertyChanged("independent_agent");
                }
            }
        }
        private global::System.Boolean _independent_agent;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean immediate_sync
        {
            get
            {
                return _immediate_sync;
            }
            set
            {
                // After Createsyspublication has stored the caller's value, assigning that same
                // value again is a no-op with no events.
                if (_immediate_sync != value)
                {
                    ReportPropertyChanging("immediate_sync");
                    _immediate_sync = StructuralObject.SetValidValue(value, "immediate_sync");
                    ReportPropertyChanged("immediate_sync");
                }
            }
        }
        private global::System.Boolean _immediate_sync;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean enabled_for_internet
        {
            get
            {
                return _enabled_for_internet;
            }
            set
            {
                // Same flag pattern: false over false and true over true are both dropped by the
                // guard before any notification.
                if (_enabled_for_internet != value)
                {
                    ReportPropertyChanging("enabled_for_internet");
                    _enabled_for_internet = StructuralObject.SetValidValue(value, "enabled_for_internet");
                    ReportPropertyChanged("enabled_for_internet");
                }
            }
        }
        private global::System.Boolean _enabled_for_internet;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean allow_push
        {
            get
            {
                return _allow_push;
            }
            set
            {
                // Only an actual flip, for example from false to true, reaches
                // ReportPropertyChanging and the write.
                if (_allow_push != value)
                {
                    ReportPropertyChanging("allow_push");
                    _allow_push = StructuralObject.SetValidValue(value, "allow_push");
                    ReportPropertyChanged("allow_push");
                }
            }
        }
        private global::System.Boolean _allow_push;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean allow_pull
        {
            get
            {
                return _allow_pull;
            }
            set
            {
                // Compared by value: true after false is reported and false after false is
                // skipped, so repeated identical writes never reach the change tracker.
                if (_allow_pull != value)
                {
                    ReportPropertyChanging("allow_pull");
                    _allow_pull = StructuralObject.SetValidValue(value, "allow_pull");
                    ReportPropertyChanged("allow_pull");
                }
            }
        }
        private global::System.Boolean _allow_pull;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean allow_anonymous
        {
            get
            {
                return _allow_anonymous;
            }
            set
            {
                // Guarded like the other key flags, which keeps the order changing, write, changed
                // only for real changes.
                if (_allow_anonymous != value)
                {
                    ReportPropertyChanging("allow_anonymous");
                    _allow_anonymous = StructuralObject.SetValidValue(value, "allow_anonymous");
                    ReportPropertyChanged("allow_anonymous");
                }
            }
        }
        private global::System.Boolean _allow_anonymous;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean immediate_sync_ready
        {
            get
            {
                return _immediate_sync_ready;
            }
            set
            {
                // Because this is a key column, an unchanged value skips SetValidValue and both
                // report calls.
                if (_immediate_sync_ready != value)
                {
                    ReportPropertyChanging("immediate_sync_ready");
                    _immediate_sync_ready = StructuralObject.SetValidValue(value, "immediate_sync_ready");
                    ReportPropertyChanged("immediate_sync_ready");
                }
            }
        }
        private global::System.Boolean _immediate_sync_ready;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean allow_sync_tran
        {
            get
            {
                return _allow_sync_tran;
            }
            set
            {
                // Same guarded flag pattern. An equal value leaves the stored field and the
                // tracker untouched.
                if (_allow_sync_tran != value)
                {
                    ReportPropertyChanging("allow_sync_tran");
                    _allow_sync_tran = StructuralObject.SetValidValue(value, "allow_sync_tran");
                    ReportPropertyChanged("allow_sync_tran");
                }
            }
        }
        private global::System.Boolean _allow_sync_tran;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean autogen_sync_procs
        {
            get
            {
                return _autogen_sync_procs;
            }
            set
            {
                // Guarded key flag. Only a different Boolean is passed through SetValidValue and
                // reported.
                if (_autogen_sync_procs != value)
                {
                    ReportPropertyChanging("autogen_sync_procs");
                    _autogen_sync_procs = StructuralObject.SetValidValue(value, "autogen_sync_procs");
                    ReportPropertyChanged("autogen_sync_procs");
                }
            }
        }
        private global::System.Boolean _autogen_sync_procs;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> retention
        {
            get
            {
                return _retention;
            }
            set
            {
                // This Nullable<Int32> column has no guard, so writing null over null, or 30 over
                // 30, still raises both events.
                ReportPropertyChanging("retention");
                // Uses the Nullable<Int32> overload of SetValidValue, which accepts null as a
                // value for this column.
                _retention = StructuralObject.SetValidValue(value, "retention");
                ReportPropertyChanged("retention");
            }
        }
        /// <summary>
        /// Null on every object the factory returns, until the column is assigned.
        /// </summary>
        private Nullable<global::System.Int32> _retention;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean allow_queued_tran
        {
            get
            {
                return _allow_queued_tran;
            }
            set
            {
                // Guarded key flag. For example, setting true when the field is already true skips
                // the whole block.
                if (_allow_queued_tran != value)
                {
                    ReportPropertyChanging("allow_queued_tran");
                    _allow_queued_tran = StructuralObject.SetValidValue(value, "allow_queued_tran");
                    ReportPropertyChanged("allow_queued_tran");
                }
            }
        }
        private global::System.Boolean _allow_queued_tran;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean snapshot_in_defaultfolder
        {
            get
            {
                return _snapshot_in_defaultfolder;
            }
            set
            {
                // Guarded key flag. The setter does no cross-check against alt_snapshot_folder;
                // each column is stored on its own.
                if (_snapshot_in_defaultfolder != value)
                {
                    ReportPropertyChanging("snapshot_in_defaultfolder");
                    _snapshot_in_defaultfolder = StructuralObject.SetValidValue(value, "snapshot_in_defaultfolder");
                    ReportPropertyChanged("snapshot_in_defaultfolder");
                }
            }
        }
        private global::System.Boolean _snapshot_in_defaultfolder;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String alt_snapshot_folder
        {
            get
            {
                return _alt_snapshot_folder;
            }
            set
            {
                // This nullable string is stored as given through SetValidValue with isNullable
                // true. The setter does not check the path, and null clears it.
                ReportPropertyChanging("alt_snapshot_folder");
                _alt_snapshot_folder = StructuralObject.SetValidValue(value, true, "alt_snapshot_folder");
                ReportPropertyChanged("alt_snapshot_folder");
            }
        }
        private global::System.String _alt_snapshot_folder;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String pre_snapshot_script
        {
            get
            {
                return _pre_snapshot_script;
            }
            set
            {
                // The script text is stored as it is and is not inspected or run by this setter.
                // Every assignment reports, including one that repeats the same text.
                ReportPropertyChanging("pre_snapshot_script");
                _pre_snapshot_script = StructuralObject.SetValidValue(value, true, "pre_snapshot_script");
                ReportPropertyChanged("pre_snapshot_script");
            }
        }
        private global::System.String _pre_snapshot_script;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String post_snapshot_script
        {
            get
            {
                return _post_snapshot_script;
            }
            set
            {
                // Same unguarded nullable-string pattern as pre_snapshot_script, so assigning
                // identical text still reaches the change tracker.
                ReportPropertyChanging("post_snapshot_script");
                _post_snapshot_script = StructuralObject.SetValidValue(value, true, "post_snapshot_script");
                ReportPropertyChanged("post_snapshot_script");
            }
        }
        private global::System.String _post_snapshot_script;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean compress_snapshot
        {
            get
            {
                return _compress_snapshot;
            }
            set
            {
                // Guarded key flag. A fresh object already holds the value given to
                // Createsyspublication.
                if (_compress_snapshot != value)
                {
                    ReportPropertyChanging("compress_snapshot");
                    _compress_snapshot = StructuralObject.SetValidValue(value, "compress_snapshot");
                    ReportPropertyChanged("compress_snapshot");
                }
            }
        }
        private global::System.Boolean _compress_snapshot;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ftp_address
        {
            get
            {
                return _ftp_address;
            }
            set
            {
                // Free-form nullable text. No format check runs before SetValidValue stores it.
                ReportPropertyChanging("ftp_address");
                _ftp_address = StructuralObject.SetValidValue(value, true, "ftp_address");
                ReportPropertyChanged("ftp_address");
            }
        }
        private global::System.String _ftp_address;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ftp_port
        {
            get
            {
                return _ftp_port;
            }
            set
            {
                // Any Int32 that differs from the stored value is accepted. For example, going
                // from 0 to 2100 is reported, and going from 2100 to 2100 is skipped.
                if (_ftp_port != value)
                {
                    ReportPropertyChanging("ftp_port");
                    _ftp_port = StructuralObject.SetValidValue(value, "ftp_port");
                    ReportPropertyChanged("ftp_port");
                }
            }
        }
        private global::System.Int32 _ftp_port;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ftp_subdirectory
        {
            get
            {
                return _ftp_subdirectory;
            }
            set
            {
                // Nullable string with no guard. Null clears the column, and every write raises
                // both notifications.
                ReportPropertyChanging("ftp_subdirectory");
                _ftp_subdirectory = StructuralObject.SetValidValue(value, true, "ftp_subdirectory");
                ReportPropertyChanged("ftp_subdirectory");
            }
        }
        private global::System.String _ftp_subdirectory;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ftp_login
        {
            get
            {
                return _ftp_login;
            }
            set
            {
                // Same unguarded nullable-string pattern as ftp_subdirectory, stored through
                // SetValidValue with isNullable true.
                ReportPropertyChanging("ftp_login");
                _ftp_login = StructuralObject.SetValidValue(value, true, "ftp_login");
                ReportPropertyChanged("ftp_login");
            }
        }
        private global::System.String _ftp_login;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ftp_password
        {
            get
            {
                return _ftp_password;
            }
            set
            {
                // Same unguarded nullable-string pattern as ftp_login. The value passes through
                // SetValidValue with isNullable true and is then held in its backing field.
                ReportPropertyChanging("ftp_password");
                _ftp_password = StructuralObject.SetValidValue(value, true, "ftp_password");
                ReportPropertyChanged("ftp_password");
            }
        }
        private global::System.String _ftp_password;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean allow_dts
        {
            get
            {
                return _allow_dts;
            }
            set
            {
                // Guarded key flag. Only a change between false and true is reported.
                if (_allow_dts != value)
                {
                    ReportPropertyChanging("allow_dts");
                    _allow_dts = StructuralObject.SetValidValue(value, "allow_dts");
                    ReportPropertyChanged("allow_dts");
                }
            }
        }
        private global::System.Boolean _allow_dts;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean allow_subscription_copy
        {
            get
            {
                return _allow_subscription_copy;
            }
            set
            {
                // Guarded key flag, with the same skip on an unchanged value as the other Boolean
                // key columns.
                if (_allow_subscription_copy != value)
                {
                    ReportPropertyChanging("allow_subscription_copy");
                    _allow_subscription_copy = StructuralObject.SetValidValue(value, "allow_subscription_copy");
                    ReportPropertyChanged("allow_subscription_copy");
                }
            }
        }
        private global::System.Boolean _allow_subscription_copy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> centralized_conflicts
        {
            get
            {
                return _centralized_conflicts;
            }
            set
            {
                // Nullable<Boolean> has three states, null, false and true, and every write
                // reports, even null over null.
                ReportPropertyChanging("centralized_conflicts");
                _centralized_conflicts = StructuralObject.SetValidValue(value, "centralized_conflicts");
                ReportPropertyChanged("centralized_conflicts");
            }
        }
        private Nullable<global::System.Boolean> _centralized_conflicts;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> conflict_retention
        {
            get
            {
                return _conflict_retention;
            }
            set
            {
                // Unguarded Nullable<Int32>. For example, setting 14 over 14 still sends a
                // changing/changed pair to the tracker.
                ReportPropertyChanging("conflict_retention");
                _conflict_retention = StructuralObject.SetValidValue(value, "conflict_retention");
                ReportPropertyChanged("conflict_retention");
            }
        }
        private Nullable<global::System.Int32> _conflict_retention;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> conflict_policy
        {
            get
            {
                return _conflict_policy;
            }
            set
            {
                // Same unguarded Nullable<Int32> pattern. null is accepted and leaves the column
                // empty.
                ReportPropertyChanging("conflict_policy");
                _conflict_policy = StructuralObject.SetValidValue(value, "conflict_policy");
                ReportPropertyChanged("conflict_policy");
            }
        }
        private Nullable<global::System.Int32> _conflict_policy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> queue_type
        {
            get
            {
                return _queue_type;
            }
            set
            {
                // Unguarded Nullable<Int32> column that is never set by the factory, so it reads
                // null until assigned.
                ReportPropertyChanging("queue_type");
                _queue_type = StructuralObject.SetValidValue(value, "queue_type");
                ReportPropertyChanged("queue_type");
            }
        }
        private Nullable<global::System.Int32> _queue_type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ad_guidname
        {
            get
            {
                return _ad_guidname;
            }
            set
            {
                // Nullable string stored through SetValidValue with isNullable true. Every
                // assignment is reported.
                ReportPropertyChanging("ad_guidname");
                _ad_guidname = StructuralObject.SetValidValue(value, true, "ad_guidname");
                ReportPropertyChanged("ad_guidname");
            }
        }
        private global::System.String _ad_guidname;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 backward_comp_level
        {
            get
            {
                return _backward_comp_level;
            }
            set
            {
                // Guarded Int32 key column. For example, going from 90 to 90 is skipped and going
                // from 90 to 100 is reported around the write.
                if (_backward_comp_level != value)
                {
                    ReportPropertyChanging("backward_comp_level");
                    _backward_comp_level = StructuralObject.SetValidValue(value, "backward_comp_level");
                    ReportPropertyChanged("backward_comp_level");
                }
            }
        }
        private global::System.Int32 _backward_comp_level;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean allow_initialize_from_backup
        {
            get
            {
                return _allow_initialize_from_backup;
            }
            set
            {
                // Guarded key flag. It is the last Boolean argument that Createsyspublication
                // assigns.
                if (_allow_initialize_from_backup != value)
                {
                    ReportPropertyChanging("allow_initialize_from_backup");
                    _allow_initialize_from_backup = StructuralObject.SetValidValue(value, "allow_initialize_from_backup");
                    ReportPropertyChanged("allow_initialize_from_backup");
                }
            }
        }
        private global::System.Boolean _allow_initialize_from_backup;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] min_autonosync_lsn
        {
            get
            {
                // Like snapshot_jobid, this byte array is read through
                // StructuralObject.GetValidValue instead of being returned straight from the
                // field.
                return StructuralObject.GetValidValue(_min_autonosync_lsn);
            }
            set
            {
                // No guard, so each assignment, including null over null, raises both events
                // before and after the write.
                ReportPropertyChanging("min_autonosync_lsn");
                _min_autonosync_lsn = StructuralObject.SetValidValue(value, true, "min_autonosync_lsn");
                ReportPropertyChanged("min_autonosync_lsn");
            }
        }
        private global::System.Byte[] _min_autonosync_lsn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> replicate_ddl
        {
            get
            {
                return _replicate_ddl;
            }
            set
            {
                // Unguarded Nullable<Int32>. null and repeated values are both accepted and
                // reported.
                ReportPropertyChanging("replicate_ddl");
                _replicate_ddl = StructuralObject.SetValidValue(value, "replicate_ddl");
                ReportPropertyChanged("replicate_ddl");
            }
        }
        private Nullable<global::System.Int32> _replicate_ddl;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 options
        {
            get
            {
                return _options;
            }
            set
            {
                // Guarded Int32 key column, set last by the factory. Assigning the stored number
                // again does nothing.
                if (_options != value)
                {
                    ReportPropertyChanging("options");
                    _options = StructuralObject.SetValidValue(value, "options");
                    ReportPropertyChanged("options");
                }
            }
        }
        private global::System.Int32 _options;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> originator_id
        {
            get
            {
                return _originator_id;
            }
            set
            {
                // Unguarded Nullable<Int32>. Like every nullable column here, it reports on each
                // write and accepts null.
                ReportPropertyChanging("originator_id");
                _originator_id = StructuralObject.SetValidValue(value, "originator_id");
                ReportPropertyChanged("originator_id");
            }
        }
        /// <summary>
        /// Null on factory-built objects until assigned. It is the last backing field in the class.
        /// </summary>
        private Nullable<global::System.Int32> _originator_id;

        #endregion
    }
}
