/*
 * Maps one row of the StockOutCollect2AbroadCardRecords entity set onto an Entity Framework
 * ObjectContext entity that holds only scalar columns and no navigation properties. Callers build
 * a new instance through the static factory, which fills every non-nullable column, and then set
 * the optional columns directly. Every property setter runs the same sequence: a partial Changing
 * hook, a change-tracker notification, a check through StructuralObject.SetValidValue, the field
 * write, a Changed notification and a partial Changed hook. UniqueId is the entity key, and its
 * setter is the only one that skips the whole sequence when the value does not change.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockOutCollect2AbroadCardRecords")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StockOutCollect2AbroadCardRecords : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new StockOutCollect2AbroadCardRecords object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="collectUniqueId">Initial value of the CollectUniqueId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="parentId">Initial value of the ParentId property.</param>
        /// <param name="recordId">Initial value of the RecordId property.</param>
        /// <param name="transferSignUniqueId">Initial value of the TransferSignUniqueId property.</param>
        /// <param name="typeId">Initial value of the TypeId property.</param>
        public static StockOutCollect2AbroadCardRecords CreateStockOutCollect2AbroadCardRecords(global::System.Guid uniqueId, global::System.Guid collectUniqueId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Byte deletionStateCode, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Guid parentId, global::System.Guid recordId, global::System.Guid transferSignUniqueId, global::System.Byte typeId)
        {
            // The parameterless constructor leaves every field at its type default. The
            // assignments below then go through the public setters, so each one raises the same
            // hooks and notifications that a later assignment would.
            StockOutCollect2AbroadCardRecords stockOutCollect2AbroadCardRecords = new StockOutCollect2AbroadCardRecords();
            stockOutCollect2AbroadCardRecords.UniqueId = uniqueId;
            stockOutCollect2AbroadCardRecords.CollectUniqueId = collectUniqueId;
            stockOutCollect2AbroadCardRecords.CreatedById = createdById;
            // createdByName must not be null. The CreatedByName setter passes false as the
            // nullability flag to SetValidValue, which throws a ConstraintException for null, and
            // the half-built object is then never returned to the caller.
            stockOutCollect2AbroadCardRecords.CreatedByName = createdByName;
            stockOutCollect2AbroadCardRecords.CreatedOn = createdOn;
            stockOutCollect2AbroadCardRecords.DeletionStateCode = deletionStateCode;
            stockOutCollect2AbroadCardRecords.ModifiedById = modifiedById;
            // The same non-null rule applies to modifiedByName.
            stockOutCollect2AbroadCardRecords.ModifiedByName = modifiedByName;
            // parentId is a non-nullable Guid that is converted implicitly to Nullable<Guid>. An
            // object built here therefore always has ParentId set, and only a later assignment of
            // null clears it.
            stockOutCollect2AbroadCardRecords.ParentId = parentId;
            stockOutCollect2AbroadCardRecords.RecordId = recordId;
            stockOutCollect2AbroadCardRecords.TransferSignUniqueId = transferSignUniqueId;
            stockOutCollect2AbroadCardRecords.TypeId = typeId;
            // BusinessNo, DeviceId, ImgUrl, MergeNO, ModifiedOn and RemoveReason are not factory
            // parameters. They stay null until they are set, which matches their IsNullable=true
            // mapping.
            return stockOutCollect2AbroadCardRecords;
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
                // This guard applies only to the entity key. Assigning the value the key already
                // holds returns without any hook or notification, so the change tracker is not
                // touched. Every other setter in this class lacks this check and reports a change
                // even when the value is unchanged.
                if (_UniqueId != value)
                {
                    // The Changing hook runs before the tracker is told and while _UniqueId still
                    // holds the old value, so an implementation can compare the old and new
                    // values.
                    OnUniqueIdChanging(value);
                    // ReportPropertyChanging must come before the field write so the change
                    // tracker can record the original value. If it ran after the assignment, the
                    // new value would be captured as the original.
                    ReportPropertyChanging("UniqueId");
                    // For a Guid, SetValidValue returns the value as given. The call keeps the
                    // same step order as the setters that perform a null check.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    // ReportPropertyChanged runs after the write, so the tracker and
                    // PropertyChanged listeners observe the new value.
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// The key's backing field is written only through UniqueId, so every key change passes
        /// through the guarded notification sequence.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// These are partial hook declarations. C# drops every call to a partial method that no
        /// part of the class gives a body, and the setter then does only the notifications and the
        /// write.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BusinessNo
        {
            get
            {
                return _BusinessNo;
            }
            set
            {
                // There is no equality check here. Setting BusinessNo to its current value still
                // calls both hooks and raises both notifications.
                OnBusinessNoChanging(value);
                ReportPropertyChanging("BusinessNo");
                // Passing true as the nullability flag lets null through, matching IsNullable=true
                // in the mapping. CreatedByName and ModifiedByName pass false instead.
                _BusinessNo = StructuralObject.SetValidValue(value, true, "BusinessNo");
                ReportPropertyChanged("BusinessNo");
                OnBusinessNoChanged();
            }
        }
        private global::System.String _BusinessNo;
        partial void OnBusinessNoChanging(global::System.String value);
        partial void OnBusinessNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid CollectUniqueId
        {
            get
            {
                return _CollectUniqueId;
            }
            set
            {
                // This is a required Guid that the factory supplies. It is not part of the key, so
                // every assignment, including one with an unchanged value, is reported to the
                // tracker.
                OnCollectUniqueIdChanging(value);
                ReportPropertyChanging("CollectUniqueId");
                _CollectUniqueId = StructuralObject.SetValidValue(value, "CollectUniqueId");
                ReportPropertyChanged("CollectUniqueId");
                OnCollectUniqueIdChanged();
            }
        }
        private global::System.Guid _CollectUniqueId;
        partial void OnCollectUniqueIdChanging(global::System.Guid value);
        partial void OnCollectUniqueIdChanged();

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
                // For value types SetValidValue performs no range check, so any Int64 is stored as
                // given, including zero or a negative number.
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
                // false marks CreatedByName as required. A null value throws inside SetValidValue
                // after ReportPropertyChanging has already run but before the field is written.
                // _CreatedByName keeps its previous value, and neither the Changed notification
                // nor the Changed hook fires.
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
                // The DateTime is stored exactly as given, with its Kind untouched, and no
                // conversion to or from UTC happens here.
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
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // This is a Byte column, so its values range from 0 to 255, and nothing in this
                // class limits them further.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DeviceId
        {
            get
            {
                return _DeviceId;
            }
            set
            {
                OnDeviceIdChanging(value);
                ReportPropertyChanging("DeviceId");
                // This is an optional string. Null passes SetValidValue and is stored as it is.
                _DeviceId = StructuralObject.SetValidValue(value, true, "DeviceId");
                ReportPropertyChanged("DeviceId");
                OnDeviceIdChanged();
            }
        }
        private global::System.String _DeviceId;
        partial void OnDeviceIdChanging(global::System.String value);
        partial void OnDeviceIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ImgUrl
        {
            get
            {
                return _ImgUrl;
            }
            set
            {
                OnImgUrlChanging(value);
                ReportPropertyChanging("ImgUrl");
                _ImgUrl = StructuralObject.SetValidValue(value, true, "ImgUrl");
                ReportPropertyChanged("ImgUrl");
                OnImgUrlChanged();
            }
        }
        private global::System.String _ImgUrl;
        partial void OnImgUrlChanging(global::System.String value);
        partial void OnImgUrlChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MergeNO
        {
            get
            {
                return _MergeNO;
            }
            set
            {
                OnMergeNOChanging(value);
                ReportPropertyChanging("MergeNO");
                _MergeNO = StructuralObject.SetValidValue(value, true, "MergeNO");
                ReportPropertyChanged("MergeNO");
                OnMergeNOChanged();
            }
        }
        private global::System.String _MergeNO;
        partial void OnMergeNOChanging(global::System.String value);
        partial void OnMergeNOChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                // The factory requires an Int64 here even for a new record, so creation always
                // sets both the creator id and the modifier id.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // This is required like CreatedByName: null throws and leaves _ModifiedByName
                // unchanged.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // null is valid here and is the value the factory leaves. A freshly created record
                // can therefore carry ModifiedById and ModifiedByName with no ModifiedOn.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                OnParentIdChanging(value);
                ReportPropertyChanging("ParentId");
                // ParentId is nullable here, although the factory always supplies a Guid, and
                // assigning null afterwards is accepted.
                _ParentId = StructuralObject.SetValidValue(value, "ParentId");
                ReportPropertyChanged("ParentId");
                OnParentIdChanged();
            }
        }
        private Nullable<global::System.Guid> _ParentId;
        partial void OnParentIdChanging(Nullable<global::System.Guid> value);
        partial void OnParentIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RecordId
        {
            get
            {
                return _RecordId;
            }
            set
            {
                OnRecordIdChanging(value);
                ReportPropertyChanging("RecordId");
                // RecordId is a required Guid separate from the UniqueId key, and its setter
                // reports every assignment, even one with an unchanged value.
                _RecordId = StructuralObject.SetValidValue(value, "RecordId");
                ReportPropertyChanged("RecordId");
                OnRecordIdChanged();
            }
        }
        private global::System.Guid _RecordId;
        partial void OnRecordIdChanging(global::System.Guid value);
        partial void OnRecordIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RemoveReason
        {
            get
            {
                return _RemoveReason;
            }
            set
            {
                OnRemoveReasonChanging(value);
                ReportPropertyChanging("RemoveReason");
                // This optional string is left null by the factory.
                _RemoveReason = StructuralObject.SetValidValue(value, true, "RemoveReason");
                ReportPropertyChanged("RemoveReason");
                OnRemoveReasonChanged();
            }
        }
        private global::System.String _RemoveReason;
        partial void OnRemoveReasonChanging(global::System.String value);
        partial void OnRemoveReasonChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid TransferSignUniqueId
        {
            get
            {
                return _TransferSignUniqueId;
            }
            set
            {
                OnTransferSignUniqueIdChanging(value);
                ReportPropertyChanging("TransferSignUniqueId");
                // This is a required Guid that is supplied through the factory.
                _TransferSignUniqueId = StructuralObject.SetValidValue(value, "TransferSignUniqueId");
                ReportPropertyChanged("TransferSignUniqueId");
                OnTransferSignUniqueIdChanged();
            }
        }
        private global::System.Guid _TransferSignUniqueId;
        partial void OnTransferSignUniqueIdChanging(global::System.Guid value);
        partial void OnTransferSignUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                OnTypeIdChanging(value);
                ReportPropertyChanging("TypeId");
                // This Byte column is stored as given within 0 to 255, and this class does not
                // interpret its values.
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                ReportPropertyChanged("TypeId");
                OnTypeIdChanged();
            }
        }
        private global::System.Byte _TypeId;
        partial void OnTypeIdChanging(global::System.Byte value);
        partial void OnTypeIdChanged();

        #endregion

    }
}
