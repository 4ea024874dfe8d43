/*
 * Defines an Entity Framework entity object keyed by a Guid, UniqueId. It carries audit, check,
 * creation and modification stamps, a warehouse and a type id, a serial number, a remark, an image
 * URL, a currency code, and nullable decimal measurements with a second Last-prefixed set beside
 * them. CreateSerialBasicInfoSetting fills every property whose column is non-nullable, plus
 * ImageUrl, through the setters, so each partial hook and change notification runs. Every setter
 * follows the same sequence: changing hook, ReportPropertyChanging, validated write via
 * StructuralObject.SetValidValue, ReportPropertyChanged, changed hook. Only the key setter skips
 * equal values; every other setter reports a change even when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="SerialBasicInfoSetting")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SerialBasicInfoSetting : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new SerialBasicInfoSetting object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="auditStatuId">Initial value of the AuditStatuId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="imageUrl">Initial value of the ImageUrl property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="typeId">Initial value of the TypeId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static SerialBasicInfoSetting CreateSerialBasicInfoSetting(global::System.Guid uniqueId, global::System.Byte auditStatuId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Byte deletionStateCode, global::System.String imageUrl, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Byte typeId, global::System.Int32 warehouseId)
        {
            // The instance is filled through its setters rather than its fields, so every
            // OnXChanging and OnXChanged hook implemented elsewhere in the class runs during
            // construction, in the order of the assignments below.
            SerialBasicInfoSetting serialBasicInfoSetting = new SerialBasicInfoSetting();
            // The key is assigned first. If uniqueId equals the new instance's default value, the
            // key setter's guard skips it and no hook or notification runs for the key.
            serialBasicInfoSetting.UniqueId = uniqueId;
            serialBasicInfoSetting.AuditStatuId = auditStatuId;
            serialBasicInfoSetting.CreatedById = createdById;
            // SetValidValue is called with false for CreatedByName, so a null createdByName throws
            // ConstraintException here. By then the first three properties are already set, and
            // the half-filled instance is never returned.
            serialBasicInfoSetting.CreatedByName = createdByName;
            serialBasicInfoSetting.CreatedOn = createdOn;
            serialBasicInfoSetting.DeletionStateCode = deletionStateCode;
            // ImageUrl is a required argument of the factory, yet its column is nullable, so a
            // null imageUrl is accepted here without error.
            serialBasicInfoSetting.ImageUrl = imageUrl;
            serialBasicInfoSetting.ModifiedById = modifiedById;
            // ModifiedByName is the second non-nullable string; a null here throws like
            // CreatedByName, after eight properties have already been assigned.
            serialBasicInfoSetting.ModifiedByName = modifiedByName;
            serialBasicInfoSetting.ModifiedOn = modifiedOn;
            serialBasicInfoSetting.TypeId = typeId;
            serialBasicInfoSetting.WarehouseId = warehouseId;
            // Nullable members such as AuditedById, Height and SerialNo stay null because the
            // factory never sets them.
            return serialBasicInfoSetting;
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
                // Only the key setter compares before writing, so assigning the value it already
                // holds returns without hooks or notifications. A different value reaches
                // ReportPropertyChanging, where the change tracker refuses key edits on an entity
                // it already tracks and did not just add.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// This is the backing field for the key; it keeps the Guid default until the factory or a
        /// caller sets it.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// These partial hooks have no body here; if no other part of the class implements them,
        /// the calls in the setter do nothing.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte AuditStatuId
        {
            get
            {
                return _AuditStatuId;
            }
            set
            {
                // AuditStatuId has no equality guard, so writing the same byte again still runs
                // both hooks and both notifications, which the change tracker can record as a
                // modification.
                OnAuditStatuIdChanging(value);
                ReportPropertyChanging("AuditStatuId");
                _AuditStatuId = StructuralObject.SetValidValue(value, "AuditStatuId");
                ReportPropertyChanged("AuditStatuId");
                OnAuditStatuIdChanged();
            }
        }
        private global::System.Byte _AuditStatuId;
        partial void OnAuditStatuIdChanging(global::System.Byte value);
        partial void OnAuditStatuIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> AuditedById
        {
            get
            {
                return _AuditedById;
            }
            set
            {
                // AuditedById is a nullable long; SetValidValue passes null through, so clearing
                // the auditor id is an ordinary assignment.
                OnAuditedByIdChanging(value);
                ReportPropertyChanging("AuditedById");
                _AuditedById = StructuralObject.SetValidValue(value, "AuditedById");
                ReportPropertyChanged("AuditedById");
                OnAuditedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _AuditedById;
        partial void OnAuditedByIdChanging(Nullable<global::System.Int64> value);
        partial void OnAuditedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AuditedByName
        {
            get
            {
                return _AuditedByName;
            }
            set
            {
                OnAuditedByNameChanging(value);
                ReportPropertyChanging("AuditedByName");
                // The true argument tells SetValidValue that null is allowed for AuditedByName.
                // With false, as on CreatedByName, a null would throw ConstraintException before
                // the field changed.
                _AuditedByName = StructuralObject.SetValidValue(value, true, "AuditedByName");
                ReportPropertyChanged("AuditedByName");
                OnAuditedByNameChanged();
            }
        }
        private global::System.String _AuditedByName;
        partial void OnAuditedByNameChanging(global::System.String value);
        partial void OnAuditedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AuditedOn
        {
            get
            {
                return _AuditedOn;
            }
            set
            {
                OnAuditedOnChanging(value);
                ReportPropertyChanging("AuditedOn");
                // AuditedOn is a nullable DateTime. Nothing in this class keeps it in step with
                // AuditedById or AuditedByName; each of the three is written independently.
                _AuditedOn = StructuralObject.SetValidValue(value, "AuditedOn");
                ReportPropertyChanged("AuditedOn");
                OnAuditedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _AuditedOn;
        partial void OnAuditedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnAuditedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CheckedById
        {
            get
            {
                return _CheckedById;
            }
            set
            {
                // CheckedById, CheckedByName and CheckedOn mirror the three audit members in type
                // and nullability, and are likewise set one at a time.
                OnCheckedByIdChanging(value);
                ReportPropertyChanging("CheckedById");
                _CheckedById = StructuralObject.SetValidValue(value, "CheckedById");
                ReportPropertyChanged("CheckedById");
                OnCheckedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CheckedById;
        partial void OnCheckedByIdChanging(Nullable<global::System.Int64> value);
        partial void OnCheckedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CheckedByName
        {
            get
            {
                return _CheckedByName;
            }
            set
            {
                OnCheckedByNameChanging(value);
                ReportPropertyChanging("CheckedByName");
                // OnCheckedByNameChanging receives the incoming value before
                // ReportPropertyChanging, so a hook implementation sees both the old field and the
                // new value.
                _CheckedByName = StructuralObject.SetValidValue(value, true, "CheckedByName");
                ReportPropertyChanged("CheckedByName");
                OnCheckedByNameChanged();
            }
        }
        private global::System.String _CheckedByName;
        partial void OnCheckedByNameChanging(global::System.String value);
        partial void OnCheckedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CheckedOn
        {
            get
            {
                return _CheckedOn;
            }
            set
            {
                OnCheckedOnChanging(value);
                ReportPropertyChanging("CheckedOn");
                // CheckedOn accepts null, which is also its value on every instance made by the
                // factory.
                _CheckedOn = StructuralObject.SetValidValue(value, "CheckedOn");
                ReportPropertyChanged("CheckedOn");
                OnCheckedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CheckedOn;
        partial void OnCheckedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCheckedOnChanged();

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
                // CreatedById is a non-nullable long; the factory always sets it, and a
                // default-constructed instance keeps the type default until something assigns it.
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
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
                // Passing false makes null invalid: SetValidValue throws ConstraintException and
                // the field keeps its previous value. ReportPropertyChanging has already run by
                // then, so listeners saw a changing notice with no matching changed notice.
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
                // CreatedOn is stored as given; this class applies no time-zone conversion to it.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                OnCurrencyCodeChanging(value);
                ReportPropertyChanging("CurrencyCode");
                // CurrencyCode is a nullable string with no length or format check in this class;
                // any limit on it has to come from outside this class.
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
                OnCurrencyCodeChanged();
            }
        }
        private global::System.String _CurrencyCode;
        partial void OnCurrencyCodeChanging(global::System.String value);
        partial void OnCurrencyCodeChanged();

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
                // DeletionStateCode is a required byte without a guard, so setting it to its
                // current value still raises both notifications.
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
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
        public Nullable<global::System.Decimal> Height
        {
            get
            {
                return _Height;
            }
            set
            {
                // Height, Length, Width, Weight and Volume are independent nullable decimals.
                // Nothing here derives Volume from the three dimensions, so each one must be
                // assigned explicitly to hold a value.
                OnHeightChanging(value);
                ReportPropertyChanging("Height");
                _Height = StructuralObject.SetValidValue(value, "Height");
                ReportPropertyChanged("Height");
                OnHeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _Height;
        partial void OnHeightChanging(Nullable<global::System.Decimal> value);
        partial void OnHeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ImageUrl
        {
            get
            {
                return _ImageUrl;
            }
            set
            {
                OnImageUrlChanging(value);
                ReportPropertyChanging("ImageUrl");
                // ImageUrl accepts null here, even though the factory demands an argument for it.
                _ImageUrl = StructuralObject.SetValidValue(value, true, "ImageUrl");
                ReportPropertyChanged("ImageUrl");
                OnImageUrlChanged();
            }
        }
        private global::System.String _ImageUrl;
        partial void OnImageUrlChanging(global::System.String value);
        partial void OnImageUrlChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> InterFreightAmount
        {
            get
            {
                return _InterFreightAmount;
            }
            set
            {
                OnInterFreightAmountChanging(value);
                ReportPropertyChanging("InterFreightAmount");
                // InterFreightAmount is a nullable decimal with no range check in this class, so a
                // negative amount is stored as given.
                _InterFreightAmount = StructuralObject.SetValidValue(value, "InterFreightAmount");
                ReportPropertyChanged("InterFreightAmount");
                OnInterFreightAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _InterFreightAmount;
        partial void OnInterFreightAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnInterFreightAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LastHeight
        {
            get
            {
                return _LastHeight;
            }
            set
            {
                OnLastHeightChanging(value);
                ReportPropertyChanging("LastHeight");
                // Each Last-prefixed property has its own backing field and setter. Writing Height
                // never touches LastHeight, so any copying between the pairs happens outside this
                // class.
                _LastHeight = StructuralObject.SetValidValue(value, "LastHeight");
                ReportPropertyChanged("LastHeight");
                OnLastHeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _LastHeight;
        partial void OnLastHeightChanging(Nullable<global::System.Decimal> value);
        partial void OnLastHeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LastInterFreightAmount
        {
            get
            {
                return _LastInterFreightAmount;
            }
            set
            {
                OnLastInterFreightAmountChanging(value);
                ReportPropertyChanging("LastInterFreightAmount");
                // LastInterFreightAmount pairs by name with InterFreightAmount but is validated
                // and notified on its own.
                _LastInterFreightAmount = StructuralObject.SetValidValue(value, "LastInterFreightAmount");
                ReportPropertyChanged("LastInterFreightAmount");
                OnLastInterFreightAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _LastInterFreightAmount;
        partial void OnLastInterFreightAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnLastInterFreightAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LastLength
        {
            get
            {
                return _LastLength;
            }
            set
            {
                OnLastLengthChanging(value);
                ReportPropertyChanging("LastLength");
                // LastLength pairs by name with Length; like the other Last values, it stays null
                // until something assigns it.
                _LastLength = StructuralObject.SetValidValue(value, "LastLength");
                ReportPropertyChanged("LastLength");
                OnLastLengthChanged();
            }
        }
        private Nullable<global::System.Decimal> _LastLength;
        partial void OnLastLengthChanging(Nullable<global::System.Decimal> value);
        partial void OnLastLengthChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LastVolume
        {
            get
            {
                return _LastVolume;
            }
            set
            {
                OnLastVolumeChanging(value);
                ReportPropertyChanging("LastVolume");
                // LastVolume, like Volume, is stored directly and never computed from the Last
                // dimensions.
                _LastVolume = StructuralObject.SetValidValue(value, "LastVolume");
                ReportPropertyChanged("LastVolume");
                OnLastVolumeChanged();
            }
        }
        private Nullable<global::System.Decimal> _LastVolume;
        partial void OnLastVolumeChanging(Nullable<global::System.Decimal> value);
        partial void OnLastVolumeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LastWeight
        {
            get
            {
                return _LastWeight;
            }
            set
            {
                OnLastWeightChanging(value);
                ReportPropertyChanging("LastWeight");
                // LastWeight runs the same hook, notify, validate, notify sequence as Weight, with
                // no comparison against the old value.
                _LastWeight = StructuralObject.SetValidValue(value, "LastWeight");
                ReportPropertyChanged("LastWeight");
                OnLastWeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _LastWeight;
        partial void OnLastWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnLastWeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LastWidth
        {
            get
            {
                return _LastWidth;
            }
            set
            {
                OnLastWidthChanging(value);
                ReportPropertyChanging("LastWidth");
                // LastWidth is the last of the Last-prefixed set; the factory leaves all of them
                // null.
                _LastWidth = StructuralObject.SetValidValue(value, "LastWidth");
                ReportPropertyChanged("LastWidth");
                OnLastWidthChanged();
            }
        }
        private Nullable<global::System.Decimal> _LastWidth;
        partial void OnLastWidthChanging(Nullable<global::System.Decimal> value);
        partial void OnLastWidthChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Length
        {
            get
            {
                return _Length;
            }
            set
            {
                // Length is one of three dimensions with Width and Height; this class imposes no
                // unit or sign on it.
                OnLengthChanging(value);
                ReportPropertyChanging("Length");
                _Length = StructuralObject.SetValidValue(value, "Length");
                ReportPropertyChanged("Length");
                OnLengthChanged();
            }
        }
        private Nullable<global::System.Decimal> _Length;
        partial void OnLengthChanging(Nullable<global::System.Decimal> value);
        partial void OnLengthChanged();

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
                // ModifiedById is non-nullable, and the factory sets it together with CreatedById.
                // No setter updates ModifiedOn, so stamping a modification means assigning
                // ModifiedById, ModifiedByName and ModifiedOn separately.
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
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
                // As with CreatedByName, a null ModifiedByName throws ConstraintException after
                // ReportPropertyChanging has already been raised.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn is a required DateTime, so a default-constructed instance holds
                // DateTime.MinValue until the factory or a caller sets it.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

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
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // Remark is an optional free-text string, and null is accepted because the true
                // argument allows it.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                OnSerialNoChanging(value);
                ReportPropertyChanging("SerialNo");
                // SerialNo is nullable and is not part of the key. Nothing in this class checks it
                // for uniqueness, so two instances may hold the same serial number.
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
                OnSerialNoChanged();
            }
        }
        private global::System.String _SerialNo;
        partial void OnSerialNoChanging(global::System.String value);
        partial void OnSerialNoChanged();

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
                // TypeId is a required byte without a guard. The factory sets it, and no set of
                // allowed values is enforced here.
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                ReportPropertyChanged("TypeId");
                OnTypeIdChanged();
            }
        }
        private global::System.Byte _TypeId;
        partial void OnTypeIdChanging(global::System.Byte value);
        partial void OnTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Volume
        {
            get
            {
                return _Volume;
            }
            set
            {
                OnVolumeChanging(value);
                ReportPropertyChanging("Volume");
                // Volume is stored independently of Length, Width and Height, so it may disagree
                // with them.
                _Volume = StructuralObject.SetValidValue(value, "Volume");
                ReportPropertyChanged("Volume");
                OnVolumeChanged();
            }
        }
        private Nullable<global::System.Decimal> _Volume;
        partial void OnVolumeChanging(Nullable<global::System.Decimal> value);
        partial void OnVolumeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                // WarehouseId is the only Int32 in the class; it is required, and the factory
                // always sets it.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Weight
        {
            get
            {
                return _Weight;
            }
            set
            {
                OnWeightChanging(value);
                ReportPropertyChanging("Weight");
                // Weight, like the other measurements, stays null after
                // CreateSerialBasicInfoSetting, because the factory does not take it as an
                // argument.
                _Weight = StructuralObject.SetValidValue(value, "Weight");
                ReportPropertyChanged("Weight");
                OnWeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _Weight;
        partial void OnWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnWeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Width
        {
            get
            {
                return _Width;
            }
            set
            {
                OnWidthChanging(value);
                ReportPropertyChanging("Width");
                // Width's setter runs the same five steps as every non-key setter, with no
                // equality check, so repeated equal writes still report changes.
                _Width = StructuralObject.SetValidValue(value, "Width");
                ReportPropertyChanged("Width");
                OnWidthChanged();
            }
        }
        private Nullable<global::System.Decimal> _Width;
        partial void OnWidthChanging(Nullable<global::System.Decimal> value);
        partial void OnWidthChanged();

        #endregion

    }
}
