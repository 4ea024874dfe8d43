/*
 * Maps one stock-out notice onto the Entity Framework model. It holds a Guid key, creator and
 * modifier id/name pairs, optional freight amounts with payer details, package dimensions and
 * weight, warehouse ids, status codes and stock-out details. The static factory fills exactly the
 * properties mapped as non-nullable; every other property starts null until assigned. Each setter
 * calls a partial changing hook, reports the change to the EntityObject base, validates and stores
 * the value, reports completion and then calls a partial changed hook. Only the key setter skips
 * that sequence when the new value equals the current one.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockOutNotice")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StockOutNotice : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new StockOutNotice object.
        /// </summary>
        /// <param name="noticeID">Initial value of the NoticeID property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerName">Initial value of the CustomerName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="printStatusId">Initial value of the PrintStatusId property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static StockOutNotice CreateStockOutNotice(global::System.Guid noticeID, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.String customerName, global::System.Byte deletionStateCode, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte printStatusId, global::System.Guid uniqueId)
        {
            // Each argument goes through its property setter rather than straight to the field, so
            // the same validation applies here as after creation. A null createdByName,
            // customerName or modifiedByName makes SetValidValue throw before any object is
            // returned. The parameters cover every property mapped with IsNullable=false. Nullable
            // ones such as BoxId, OrderNo or WarehouseId stay null and can be assigned after the
            // call.
            StockOutNotice stockOutNotice = new StockOutNotice();
            stockOutNotice.NoticeID = noticeID;
            stockOutNotice.CreatedById = createdById;
            stockOutNotice.CreatedByName = createdByName;
            stockOutNotice.CreatedOn = createdOn;
            stockOutNotice.CustomerName = customerName;
            stockOutNotice.DeletionStateCode = deletionStateCode;
            stockOutNotice.ModifiedById = modifiedById;
            stockOutNotice.ModifiedByName = modifiedByName;
            stockOutNotice.PrintStatusId = printStatusId;
            stockOutNotice.UniqueId = uniqueId;
            return stockOutNotice;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid NoticeID
        {
            // Getters return the backing field directly, so reading any property never raises a
            // notification or touches the change tracker.
            get
            {
                return _NoticeID;
            }
            set
            {
                // The key is the only property guarded by an equality check: assigning the Guid it
                // already holds runs neither hook nor report. A different value on an attached,
                // not newly added entity is rejected by the change report, so NoticeID can only be
                // chosen before the notice is first saved.
                if (_NoticeID != value)
                {
                    OnNoticeIDChanging(value);
                    // The change report must come before the store, because the tracker reads the
                    // current value as the original at this point. Storing first would record the
                    // new value as the original and lose the old one.
                    ReportPropertyChanging("NoticeID");
                    _NoticeID = StructuralObject.SetValidValue(value, "NoticeID");
                    // Reporting after the store lets the tracker mark the property modified.
                    // PropertyChanged listeners are raised only once the new value is already
                    // readable through the getter.
                    ReportPropertyChanged("NoticeID");
                    OnNoticeIDChanged();
                }
            }
        }
        private global::System.Guid _NoticeID;
        /// <summary>
        /// These partial hooks cost nothing unless another part of this partial class implements
        /// them. If none does, the calls, including evaluation of their arguments, are removed at
        /// compile time.
        /// </summary>
        partial void OnNoticeIDChanging(global::System.Guid value);
        partial void OnNoticeIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> BoxId
        {
            get
            {
                return _BoxId;
            }
            set
            {
                // Unlike the key, optional properties have no equality check. Assigning the same
                // BoxId, or null over null, still runs both hooks and both change reports.
                OnBoxIdChanging(value);
                ReportPropertyChanging("BoxId");
                // A Nullable<Int64> passes through as given, null included, since the mapping
                // marks BoxId as nullable.
                _BoxId = StructuralObject.SetValidValue(value, "BoxId");
                ReportPropertyChanged("BoxId");
                OnBoxIdChanged();
            }
        }
        /// <summary>
        /// Backing fields of nullable properties start as null, so BoxId reads null on a notice
        /// made by the factory until something assigns it.
        /// </summary>
        private Nullable<global::System.Int64> _BoxId;
        partial void OnBoxIdChanging(Nullable<global::System.Int64> value);
        partial void OnBoxIdChanged();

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
                // Decimal amounts are stored exactly as the caller supplies them. This class does
                // no rounding, sign or range check, so a negative or zero amount is accepted.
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
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                // A non-nullable Int64 with no range check, so 0 or a negative id is stored as
                // given. The factory takes it as a parameter because the property has no null
                // state to fall back on.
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
                // Passing false marks the column non-nullable, so SetValidValue throws when value
                // is null. By then OnCreatedByNameChanging and ReportPropertyChanging have already
                // run. A changing hook can therefore observe a value that is then rejected, and
                // the field keeps its previous value.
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
                // DateTime has no null state, so CreatedOn always holds some time. The factory
                // requires it so a new notice starts with the caller's value rather than the type
                // default. The value's kind, local or UTC, is kept as passed.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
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
                // Passing true lets a notice carry no currency code. No length or format check
                // happens here, so any string, including null, is stored as given.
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
        public global::System.String CustomerName
        {
            get
            {
                return _CustomerName;
            }
            set
            {
                OnCustomerNameChanging(value);
                ReportPropertyChanging("CustomerName");
                // Required like CreatedByName: null throws after the changing hook and change
                // report. The factory also needs a name, so a notice cannot be built without one.
                _CustomerName = StructuralObject.SetValidValue(value, false, "CustomerName");
                ReportPropertyChanged("CustomerName");
                OnCustomerNameChanged();
            }
        }
        private global::System.String _CustomerName;
        partial void OnCustomerNameChanging(global::System.String value);
        partial void OnCustomerNameChanged();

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
                // Byte limits the code to 0–255. This class gives the values no meaning and
                // filters nothing by them, so changing the code is an ordinary tracked assignment
                // like any other.
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        /// <summary>
        /// Starts at 0 until the factory or a caller assigns it.
        /// </summary>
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
                // Null is accepted and kept distinct from 0; a zero height is stored as a real
                // value, not treated as absent.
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
        public Nullable<global::System.Decimal> Length
        {
            get
            {
                return _Length;
            }
            set
            {
                // Accepts any decimal or null, with no check against the other dimensions.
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
                // Required even on a brand-new notice, so the factory takes a modifier id and name
                // alongside the creator's. ModifiedOn, by contrast, is nullable and not set by the
                // factory, so a new notice has a modifier pair but no modification time.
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
                // Null throws here just as for CreatedByName, after the hook and change report
                // have run.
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
                // Nothing updates ModifiedOn when ModifiedById or ModifiedByName changes. The
                // three are set independently, so a caller that changes the modifier pair must
                // also assign this if the time should move.
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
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
        public Nullable<global::System.Byte> NoticeTypeId
        {
            get
            {
                return _NoticeTypeId;
            }
            set
            {
                // Nullable byte: either null or a code in 0–255, with no list of allowed values
                // checked here.
                OnNoticeTypeIdChanging(value);
                ReportPropertyChanging("NoticeTypeId");
                _NoticeTypeId = StructuralObject.SetValidValue(value, "NoticeTypeId");
                ReportPropertyChanged("NoticeTypeId");
                OnNoticeTypeIdChanged();
            }
        }
        private Nullable<global::System.Byte> _NoticeTypeId;
        partial void OnNoticeTypeIdChanging(Nullable<global::System.Byte> value);
        partial void OnNoticeTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OrderNo
        {
            get
            {
                return _OrderNo;
            }
            set
            {
                // Passing true allows null. Nothing in this class checks OrderNo for format or for
                // uniqueness across notices.
                OnOrderNoChanging(value);
                ReportPropertyChanging("OrderNo");
                _OrderNo = StructuralObject.SetValidValue(value, true, "OrderNo");
                ReportPropertyChanged("OrderNo");
                OnOrderNoChanged();
            }
        }
        private global::System.String _OrderNo;
        partial void OnOrderNoChanging(global::System.String value);
        partial void OnOrderNoChanged();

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
                // PayFreightById, PayFreightByName and PayFreightOn are separate setters with no
                // link. Assigning an id fills neither the name nor the time, so the three can
                // disagree unless the caller sets them together.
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
                // Nullable, so a payer id can be stored with no name or the other way round.
                OnPayFreightByNameChanging(value);
                ReportPropertyChanging("PayFreightByName");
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
                // Nullable DateTime, stored as given; it is not compared with CreatedOn or
                // StockOutOn.
                OnPayFreightOnChanging(value);
                ReportPropertyChanging("PayFreightOn");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte PrintStatusId
        {
            get
            {
                return _PrintStatusId;
            }
            set
            {
                // Required byte that the factory must supply; values are limited to 0–255, and
                // none is rejected here.
                OnPrintStatusIdChanging(value);
                ReportPropertyChanging("PrintStatusId");
                _PrintStatusId = StructuralObject.SetValidValue(value, "PrintStatusId");
                ReportPropertyChanged("PrintStatusId");
                OnPrintStatusIdChanged();
            }
        }
        private global::System.Byte _PrintStatusId;
        partial void OnPrintStatusIdChanging(global::System.Byte value);
        partial void OnPrintStatusIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Rate
        {
            get
            {
                return _Rate;
            }
            set
            {
                // Nullable decimal with no bounds. It is not applied to any freight amount in this
                // class, so changing Rate leaves every amount as it was.
                OnRateChanging(value);
                ReportPropertyChanging("Rate");
                _Rate = StructuralObject.SetValidValue(value, "Rate");
                ReportPropertyChanged("Rate");
                OnRateChanged();
            }
        }
        private Nullable<global::System.Decimal> _Rate;
        partial void OnRateChanging(Nullable<global::System.Decimal> value);
        partial void OnRateChanged();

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
                // Free text that may be null; no length check happens before the store.
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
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
                // Nullable string. Nothing here generates it or checks it against OrderNo, so
                // both, one or neither may be set.
                OnSerialNoChanging(value);
                ReportPropertyChanging("SerialNo");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ShouldCN2THFreightAmount
        {
            get
            {
                return _ShouldCN2THFreightAmount;
            }
            set
            {
                // Stored independently of CN2THFreightAmount. Setting this to 100 leaves
                // CN2THFreightAmount unchanged, and any difference between the two is never
                // computed in this class.
                OnShouldCN2THFreightAmountChanging(value);
                ReportPropertyChanging("ShouldCN2THFreightAmount");
                _ShouldCN2THFreightAmount = StructuralObject.SetValidValue(value, "ShouldCN2THFreightAmount");
                ReportPropertyChanged("ShouldCN2THFreightAmount");
                OnShouldCN2THFreightAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _ShouldCN2THFreightAmount;
        partial void OnShouldCN2THFreightAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnShouldCN2THFreightAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ShouldTH2THFreightAmount
        {
            get
            {
                return _ShouldTH2THFreightAmount;
            }
            set
            {
                // Independent of TH2THFreightAmount in the same way; null and zero are both
                // accepted.
                OnShouldTH2THFreightAmountChanging(value);
                ReportPropertyChanging("ShouldTH2THFreightAmount");
                _ShouldTH2THFreightAmount = StructuralObject.SetValidValue(value, "ShouldTH2THFreightAmount");
                ReportPropertyChanged("ShouldTH2THFreightAmount");
                OnShouldTH2THFreightAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _ShouldTH2THFreightAmount;
        partial void OnShouldTH2THFreightAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnShouldTH2THFreightAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                // Nullable byte, separate from PrintStatusId and NoticeTypeId; changing one never
                // touches the others.
                OnStatuIdChanging(value);
                ReportPropertyChanging("StatuId");
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
                OnStatuIdChanged();
            }
        }
        private Nullable<global::System.Byte> _StatuId;
        partial void OnStatuIdChanging(Nullable<global::System.Byte> value);
        partial void OnStatuIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> StockOutById
        {
            get
            {
                return _StockOutById;
            }
            set
            {
                // StockOutById, StockOutByName and StockOutOn are all nullable and unlinked.
                // Assigning one leaves the other two as they were, so a notice can have a
                // stock-out id with no time.
                OnStockOutByIdChanging(value);
                ReportPropertyChanging("StockOutById");
                _StockOutById = StructuralObject.SetValidValue(value, "StockOutById");
                ReportPropertyChanged("StockOutById");
                OnStockOutByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _StockOutById;
        partial void OnStockOutByIdChanging(Nullable<global::System.Int64> value);
        partial void OnStockOutByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StockOutByName
        {
            get
            {
                return _StockOutByName;
            }
            set
            {
                // Passing true lets the name be cleared to null independently of StockOutById.
                OnStockOutByNameChanging(value);
                ReportPropertyChanging("StockOutByName");
                _StockOutByName = StructuralObject.SetValidValue(value, true, "StockOutByName");
                ReportPropertyChanged("StockOutByName");
                OnStockOutByNameChanged();
            }
        }
        private global::System.String _StockOutByName;
        partial void OnStockOutByNameChanging(global::System.String value);
        partial void OnStockOutByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StockOutOn
        {
            get
            {
                return _StockOutOn;
            }
            set
            {
                // Stored as given; nothing checks that it falls after CreatedOn.
                OnStockOutOnChanging(value);
                ReportPropertyChanging("StockOutOn");
                _StockOutOn = StructuralObject.SetValidValue(value, "StockOutOn");
                ReportPropertyChanged("StockOutOn");
                OnStockOutOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _StockOutOn;
        partial void OnStockOutOnChanging(Nullable<global::System.DateTime> value);
        partial void OnStockOutOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TH2THFreightAmount
        {
            get
            {
                return _TH2THFreightAmount;
            }
            set
            {
                // Nullable decimal like the other freight amounts, with no rounding or sign check.
                OnTH2THFreightAmountChanging(value);
                ReportPropertyChanging("TH2THFreightAmount");
                _TH2THFreightAmount = StructuralObject.SetValidValue(value, "TH2THFreightAmount");
                ReportPropertyChanged("TH2THFreightAmount");
                OnTH2THFreightAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _TH2THFreightAmount;
        partial void OnTH2THFreightAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnTH2THFreightAmountChanged();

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
                // Int32, unlike the Int64 ids on the same entity. TargetWarehouseId and
                // WarehouseId are never compared here, so the same value in both is accepted.
                OnTargetWarehouseIdChanging(value);
                ReportPropertyChanging("TargetWarehouseId");
                _TargetWarehouseId = StructuralObject.SetValidValue(value, "TargetWarehouseId");
                ReportPropertyChanged("TargetWarehouseId");
                OnTargetWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int32> _TargetWarehouseId;
        partial void OnTargetWarehouseIdChanging(Nullable<global::System.Int32> value);
        partial void OnTargetWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // A non-key Guid. Unlike NoticeID it has no equality check, so every assignment
                // reports a change. The tracker does not treat it as part of the entity key, so it
                // can still change after the notice is loaded.
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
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
        public Nullable<global::System.Decimal> Volume
        {
            get
            {
                return _Volume;
            }
            set
            {
                // Height, Length, Width, Weight and Volume are independent nullable decimals.
                // Setting Length to 2, Width to 3 and Height to 4 leaves Volume unchanged rather
                // than 24, because nothing in this class derives one from the others.
                OnVolumeChanging(value);
                ReportPropertyChanging("Volume");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                // Nullable Int32 with no range check; null, 0 and negative ids are all stored as
                // given.
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int32> _WarehouseId;
        partial void OnWarehouseIdChanging(Nullable<global::System.Int32> value);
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
                // Any decimal or null is accepted. Weight is not checked against Volume or the
                // dimensions.
                OnWeightChanging(value);
                ReportPropertyChanging("Weight");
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
                // The last dimension setter follows the same unchecked, always-reporting sequence
                // as Height and Length, so assigning the same width twice notifies listeners
                // twice.
                OnWidthChanging(value);
                ReportPropertyChanging("Width");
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
