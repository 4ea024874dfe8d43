/*
 * Represents an UnownedBoxRecord entity as an Entity Framework change-tracked object, keyed by a
 * Guid UniqueId. It records who created it, when, and an optional box serial number.
 * CreateUnownedBoxRecord assigns the four non-nullable values through their setters. Each setter
 * reports to the tracker around the store and calls partial Changing and Changed hooks.
 * BoxSerialNo is the only value the factory leaves out, and it stays null until set.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="UnownedBoxRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UnownedBoxRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new UnownedBoxRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        public static UnownedBoxRecord CreateUnownedBoxRecord(global::System.Guid uniqueId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn)
        {
            UnownedBoxRecord unownedBoxRecord = new UnownedBoxRecord();
            // The key is set first. The remaining setters do not depend on it, so only
            // CreatedByName below can make the factory throw.
            unownedBoxRecord.UniqueId = uniqueId;
            unownedBoxRecord.CreatedById = createdById;
            // A null createdByName fails here: the setter validates with nullable false and throws
            // a ConstraintException, so no record is returned.
            unownedBoxRecord.CreatedByName = createdByName;
            unownedBoxRecord.CreatedOn = createdOn;
            return unownedBoxRecord;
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
                // Only a different Guid passes. The record starts at Guid.Empty, so passing
                // Guid.Empty to the factory skips the key notifications entirely.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    // The field is stored only inside the guard, so _UniqueId and the
                    // notifications always agree.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BoxSerialNo
        {
            get
            {
                return _BoxSerialNo;
            }
            set
            {
                OnBoxSerialNoChanging(value);
                ReportPropertyChanging("BoxSerialNo");
                // Nullable string: null means no serial number was recorded and is stored without
                // error.
                _BoxSerialNo = StructuralObject.SetValidValue(value, true, "BoxSerialNo");
                ReportPropertyChanged("BoxSerialNo");
                OnBoxSerialNoChanged();
            }
        }
        private global::System.String _BoxSerialNo;
        partial void OnBoxSerialNoChanging(global::System.String value);
        partial void OnBoxSerialNoChanged();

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
                OnCreatedByIdChanging(value);
                // This is reported before the store so the tracker can capture the original
                // creator id before it is overwritten.
                ReportPropertyChanging("CreatedById");
                // Int64 cannot be null, and zero or negative values are accepted, since
                // SetValidValue does no range check on it.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();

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
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The false argument makes null invalid, matching IsNullable=false. An empty
                // string still passes, since only null is rejected.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // DateTime is a value type, so no null check applies. Whatever the caller passes,
                // including default(DateTime), is stored unchanged.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        /// <summary>
        /// OnCreatedOnChanging sees the new value while _CreatedOn still holds the previous one, so
        /// an implementation can compare them before the store.
        /// </summary>
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();

        #endregion

    }
}
