/*
 * Represents one MSpeer_response entity keyed on peer plus peer_db, with an optional request_id
 * and received time. The factory sets only the two key strings. request_id is a plain nullable
 * number with no navigation property, so any link to an MSpeer_request is by matching values, not
 * by an object reference held here. The key setters ignore equal assignments, while the others
 * notify on every write.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Mellatec.Data.SqlClient
{
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="MSpeer_response")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MSpeer_response : EntityObject
    {
        /// <summary>
        /// Both arguments are key parts. A null argument throws from the non-null check, except
        /// that on a fresh instance the field is already null and the guarded setter skips the
        /// check.
        /// </summary>
        public static MSpeer_response CreateMSpeer_response(string peer, string peer_db)
        {
            MSpeer_response mSpeer_response = new MSpeer_response();
            mSpeer_response.peer = peer;
            mSpeer_response.peer_db = peer_db;
            return mSpeer_response;
        }

        #region Primitive Properties
        /// <summary>
        /// Not part of the key, so the key does not make it unique, and the setter notifies even
        /// when the value is unchanged.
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

        #endregion

    }
}
