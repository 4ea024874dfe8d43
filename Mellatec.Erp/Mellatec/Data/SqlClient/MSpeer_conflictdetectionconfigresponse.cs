/*
 * Holds one row of the MSpeer_conflictdetectionconfigresponse entity as an Entity Framework
 * EntityObject whose key is composite: request_id, peer_node, peer_db and progress_phase together
 * identify a row. The factory sets just these four key columns. The other nine properties are
 * nullable and stay null until assigned or filled when a query materializes the row. Key setters
 * skip all work when the new value equals the old one. Every other setter always reports the
 * change to the tracker before and after writing through StructuralObject.SetValidValue. The
 * request_id column is an int like id on MSpeer_conflictdetectionconfigrequest, but no navigation
 * property links the two types here.
 */
namespace Mellatec.Data.SqlClient
{
    
    /// <summary>&lt;summary&gt;
    /// 没有元数据文档可用。
    /// &lt;/summary&gt;
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="MSpeer_conflictdetectionconfigresponse")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class MSpeer_conflictdetectionconfigresponse : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// 创建新的“MSpeer_conflictdetectionconfigresponse”对象。
        /// </summary>
        /// <param name="request_id">request_id 属性的初始值。</param>
        /// <param name="peer_node">peer_node 属性的初始值。</param>
        /// <param name="peer_db">peer_db 属性的初始值。</param>
        /// <param name="progress_phase">progress_phase 属性的初始值。</param>
        public static MSpeer_conflictdetectionconfigresponse CreateMSpeer_conflictdetectionconfigresponse(int request_id, string peer_node, string peer_db, string progress_phase)
        {
            // Assigns the key parts in the order request_id, peer_node, peer_db, progress_phase.
            // On this fresh object the string fields already hold null, so a null argument fails
            // each setter's equality guard and is skipped rather than rejected. For example, (5,
            // "n", null, "p") returns an object whose peer_db is still null, with no exception.
            MSpeer_conflictdetectionconfigresponse mSpeer_conflictdetectionconfigresponse = new MSpeer_conflictdetectionconfigresponse();
            mSpeer_conflictdetectionconfigresponse.request_id = request_id;
            mSpeer_conflictdetectionconfigresponse.peer_node = peer_node;
            mSpeer_conflictdetectionconfigresponse.peer_db = peer_db;
            mSpeer_conflictdetectionconfigresponse.progress_phase = progress_phase;
            // The returned object is detached; attaching or adding it to a context happens
            // elsewhere.
            return mSpeer_conflictdetectionconfigresponse;
        }
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int request_id
        {
            get
            {
                return _request_id;
            }
            set
            {
                // Each of the four key parts has its own guard, so changing only request_id
                // reports just that one property and leaves the others untouched.
                if (_request_id != value)
                {
                    this.ReportPropertyChanging("request_id");
                    _request_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "request_id");
                    this.ReportPropertyChanged("request_id");
                }
            }
        }
        private int _request_id;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string peer_node
        {
            get
            {
                return _peer_node;
            }
            set
            {
                // String != compares characters, not references, so an equal string built
                // elsewhere counts as no change and raises nothing.
                if (_peer_node != value)
                {
                    this.ReportPropertyChanging("peer_node");
                    // When the field holds a non-null value, a null here throws after
                    // ReportPropertyChanging has run, and the field keeps its old value. When the
                    // field is already null, the guard above skips this call and no check happens.
                    _peer_node = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "peer_node");
                    this.ReportPropertyChanged("peer_node");
                }
            }
        }
        private string _peer_node;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string peer_db
        {
            get
            {
                return _peer_db;
            }
            set
            {
                if (_peer_db != value)
                {
                    this.ReportPropertyChanging("peer_db");
                    // Same rule as peer_node: null is rejected only when the field currently holds
                    // a different, non-null value.
                    _peer_db = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "peer_db");
                    this.ReportPropertyChanged("peer_db");
                }
            }
        }
        private string _peer_db;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> peer_version
        {
            get
            {
                return _peer_version;
            }
            set
            {
                // Nullable non-key columns have no guard, so assigning null or an equal number
                // still sends both notifications.
                this.ReportPropertyChanging("peer_version");
                // SetValidValue accepts null for Nullable<int> and returns the value as given.
                _peer_version = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "peer_version");
                this.ReportPropertyChanged("peer_version");
            }
        }
        private global::System.Nullable<int> _peer_version;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> peer_db_version
        {
            get
            {
                return _peer_db_version;
            }
            set
            {
                this.ReportPropertyChanging("peer_db_version");
                _peer_db_version = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "peer_db_version");
                this.ReportPropertyChanged("peer_db_version");
            }
        }
        private global::System.Nullable<int> _peer_db_version;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> is_peer
        {
            get
            {
                return _is_peer;
            }
            set
            {
                this.ReportPropertyChanging("is_peer");
                // is_peer has three states: true, false or null, and null is also its state after
                // the factory.
                _is_peer = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "is_peer");
                this.ReportPropertyChanged("is_peer");
            }
        }
        private global::System.Nullable<bool> _is_peer;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> conflictdetection_enabled
        {
            get
            {
                return _conflictdetection_enabled;
            }
            set
            {
                this.ReportPropertyChanging("conflictdetection_enabled");
                // Same three-state handling as is_peer; null is stored without error.
                _conflictdetection_enabled = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "conflictdetection_enabled");
                this.ReportPropertyChanged("conflictdetection_enabled");
            }
        }
        private global::System.Nullable<bool> _conflictdetection_enabled;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> originator_id
        {
            get
            {
                return _originator_id;
            }
            set
            {
                this.ReportPropertyChanging("originator_id");
                // originator_id is an optional int with no range or reference check here.
                _originator_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "originator_id");
                this.ReportPropertyChanged("originator_id");
            }
        }
        private global::System.Nullable<int> _originator_id;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> peer_conflict_retention
        {
            get
            {
                return _peer_conflict_retention;
            }
            set
            {
                this.ReportPropertyChanging("peer_conflict_retention");
                // Accepts any int or null; no range check is applied to the retention value.
                _peer_conflict_retention = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "peer_conflict_retention");
                this.ReportPropertyChanged("peer_conflict_retention");
            }
        }
        private global::System.Nullable<int> _peer_conflict_retention;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> peer_continue_onconflict
        {
            get
            {
                return _peer_continue_onconflict;
            }
            set
            {
                this.ReportPropertyChanging("peer_continue_onconflict");
                // Another three-state flag; null, true and false are all stored as passed.
                _peer_continue_onconflict = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "peer_continue_onconflict");
                this.ReportPropertyChanged("peer_continue_onconflict");
            }
        }
        private global::System.Nullable<bool> _peer_continue_onconflict;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string peer_subscriptions
        {
            get
            {
                return _peer_subscriptions;
            }
            set
            {
                this.ReportPropertyChanging("peer_subscriptions");
                // The true argument lets null through. peer_subscriptions is the only non-key
                // string on this type, so it is also the only string column that may be cleared to
                // null.
                _peer_subscriptions = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "peer_subscriptions");
                this.ReportPropertyChanged("peer_subscriptions");
            }
        }
        private string _peer_subscriptions;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string progress_phase
        {
            get
            {
                return _progress_phase;
            }
            set
            {
                // progress_phase is part of the key here, whereas on the request type it is an
                // ordinary column; the guard means only a real text change is reported.
                if (_progress_phase != value)
                {
                    this.ReportPropertyChanging("progress_phase");
                    // A null reaching this line, after the guard has let a change through, throws
                    // before the field is written.
                    _progress_phase = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "progress_phase");
                    this.ReportPropertyChanged("progress_phase");
                }
            }
        }
        private string _progress_phase;
    
        /// <summary>&lt;summary&gt;
        /// 没有元数据文档可用。
        /// &lt;/summary&gt;
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> modified_date
        {
            get
            {
                return _modified_date;
            }
            set
            {
                // modified_date is nullable on this type but required on the request type, so a
                // response row can exist without a time; the factory leaves it null.
                this.ReportPropertyChanging("modified_date");
                _modified_date = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "modified_date");
                this.ReportPropertyChanged("modified_date");
            }
        }
        private global::System.Nullable<global::System.DateTime> _modified_date;
    }
}
