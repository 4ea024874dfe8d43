/*
 * Defines an Entity Framework entity object whose scalar properties each keep their value in a
 * private field, behind a setter that reports every assignment to the framework's change tracker.
 * Every setter follows the same order: a partial Changing hook, ReportPropertyChanging, a
 * validating write through StructuralObject.SetValidValue, ReportPropertyChanged, and then a
 * partial Changed hook. CreateTransferSignRecord fills every property the model marks
 * non-nullable. It leaves the seven nullable ones at null, so callers set those afterwards if they
 * need them. UniqueId is the entity key, and its setter is the only one that skips all of this
 * work when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransferSignRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TransferSignRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TransferSignRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="businessEnumValue">Initial value of the BusinessEnumValue property.</param>
        /// <param name="businessUniqueId">Initial value of the BusinessUniqueId property.</param>
        /// <param name="carTypeEnumValue">Initial value of the CarTypeEnumValue property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="isAloneCreated">Initial value of the IsAloneCreated property.</param>
        /// <param name="isShare">Initial value of the IsShare property.</param>
        /// <param name="lastModifiedById">Initial value of the LastModifiedById property.</param>
        /// <param name="signStorageId">Initial value of the SignStorageId property.</param>
        /// <param name="signWarehouseId">Initial value of the SignWarehouseId property.</param>
        /// <param name="statusEnumValue">Initial value of the StatusEnumValue property.</param>
        public static TransferSignRecord CreateTransferSignRecord(global::System.Guid uniqueId, global::System.Byte businessEnumValue, global::System.Guid businessUniqueId, global::System.Byte carTypeEnumValue, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Boolean deletionStateCode, global::System.Boolean isAloneCreated, global::System.Boolean isShare, global::System.Int64 lastModifiedById, global::System.Int64 signStorageId, global::System.Int32 signWarehouseId, global::System.Byte statusEnumValue)
        {
            // The new object starts with every field at its type default until the assignments
            // below run. Each assignment goes through the property setter rather than the field,
            // so every argument is validated and reported to the change tracker in the order
            // listed.
            TransferSignRecord transferSignRecord = new TransferSignRecord();
            transferSignRecord.UniqueId = uniqueId;
            transferSignRecord.BusinessEnumValue = businessEnumValue;
            transferSignRecord.BusinessUniqueId = businessUniqueId;
            transferSignRecord.CarTypeEnumValue = carTypeEnumValue;
            transferSignRecord.CreatedById = createdById;
            // createdByName must not be null. The CreatedByName setter validates with nulls
            // disallowed, so a null argument makes the factory throw here, and the properties
            // after this line are never assigned.
            transferSignRecord.CreatedByName = createdByName;
            transferSignRecord.CreatedOn = createdOn;
            transferSignRecord.DeletionStateCode = deletionStateCode;
            transferSignRecord.IsAloneCreated = isAloneCreated;
            transferSignRecord.IsShare = isShare;
            // Only the id of the last modifier is required by the factory. LastModifiedByName and
            // LastModifiedOn are nullable and are not set here, so on a new record they stay null
            // while LastModifiedById holds whatever the caller passed.
            transferSignRecord.LastModifiedById = lastModifiedById;
            transferSignRecord.SignStorageId = signStorageId;
            transferSignRecord.SignWarehouseId = signWarehouseId;
            transferSignRecord.StatusEnumValue = statusEnumValue;
            return transferSignRecord;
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
            // UniqueId is marked EntityKeyProperty=true, so it is the value the context uses to
            // identify this row.
            set
            {
                // Only this key setter compares before writing. Assigning the current value again
                // returns without calling the hooks or raising notifications, while every other
                // setter in this class reports each assignment even when the value is unchanged.
                if (_UniqueId != value)
                {
                    // The Changing hook receives the incoming value while _UniqueId still holds
                    // the old one. The Changed hook runs only after the field and both
                    // notifications are done.
                    OnUniqueIdChanging(value);
                    // ReportPropertyChanging must come before the field is written so the tracker
                    // can capture the old value. For an entity already tracked by a context, the
                    // framework rejects a change to a key property at this call.
                    ReportPropertyChanging("UniqueId");
                    // For a non-nullable value type, SetValidValue returns the value as given.
                    // Using it keeps every property on the same validating path.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    // ReportPropertyChanged lets the tracker record the new value and raises the
                    // PropertyChanged notification that data-bound consumers listen to.
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field that is read by the getter and written only by the setter, so every change
        /// passes through the notification sequence above.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Partial hook declarations. When a partial method has no body, a call to it does nothing,
        /// so these hooks cost nothing unless implemented.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte BusinessEnumValue
        {
            get
            {
                return _BusinessEnumValue;
            }
            set
            {
                // There is no equality check here, unlike the key. Assigning the same byte again
                // still runs both hooks and both notifications.
                OnBusinessEnumValueChanging(value);
                ReportPropertyChanging("BusinessEnumValue");
                // The value is a byte, so only 0 through 255 can be stored. Nothing in this class
                // restricts it further.
                _BusinessEnumValue = StructuralObject.SetValidValue(value, "BusinessEnumValue");
                ReportPropertyChanged("BusinessEnumValue");
                OnBusinessEnumValueChanged();
            }
        }
        private global::System.Byte _BusinessEnumValue;
        partial void OnBusinessEnumValueChanging(global::System.Byte value);
        partial void OnBusinessEnumValueChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BusinessOrderNo
        {
            get
            {
                return _BusinessOrderNo;
            }
            set
            {
                OnBusinessOrderNoChanging(value);
                ReportPropertyChanging("BusinessOrderNo");
                // BusinessOrderNo is nullable. The true argument lets SetValidValue accept null,
                // and a record built by the factory leaves it null.
                _BusinessOrderNo = StructuralObject.SetValidValue(value, true, "BusinessOrderNo");
                ReportPropertyChanged("BusinessOrderNo");
                OnBusinessOrderNoChanged();
            }
        }
        private global::System.String _BusinessOrderNo;
        partial void OnBusinessOrderNoChanging(global::System.String value);
        partial void OnBusinessOrderNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid BusinessUniqueId
        {
            get
            {
                return _BusinessUniqueId;
            }
            set
            {
                OnBusinessUniqueIdChanging(value);
                ReportPropertyChanging("BusinessUniqueId");
                // BusinessUniqueId is a required Guid that the factory always sets. It is not part
                // of the key, so it can be changed after the entity is tracked, unlike UniqueId.
                _BusinessUniqueId = StructuralObject.SetValidValue(value, "BusinessUniqueId");
                ReportPropertyChanged("BusinessUniqueId");
                OnBusinessUniqueIdChanged();
            }
        }
        private global::System.Guid _BusinessUniqueId;
        partial void OnBusinessUniqueIdChanging(global::System.Guid value);
        partial void OnBusinessUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte CarTypeEnumValue
        {
            get
            {
                return _CarTypeEnumValue;
            }
            set
            {
                OnCarTypeEnumValueChanging(value);
                ReportPropertyChanging("CarTypeEnumValue");
                // CarTypeEnumValue is stored as a byte, like BusinessEnumValue and
                // StatusEnumValue, so it too is limited to 0 through 255.
                _CarTypeEnumValue = StructuralObject.SetValidValue(value, "CarTypeEnumValue");
                ReportPropertyChanged("CarTypeEnumValue");
                OnCarTypeEnumValueChanged();
            }
        }
        private global::System.Byte _CarTypeEnumValue;
        partial void OnCarTypeEnumValueChanging(global::System.Byte value);
        partial void OnCarTypeEnumValueChanged();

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
                ReportPropertyChanging("CreatedById");
                // The creator id is an Int64. SignWarehouseId and TargetWarehouseId are Int32, so
                // these identifier columns do not share one width.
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
                // The false argument makes SetValidValue throw on null. That happens after the
                // Changing hook and ReportPropertyChanging have already run, but before the field
                // is written and before ReportPropertyChanged is reached.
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
                // CreatedOn is a non-nullable DateTime and is stored exactly as given, with no
                // conversion of its Kind. A record not built by the factory holds
                // DateTime.MinValue until it is set.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // DeletionStateCode is stored as a non-nullable Boolean, so it can only be true or
                // false. The factory always assigns it from its deletionStateCode argument.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Boolean _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Boolean value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsAloneCreated
        {
            get
            {
                return _IsAloneCreated;
            }
            set
            {
                OnIsAloneCreatedChanging(value);
                ReportPropertyChanging("IsAloneCreated");
                // IsAloneCreated and IsShare are both required Booleans that the factory always
                // assigns. Each setter reports every assignment, including one that repeats the
                // current value.
                _IsAloneCreated = StructuralObject.SetValidValue(value, "IsAloneCreated");
                ReportPropertyChanged("IsAloneCreated");
                OnIsAloneCreatedChanged();
            }
        }
        private global::System.Boolean _IsAloneCreated;
        partial void OnIsAloneCreatedChanging(global::System.Boolean value);
        partial void OnIsAloneCreatedChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsShare
        {
            get
            {
                return _IsShare;
            }
            set
            {
                OnIsShareChanging(value);
                ReportPropertyChanging("IsShare");
                _IsShare = StructuralObject.SetValidValue(value, "IsShare");
                ReportPropertyChanged("IsShare");
                OnIsShareChanged();
            }
        }
        private global::System.Boolean _IsShare;
        partial void OnIsShareChanging(global::System.Boolean value);
        partial void OnIsShareChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 LastModifiedById
        {
            get
            {
                return _LastModifiedById;
            }
            set
            {
                OnLastModifiedByIdChanging(value);
                ReportPropertyChanging("LastModifiedById");
                // LastModifiedById is required even on a record that has never been modified. Its
                // companion name and time properties may remain null.
                _LastModifiedById = StructuralObject.SetValidValue(value, "LastModifiedById");
                ReportPropertyChanged("LastModifiedById");
                OnLastModifiedByIdChanged();
            }
        }
        private global::System.Int64 _LastModifiedById;
        partial void OnLastModifiedByIdChanging(global::System.Int64 value);
        partial void OnLastModifiedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LastModifiedByName
        {
            get
            {
                return _LastModifiedByName;
            }
            set
            {
                OnLastModifiedByNameChanging(value);
                ReportPropertyChanging("LastModifiedByName");
                // The true argument allows null here, while CreatedByName passes false. A null
                // modifier name is therefore accepted and kept as null.
                _LastModifiedByName = StructuralObject.SetValidValue(value, true, "LastModifiedByName");
                ReportPropertyChanged("LastModifiedByName");
                OnLastModifiedByNameChanged();
            }
        }
        private global::System.String _LastModifiedByName;
        partial void OnLastModifiedByNameChanging(global::System.String value);
        partial void OnLastModifiedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastModifiedOn
        {
            get
            {
                return _LastModifiedOn;
            }
            set
            {
                OnLastModifiedOnChanging(value);
                ReportPropertyChanging("LastModifiedOn");
                // A null LastModifiedOn passes through SetValidValue unchanged. A non-null time is
                // stored as given.
                _LastModifiedOn = StructuralObject.SetValidValue(value, "LastModifiedOn");
                ReportPropertyChanged("LastModifiedOn");
                OnLastModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastModifiedOn;
        partial void OnLastModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnLastModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> MappingCollectUniqueId
        {
            get
            {
                return _MappingCollectUniqueId;
            }
            set
            {
                OnMappingCollectUniqueIdChanging(value);
                ReportPropertyChanging("MappingCollectUniqueId");
                // MappingCollectUniqueId is an optional Guid. Null is kept as null rather than
                // becoming an empty Guid, so "not set" stays distinct from any assigned value.
                _MappingCollectUniqueId = StructuralObject.SetValidValue(value, "MappingCollectUniqueId");
                ReportPropertyChanged("MappingCollectUniqueId");
                OnMappingCollectUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _MappingCollectUniqueId;
        partial void OnMappingCollectUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void OnMappingCollectUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> MergeParentUniqueId
        {
            get
            {
                return _MergeParentUniqueId;
            }
            set
            {
                OnMergeParentUniqueIdChanging(value);
                ReportPropertyChanging("MergeParentUniqueId");
                // MergeParentUniqueId is another optional Guid that follows the same nullable
                // pattern. The factory never sets it.
                _MergeParentUniqueId = StructuralObject.SetValidValue(value, "MergeParentUniqueId");
                ReportPropertyChanged("MergeParentUniqueId");
                OnMergeParentUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _MergeParentUniqueId;
        partial void OnMergeParentUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void OnMergeParentUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 SignStorageId
        {
            get
            {
                return _SignStorageId;
            }
            set
            {
                OnSignStorageIdChanging(value);
                ReportPropertyChanging("SignStorageId");
                // SignStorageId is Int64, so values above 2,147,483,647 fit here, but they would
                // not fit SignWarehouseId, which is Int32.
                _SignStorageId = StructuralObject.SetValidValue(value, "SignStorageId");
                ReportPropertyChanged("SignStorageId");
                OnSignStorageIdChanged();
            }
        }
        private global::System.Int64 _SignStorageId;
        partial void OnSignStorageIdChanging(global::System.Int64 value);
        partial void OnSignStorageIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SignWarehouseId
        {
            get
            {
                return _SignWarehouseId;
            }
            set
            {
                OnSignWarehouseIdChanging(value);
                ReportPropertyChanging("SignWarehouseId");
                _SignWarehouseId = StructuralObject.SetValidValue(value, "SignWarehouseId");
                ReportPropertyChanged("SignWarehouseId");
                OnSignWarehouseIdChanged();
            }
        }
        private global::System.Int32 _SignWarehouseId;
        partial void OnSignWarehouseIdChanging(global::System.Int32 value);
        partial void OnSignWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte StatusEnumValue
        {
            get
            {
                return _StatusEnumValue;
            }
            set
            {
                OnStatusEnumValueChanging(value);
                ReportPropertyChanging("StatusEnumValue");
                // StatusEnumValue is a required byte that the factory sets from statusEnumValue.
                // Like the other setters, this one raises change notifications even when the
                // status is unchanged.
                _StatusEnumValue = StructuralObject.SetValidValue(value, "StatusEnumValue");
                ReportPropertyChanged("StatusEnumValue");
                OnStatusEnumValueChanged();
            }
        }
        private global::System.Byte _StatusEnumValue;
        partial void OnStatusEnumValueChanging(global::System.Byte value);
        partial void OnStatusEnumValueChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> TargetStorageId
        {
            get
            {
                return _TargetStorageId;
            }
            set
            {
                OnTargetStorageIdChanging(value);
                ReportPropertyChanging("TargetStorageId");
                // TargetStorageId is an optional Int64, while SignStorageId is required. Null
                // stays null instead of being stored as 0, so an unset target can be told apart
                // from a target id of zero.
                _TargetStorageId = StructuralObject.SetValidValue(value, "TargetStorageId");
                ReportPropertyChanged("TargetStorageId");
                OnTargetStorageIdChanged();
            }
        }
        private Nullable<global::System.Int64> _TargetStorageId;
        partial void OnTargetStorageIdChanging(Nullable<global::System.Int64> value);
        partial void OnTargetStorageIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TargetWarehouseId
        {
            get
            {
                return _TargetWarehouseId;
            }
            set
            {
                OnTargetWarehouseIdChanging(value);
                ReportPropertyChanging("TargetWarehouseId");
                // TargetWarehouseId is an optional Int32, matching the width of SignWarehouseId.
                // The factory leaves it null.
                _TargetWarehouseId = StructuralObject.SetValidValue(value, "TargetWarehouseId");
                ReportPropertyChanged("TargetWarehouseId");
                OnTargetWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int32> _TargetWarehouseId;
        partial void OnTargetWarehouseIdChanging(Nullable<global::System.Int32> value);
        partial void OnTargetWarehouseIdChanged();

        #endregion

    }
}
