/*
 * Represents one MSpeer_topologyresponse entity keyed on peer plus peer_db. It has the same key
 * and received_date as MSpeer_response, plus an optional peer version, originator id, conflict
 * retention and connection text. The factory sets only the two key strings and leaves the other
 * members null. The key setters compare before notifying, but the six optional setters notify on
 * every assignment, so writing back an unchanged value still counts as a modification to the
 * object context.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Mellatec.Data.SqlClient
{
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="MSpeer_topologyresponse")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MSpeer_topologyresponse : EntityObject
    {
        /// <summary>
        /// A null argument throws from SetValidValue only when it differs from the stored field. On
        /// a fresh instance the field is null, so a null argument passes unchecked.
        /// </summary>
        public static MSpeer_topologyresponse CreateMSpeer_topologyresponse(string peer, string peer_db)
        {
            MSpeer_topologyresponse mSpeer_topologyresponse = new MSpeer_topologyresponse();
            mSpeer_topologyresponse.peer = peer;
            mSpeer_topologyresponse.peer_db = peer_db;
            return mSpeer_topologyresponse;
        }

        #region Primitive Properties
        /// <summary>
        /// A nullable integer kept by value only; no navigation property in this class ties it to
        /// MSpeer_topologyrequest.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> request_id
        {
            get
            {
                return _request_id;
            }
            set
            {
                ReportPropertyChanging("request_id");
                _request_id = StructuralObject.SetValidValue(value, "request_id");
                ReportPropertyChanged("request_id");
            }
        }
        private Nullable<int> _request_id;

        /// <summary>
        /// Key part. A change on an attached entity goes through ReportPropertyChanging, which the
        /// object context rejects for key members.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string peer
        {
            get
            {
                return _peer;
            }
            set
            {
                if (_peer != value)
                {
                    ReportPropertyChanging("peer");
                    _peer = StructuralObject.SetValidValue(value, false, "peer");
                    ReportPropertyChanged("peer");
                }
            }
        }
        private string _peer;

        /// <summary>
        /// Stored as given, with no range or ordering check in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> peer_version
        {
            get
            {
                return _peer_version;
            }
            set
            {
                ReportPropertyChanging("peer_version");
                _peer_version = StructuralObject.SetValidValue(value, "peer_version");
                ReportPropertyChanged("peer_version");
            }
        }
        private Nullable<int> _peer_version;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("peer_db");
                    _peer_db = StructuralObject.SetValidValue(value, false, "peer_db");
                    ReportPropertyChanged("peer_db");
                }
            }
        }
        private string _peer_db;

        /// <summary>
        /// Has the same nullable, non-key form as in MSpeer_lsns, unlike the required key part of
        /// this name in MSpeer_originatorid_history.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> originator_id
        {
            get
            {
                return _originator_id;
            }
            set
            {
                ReportPropertyChanging("originator_id");
                _originator_id = StructuralObject.SetValidValue(value, "originator_id");
                ReportPropertyChanged("originator_id");
            }
        }
        private Nullable<int> _originator_id;

        /// <summary>
        /// Null and any int, including negative values, are stored unchanged; nothing here
        /// interprets the number.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> peer_conflict_retention
        {
            get
            {
                return _peer_conflict_retention;
            }
            set
            {
                ReportPropertyChanging("peer_conflict_retention");
                _peer_conflict_retention = StructuralObject.SetValidValue(value, "peer_conflict_retention");
                ReportPropertyChanged("peer_conflict_retention");
            }
        }
        private Nullable<int> _peer_conflict_retention;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> received_date
        {
            get
            {
                return _received_date;
            }
            set
            {
                ReportPropertyChanging("received_date");
                _received_date = StructuralObject.SetValidValue(value, "received_date");
                ReportPropertyChanged("received_date");
            }
        }
        private Nullable<global::System.DateTime> _received_date;

        /// <summary>
        /// Passes true to SetValidValue, so null is allowed and the text is kept exactly as
        /// assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string connection_info
        {
            get
            {
                return _connection_info;
            }
            set
            {
                ReportPropertyChanging("connection_info");
                _connection_info = StructuralObject.SetValidValue(value, true, "connection_info");
                ReportPropertyChanged("connection_info");
            }
        }
        private string _connection_info;

        #endregion

    }
}
