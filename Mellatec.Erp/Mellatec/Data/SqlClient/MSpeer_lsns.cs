/*
 * Represents one MSpeer_lsns entity as an Entity Framework EntityObject: an integer key, three
 * required originator strings, and several optional version, id, timestamp and binary members. The
 * static factory sets exactly the non-nullable members, so an instance it returns already meets
 * the model's required-field rules, and the nullable members stay null until assigned. Each setter
 * wraps the field write in ReportPropertyChanging and then ReportPropertyChanged, so the object
 * context sees the old and the new value in that order. Before the field is written,
 * StructuralObject.SetValidValue enforces the nullability that the attribute declares.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// Maps the MSpeer_lsns entity of the PelbeRex_DevelopeModel model, keyed on id alone.
    /// IsReference=true makes the data contract serializer write an instance shared across a graph
    /// once and refer back to it, instead of copying it.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="MSpeer_lsns")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MSpeer_lsns : EntityObject
    {
        /// <summary>
        /// Sets only the required members, each through its property setter. A null originator,
        /// originator_db or originator_publication therefore throws a ConstraintException here
        /// rather than when the entity is saved. Because _id starts at 0, passing id 0 skips the id
        /// setter's body and raises no change notifications for it.
        /// </summary>
        public static MSpeer_lsns CreateMSpeer_lsns(int id, string originator, string originator_db, string originator_publication)
        {
            MSpeer_lsns mSpeer_lsns = new MSpeer_lsns();
            mSpeer_lsns.id = id;
            mSpeer_lsns.originator = originator;
            mSpeer_lsns.originator_db = originator_db;
            mSpeer_lsns.originator_publication = originator_publication;
            return mSpeer_lsns;
        }

        #region Primitive Properties
        /// <summary>
        /// The setter reports a change only when the value differs, so reassigning the current key
        /// does nothing. A real change goes through ReportPropertyChanging, which the object
        /// context rejects for a key member of an attached entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value, "id");
                    ReportPropertyChanged("id");
                }
            }
        }
        private int _id;

        /// <summary>
        /// Unlike the key, this setter has no equality guard. Assigning the value it already holds
        /// still fires both notifications and can mark the property as modified.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> last_updated
        {
            get
            {
                return _last_updated;
            }
            set
            {
                ReportPropertyChanging("last_updated");
                _last_updated = StructuralObject.SetValidValue(value, "last_updated");
                ReportPropertyChanged("last_updated");
            }
        }
        private Nullable<global::System.DateTime> _last_updated;

        /// <summary>
        /// SetValidValue with false rejects null with a ConstraintException. That happens after
        /// ReportPropertyChanging but before the assignment, so the field keeps its old value and
        /// ReportPropertyChanged is never raised.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string originator
        {
            get
            {
                return _originator;
            }
            set
            {
                ReportPropertyChanging("originator");
                _originator = StructuralObject.SetValidValue(value, false, "originator");
                ReportPropertyChanged("originator");
            }
        }
        private string _originator;

        /// <summary>
        /// Follows the same null rule as originator, and the factory also requires it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string originator_db
        {
            get
            {
                return _originator_db;
            }
            set
            {
                ReportPropertyChanging("originator_db");
                _originator_db = StructuralObject.SetValidValue(value, false, "originator_db");
                ReportPropertyChanged("originator_db");
            }
        }
        private string _originator_db;

        /// <summary>
        /// Required like the other originator strings. The optional originator_publication_id below
        /// is a separate value, and nothing in this class keeps the two in step.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string originator_publication
        {
            get
            {
                return _originator_publication;
            }
            set
            {
                ReportPropertyChanging("originator_publication");
                _originator_publication = StructuralObject.SetValidValue(value, false, "originator_publication");
                ReportPropertyChanged("originator_publication");
            }
        }
        private string _originator_publication;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> originator_publication_id
        {
            get
            {
                return _originator_publication_id;
            }
            set
            {
                ReportPropertyChanging("originator_publication_id");
                _originator_publication_id = StructuralObject.SetValidValue(value, "originator_publication_id");
                ReportPropertyChanged("originator_publication_id");
            }
        }
        private Nullable<int> _originator_publication_id;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> originator_db_version
        {
            get
            {
                return _originator_db_version;
            }
            set
            {
                ReportPropertyChanging("originator_db_version");
                _originator_db_version = StructuralObject.SetValidValue(value, "originator_db_version");
                ReportPropertyChanged("originator_db_version");
            }
        }
        private Nullable<int> _originator_db_version;

        /// <summary>
        /// Unlike the other properties, the getter reads through StructuralObject.GetValidValue
        /// instead of returning the field directly. The setter passes true, so null is accepted and
        /// stored as null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] originator_lsn
        {
            get
            {
                return StructuralObject.GetValidValue(_originator_lsn);
            }
            set
            {
                ReportPropertyChanging("originator_lsn");
                _originator_lsn = StructuralObject.SetValidValue(value, true, "originator_lsn");
                ReportPropertyChanged("originator_lsn");
            }
        }
        private byte[] _originator_lsn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> originator_version
        {
            get
            {
                return _originator_version;
            }
            set
            {
                ReportPropertyChanging("originator_version");
                _originator_version = StructuralObject.SetValidValue(value, "originator_version");
                ReportPropertyChanged("originator_version");
            }
        }
        private Nullable<int> _originator_version;

        /// <summary>
        /// Nullable and outside the key here, whereas MSpeer_originatorid_history makes a property
        /// of this name a required key part.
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

        #endregion

    }
}
