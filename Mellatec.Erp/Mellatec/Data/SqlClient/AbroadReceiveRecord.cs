/*
 * Represents one AbroadReceiveRecord row as an Entity Framework EntityObject keyed by RecordId,
 * holding a CarRecordId link, storage and warehouse ids, audit fields, freight and payment
 * details, totals, a remark and status flags. Each property pairs a private backing field with a
 * setter that runs its partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged and the partial Changed hook, in that
 * order. The factory takes every non-nullable property except IsWriteOff and assigns them through
 * those setters. String setters pass a flag that decides whether null is rejected.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AbroadReceiveRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AbroadReceiveRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AbroadReceiveRecord object.
        /// </summary>
        /// <param name="recordId">Initial value of the RecordId property.</param>
        /// <param name="carRecordId">Initial value of the CarRecordId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="storageId">Initial value of the StorageId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static AbroadReceiveRecord CreateAbroadReceiveRecord(global::System.Guid recordId, global::System.Guid carRecordId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Byte deletionStateCode, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Int64 storageId, global::System.Int32 warehouseId)
        {
            // A new instance starts with type defaults: Guid.Empty for Guids, zero for numbers,
            // DateTime.MinValue for dates and null for strings and nullables, which the
            // assignments below replace.
            AbroadReceiveRecord abroadReceiveRecord = new AbroadReceiveRecord();
            // RecordId goes through its guarded setter; passing Guid.Empty matches the default and
            // so raises no notifications for the key.
            abroadReceiveRecord.RecordId = recordId;
            abroadReceiveRecord.CarRecordId = carRecordId;
            // Audit values are taken as supplied; the factory neither stamps the current time nor
            // copies CreatedById into ModifiedById.
            abroadReceiveRecord.CreatedById = createdById;
            // CreatedByName is mapped as non-nullable, so a null createdByName makes SetValidValue
            // throw here and the factory returns no object.
            abroadReceiveRecord.CreatedByName = createdByName;
            abroadReceiveRecord.CreatedOn = createdOn;
            // deletionStateCode is a byte, so only 0 to 255 can be passed; the factory checks
            // nothing further.
            abroadReceiveRecord.DeletionStateCode = deletionStateCode;
            abroadReceiveRecord.ModifiedById = modifiedById;
            // ModifiedByName follows the same rule as CreatedByName: a null argument throws when
            // assigned.
            abroadReceiveRecord.ModifiedByName = modifiedByName;
            abroadReceiveRecord.ModifiedOn = modifiedOn;
            // The order of these assignments does not matter, since no setter reads another
            // property.
            abroadReceiveRecord.StorageId = storageId;
            abroadReceiveRecord.WarehouseId = warehouseId;
            // Properties not passed in stay at their defaults: IsWriteOff is false, and every
            // nullable property such as AbroadCompanyId, FreightAmount, ReceivedOn or
            // ArchiveStatus is null.
            return abroadReceiveRecord;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RecordId
        {
            // The getter returns the backing field directly with no tracker call, so reading any
            // property of this entity has no side effects.
            get
            {
                return _RecordId;
            }
            set
            {
                // Only the key setter compares before reporting; assigning the same RecordId again
                // does nothing, while a different one passes through the full notification
                // sequence.
                if (_RecordId != value)
                {
                    // OnRecordIdChanging receives the incoming value while the field still holds
                    // the old one, so a hook body can compare both.
                    OnRecordIdChanging(value);
                    // ReportPropertyChanging must precede the field write so the tracker can
                    // capture the value about to be replaced; ReportPropertyChanged after the
                    // write completes the change.
                    ReportPropertyChanging("RecordId");
                    _RecordId = StructuralObject.SetValidValue(value, "RecordId");
                    ReportPropertyChanged("RecordId");
                    // OnRecordIdChanged runs last, after the tracker has been told of the new
                    // value, so a hook body reading RecordId sees the new key.
                    OnRecordIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field read by the getter; writing it directly would bypass the hooks and change
        /// notifications.
        /// </summary>
        private global::System.Guid _RecordId;
        partial void OnRecordIdChanging(global::System.Guid value);
        partial void OnRecordIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> AbroadCompanyId
        {
            get
            {
                return _AbroadCompanyId;
            }
            set
            {
                // AbroadCompanyId is a nullable byte: assigning (byte)5 stores 5, and assigning
                // null afterwards clears it so HasValue is false.
                OnAbroadCompanyIdChanging(value);
                ReportPropertyChanging("AbroadCompanyId");
                _AbroadCompanyId = StructuralObject.SetValidValue(value, "AbroadCompanyId");
                ReportPropertyChanged("AbroadCompanyId");
                OnAbroadCompanyIdChanged();
            }
        }
        private Nullable<global::System.Byte> _AbroadCompanyId;
        partial void OnAbroadCompanyIdChanging(Nullable<global::System.Byte> value);
        partial void OnAbroadCompanyIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AbroadOrderNo
        {
            get
            {
                return _AbroadOrderNo;
            }
            set
            {
                OnAbroadOrderNoChanging(value);
                ReportPropertyChanging("AbroadOrderNo");
                // The true argument tells SetValidValue that null is allowed, so AbroadOrderNo can
                // be cleared by assigning null.
                _AbroadOrderNo = StructuralObject.SetValidValue(value, true, "AbroadOrderNo");
                ReportPropertyChanged("AbroadOrderNo");
                OnAbroadOrderNoChanged();
            }
        }
        private global::System.String _AbroadOrderNo;
        partial void OnAbroadOrderNoChanging(global::System.String value);
        partial void OnAbroadOrderNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CN2THFreightAmount
        {
            get
            {
                return _CN2THFreightAmount;
            }
            set
            {
                // CN2THFreightAmount is an optional decimal stored only as assigned; this class
                // never derives it from or adds it to FreightAmount.
                OnCN2THFreightAmountChanging(value);
                ReportPropertyChanging("CN2THFreightAmount");
                _CN2THFreightAmount = StructuralObject.SetValidValue(value, "CN2THFreightAmount");
                ReportPropertyChanged("CN2THFreightAmount");
                OnCN2THFreightAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _CN2THFreightAmount;
        partial void OnCN2THFreightAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnCN2THFreightAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid CarRecordId
        {
            get
            {
                return _CarRecordId;
            }
            set
            {
                // CarRecordId is required and non-nullable, yet Guid.Empty is accepted; nothing
                // here checks that it refers to an existing record.
                OnCarRecordIdChanging(value);
                ReportPropertyChanging("CarRecordId");
                _CarRecordId = StructuralObject.SetValidValue(value, "CarRecordId");
                ReportPropertyChanged("CarRecordId");
                OnCarRecordIdChanged();
            }
        }
        /// <summary>
        /// _CarRecordId is Guid.Empty on a new instance until the factory or a caller assigns it.
        /// </summary>
        private global::System.Guid _CarRecordId;
        partial void OnCarRecordIdChanging(global::System.Guid value);
        partial void OnCarRecordIdChanged();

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
                // CreatedById is a long; like every non-key setter, this one reports a change even
                // when the value is unchanged.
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
                // OnCreatedByNameChanging runs before SetValidValue checks for null, so a hook
                // body also sees a null name that is about to be rejected.
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The false argument marks CreatedByName as non-nullable: a null assignment throws
                // before the field changes, so the previous name stays, though the Changing hook
                // and ReportPropertyChanging have already run.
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
                // CreatedOn takes any DateTime and stores it as given; SetValidValue applies no
                // range check to it.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        /// <summary>
        /// _CreatedOn holds DateTime.MinValue until assigned.
        /// </summary>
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
                // CurrencyCode is nullable, so null clears it; the setter applies no format or
                // length check to the code.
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
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // DeletionStateCode is a required byte; assigning (byte)3 stores 3, and the setter
                // does not interpret the value.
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
        public Nullable<global::System.Decimal> FreightAmount
        {
            get
            {
                return _FreightAmount;
            }
            set
            {
                OnFreightAmountChanging(value);
                ReportPropertyChanging("FreightAmount");
                // FreightAmount may be null; assigning 12.50m stores 12.50m, negative or zero
                // amounts are stored as given, and assigning null removes the value.
                _FreightAmount = StructuralObject.SetValidValue(value, "FreightAmount");
                ReportPropertyChanged("FreightAmount");
                OnFreightAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _FreightAmount;
        partial void OnFreightAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnFreightAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> FreightTypeId
        {
            get
            {
                return _FreightTypeId;
            }
            set
            {
                OnFreightTypeIdChanging(value);
                ReportPropertyChanging("FreightTypeId");
                // FreightTypeId is an optional byte id; null and every byte value are accepted
                // without any lookup.
                _FreightTypeId = StructuralObject.SetValidValue(value, "FreightTypeId");
                ReportPropertyChanged("FreightTypeId");
                OnFreightTypeIdChanged();
            }
        }
        private Nullable<global::System.Byte> _FreightTypeId;
        partial void OnFreightTypeIdChanging(Nullable<global::System.Byte> value);
        partial void OnFreightTypeIdChanged();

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
                // Nothing in this class refreshes ModifiedById, ModifiedByName or ModifiedOn when
                // other properties change; they hold whatever was last assigned.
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
                // The false flag makes SetValidValue reject null for ModifiedByName, so null
                // throws instead of being stored.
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
                // ModifiedOn is not compared with CreatedOn, so a ModifiedOn earlier than
                // CreatedOn is stored without complaint.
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
        public Nullable<global::System.Int64> PayFreightById
        {
            get
            {
                return _PayFreightById;
            }
            set
            {
                // PayFreightById, PayFreightByName and PayFreightOn are independent nullable
                // properties; setting one neither sets nor clears the others.
                OnPayFreightByIdChanging(value);
                ReportPropertyChanging("PayFreightById");
                _PayFreightById = StructuralObject.SetValidValue(value, "PayFreightById");
                ReportPropertyChanged("PayFreightById");
                OnPayFreightByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _PayFreightById;
        partial void OnPayFreightByIdChanging(Nullable<global::System.Int64> value);
        partial void OnPayFreightByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PayFreightByName
        {
            get
            {
                return _PayFreightByName;
            }
            set
            {
                OnPayFreightByNameChanging(value);
                ReportPropertyChanging("PayFreightByName");
                // The true flag lets PayFreightByName hold null, unlike the required CreatedByName
                // and ModifiedByName.
                _PayFreightByName = StructuralObject.SetValidValue(value, true, "PayFreightByName");
                ReportPropertyChanged("PayFreightByName");
                OnPayFreightByNameChanged();
            }
        }
        private global::System.String _PayFreightByName;
        partial void OnPayFreightByNameChanging(global::System.String value);
        partial void OnPayFreightByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PayFreightOn
        {
            get
            {
                return _PayFreightOn;
            }
            set
            {
                OnPayFreightOnChanging(value);
                ReportPropertyChanging("PayFreightOn");
                // PayFreightOn is a nullable DateTime; null is stored as is, and any date is
                // accepted.
                _PayFreightOn = StructuralObject.SetValidValue(value, "PayFreightOn");
                ReportPropertyChanged("PayFreightOn");
                OnPayFreightOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _PayFreightOn;
        partial void OnPayFreightOnChanging(Nullable<global::System.DateTime> value);
        partial void OnPayFreightOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ReceivedOn
        {
            get
            {
                return _ReceivedOn;
            }
            set
            {
                OnReceivedOnChanging(value);
                ReportPropertyChanging("ReceivedOn");
                // ReceivedOn is optional; the factory leaves it null, so a record can exist with
                // no receipt date until one is assigned.
                _ReceivedOn = StructuralObject.SetValidValue(value, "ReceivedOn");
                ReportPropertyChanged("ReceivedOn");
                OnReceivedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ReceivedOn;
        partial void OnReceivedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnReceivedOnChanged();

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
                // Remark is nullable through the true flag, and this setter applies no length
                // check.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 StorageId
        {
            get
            {
                return _StorageId;
            }
            set
            {
                OnStorageIdChanging(value);
                ReportPropertyChanging("StorageId");
                // StorageId is required and set by the factory; any long value, including 0, is
                // accepted.
                _StorageId = StructuralObject.SetValidValue(value, "StorageId");
                ReportPropertyChanged("StorageId");
                OnStorageIdChanged();
            }
        }
        private global::System.Int64 _StorageId;
        partial void OnStorageIdChanging(global::System.Int64 value);
        partial void OnStorageIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalAmount
        {
            get
            {
                return _TotalAmount;
            }
            set
            {
                OnTotalAmountChanging(value);
                ReportPropertyChanging("TotalAmount");
                // TotalAmount is stored as assigned and is not computed from FreightAmount or
                // CN2THFreightAmount anywhere in this class.
                _TotalAmount = StructuralObject.SetValidValue(value, "TotalAmount");
                ReportPropertyChanged("TotalAmount");
                OnTotalAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalAmount;
        partial void OnTotalAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalVoume
        {
            get
            {
                return _TotalVoume;
            }
            set
            {
                OnTotalVoumeChanging(value);
                ReportPropertyChanging("TotalVoume");
                // The string passed to ReportPropertyChanging, SetValidValue and
                // ReportPropertyChanged must equal the property name; renaming TotalVoume without
                // changing these literals would make the tracker look up a property that no longer
                // exists.
                _TotalVoume = StructuralObject.SetValidValue(value, "TotalVoume");
                ReportPropertyChanged("TotalVoume");
                OnTotalVoumeChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalVoume;
        partial void OnTotalVoumeChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalVoumeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalWeight
        {
            get
            {
                return _TotalWeight;
            }
            set
            {
                OnTotalWeightChanging(value);
                ReportPropertyChanging("TotalWeight");
                // TotalWeight is an optional decimal; 12.345m is stored as 12.345m, with no
                // rounding applied by the setter.
                _TotalWeight = StructuralObject.SetValidValue(value, "TotalWeight");
                ReportPropertyChanged("TotalWeight");
                OnTotalWeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalWeight;
        partial void OnTotalWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalWeightChanged();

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
                // WarehouseId is a required int passed to the factory, while StorageId is a long;
                // the two are independent values.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsWriteOff
        {
            get
            {
                return _IsWriteOff;
            }
            set
            {
                // IsWriteOff is non-nullable but not a factory parameter, so a new record starts
                // with false until a caller sets it.
                OnIsWriteOffChanging(value);
                ReportPropertyChanging("IsWriteOff");
                _IsWriteOff = StructuralObject.SetValidValue(value, "IsWriteOff");
                ReportPropertyChanged("IsWriteOff");
                OnIsWriteOffChanged();
            }
        }
        private global::System.Boolean _IsWriteOff;
        partial void OnIsWriteOffChanging(global::System.Boolean value);
        partial void OnIsWriteOffChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ArchiveStatus
        {
            get
            {
                return _ArchiveStatus;
            }
            set
            {
                // ArchiveStatus is a nullable int; null and any int are stored, and no transition
                // between values is checked.
                OnArchiveStatusChanging(value);
                ReportPropertyChanging("ArchiveStatus");
                _ArchiveStatus = StructuralObject.SetValidValue(value, "ArchiveStatus");
                ReportPropertyChanged("ArchiveStatus");
                OnArchiveStatusChanged();
            }
        }
        /// <summary>
        /// _ArchiveStatus starts null, so a record built by the factory has no archive status.
        /// </summary>
        private Nullable<global::System.Int32> _ArchiveStatus;
        partial void OnArchiveStatusChanging(Nullable<global::System.Int32> value);
        partial void OnArchiveStatusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> AbroadRecordId
        {
            get
            {
                return _AbroadRecordId;
            }
            set
            {
                // AbroadRecordId is an optional Guid separate from the RecordId key and has no
                // equality guard: setting the same Guid twice raises both tracker reports both
                // times.
                OnAbroadRecordIdChanging(value);
                ReportPropertyChanging("AbroadRecordId");
                _AbroadRecordId = StructuralObject.SetValidValue(value, "AbroadRecordId");
                ReportPropertyChanged("AbroadRecordId");
                OnAbroadRecordIdChanged();
            }
        }
        /// <summary>
        /// _AbroadRecordId starts null; HasValue tells an unset value apart from an assigned Guid,
        /// Guid.Empty included.
        /// </summary>
        private Nullable<global::System.Guid> _AbroadRecordId;
        partial void OnAbroadRecordIdChanging(Nullable<global::System.Guid> value);
        partial void OnAbroadRecordIdChanged();
        #endregion

    }
}
