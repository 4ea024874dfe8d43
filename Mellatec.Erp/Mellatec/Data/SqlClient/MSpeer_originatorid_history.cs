/*
 * Represents one MSpeer_originatorid_history entity in which all seven properties are non-nullable
 * key parts, so the entity's identity is the whole record. The factory takes all seven values and
 * assigns them through the setters. Each setter compares the new value with the current field
 * first and only then reports the change and validates, so an equal assignment does nothing at
 * all. There are no optional members, so a factory-built instance has every member set.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Mellatec.Data.SqlClient
{
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="MSpeer_originatorid_history")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MSpeer_originatorid_history : EntityObject
    {
        /// <summary>
        /// Sets all seven key parts. A null string normally throws from SetValidValue, but on a
        /// fresh instance the string fields are already null. A null argument then equals the
        /// field, the guarded setter never reaches the check, and that key part stays null without
        /// an error. Likewise, 0 for an int argument or DateTime.MinValue for inserted_date leaves
        /// the default in place with no notifications.
        /// </summary>
        public static MSpeer_originatorid_history CreateMSpeer_originatorid_history(string originator_publication, int originator_id, string originator_node, string originator_db, int originator_db_version, int originator_version, global::System.DateTime inserted_date)
        {
            MSpeer_originatorid_history mSpeer_originatorid_history = new MSpeer_originatorid_history();
            mSpeer_originatorid_history.originator_publication = originator_publication;
            mSpeer_originatorid_history.originator_id = originator_id;
            mSpeer_originatorid_history.originator_node = originator_node;
            mSpeer_originatorid_history.originator_db = originator_db;
            mSpeer_originatorid_history.originator_db_version = originator_db_version;
            mSpeer_originatorid_history.originator_version = originator_version;
            mSpeer_originatorid_history.inserted_date = inserted_date;
            return mSpeer_originatorid_history;
        }

        #region Primitive Properties
        /// <summary>
        /// The equality guard runs before SetValidValue, so the null check applies only when the
        /// new value differs from the stored one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string originator_publication
        {
            get
            {
                return _originator_publication;
            }
            set
            {
                if (_originator_publication != value)
                {
                    ReportPropertyChanging("originator_publication");
                    _originator_publication = StructuralObject.SetValidValue(value, false, "originator_publication");
                    ReportPropertyChanged("originator_publication");
                }
            }
        }
        private string _originator_publication;

        /// <summary>
        /// Assigning the current value is skipped; any other int is reported and stored, and this
        /// class applies no bounds to it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int originator_id
        {
            get
            {
                return _originator_id;
            }
            set
            {
                if (_originator_id != value)
                {
                    ReportPropertyChanging("originator_id");
                    _originator_id = StructuralObject.SetValidValue(value, "originator_id");
                    ReportPropertyChanged("originator_id");
                }
            }
        }
        private int _originator_id;

        /// <summary>
        /// Uses the same guarded null handling as originator_publication.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string originator_node
        {
            get
            {
                return _originator_node;
            }
            set
            {
                if (_originator_node != value)
                {
                    ReportPropertyChanging("originator_node");
                    _originator_node = StructuralObject.SetValidValue(value, false, "originator_node");
                    ReportPropertyChanged("originator_node");
                }
            }
        }
        private string _originator_node;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string originator_db
        {
            get
            {
                return _originator_db;
            }
            set
            {
                if (_originator_db != value)
                {
                    ReportPropertyChanging("originator_db");
                    _originator_db = StructuralObject.SetValidValue(value, false, "originator_db");
                    ReportPropertyChanged("originator_db");
                }
            }
        }
        private string _originator_db;

        /// <summary>
        /// Held here as a required int key part, whereas MSpeer_lsns holds originator_db_version as
        /// a nullable non-key value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int originator_db_version
        {
            get
            {
                return _originator_db_version;
            }
            set
            {
                if (_originator_db_version != value)
                {
                    ReportPropertyChanging("originator_db_version");
                    _originator_db_version = StructuralObject.SetValidValue(value, "originator_db_version");
                    ReportPropertyChanged("originator_db_version");
                }
            }
        }
        private int _originator_db_version;

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int originator_version
        {
            get
            {
                return _originator_version;
            }
            set
            {
                if (_originator_version != value)
                {
                    ReportPropertyChanging("originator_version");
                    _originator_version = StructuralObject.SetValidValue(value, "originator_version");
                    ReportPropertyChanged("originator_version");
                }
            }
        }
        private int _originator_version;

        /// <summary>
        /// The timestamp is also a key part. DateTime equality compares ticks only, so a value at
        /// the same instant with a different Kind counts as equal and the setter skips it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime inserted_date
        {
            get
            {
                return _inserted_date;
            }
            set
            {
                if (_inserted_date != value)
                {
                    ReportPropertyChanging("inserted_date");
                    _inserted_date = StructuralObject.SetValidValue(value, "inserted_date");
                    ReportPropertyChanged("inserted_date");
                }
            }
        }
        private global::System.DateTime _inserted_date;

        #endregion

    }
}
