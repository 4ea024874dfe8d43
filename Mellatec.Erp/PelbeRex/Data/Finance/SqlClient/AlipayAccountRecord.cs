/*
 * Defines one Entity Framework entity, an account record tied to an Alipay order, whose instances
 * an ObjectContext change tracker can follow. The static factory fills every non-nullable property
 * in one call. The four nullable properties (MerchantOrderNo, OptUserid, Memo,
 * MallPayAccountJournalId) stay null until they are set. Each setter brackets its field write with
 * ReportPropertyChanging and ReportPropertyChanged, so the tracker sees the old value before it is
 * replaced and the new one after. StructuralObject.SetValidValue enforces each column's
 * nullability at the moment of assignment.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Serializable and DataContract let instances be serialized. IsReference=true makes the data
    /// contract serializer write a shared object once and keep its identity instead of duplicating
    /// it. EdmEntityType binds the class to the AlipayAccountRecord entity type in the
    /// PelbeRex_Finance conceptual namespace, so these names must stay in step with the model.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PelbeRex_Finance", Name="AlipayAccountRecord")]
    public class AlipayAccountRecord : EntityObject
    {
        /// <summary>
        /// Builds a record with all sixteen required properties set, which are exactly the
        /// properties marked IsNullable=false. The assignments run through the normal setters. A
        /// null for any required string argument therefore makes SetValidValue throw, and the
        /// half-filled instance is never returned.
        /// </summary>
        public static AlipayAccountRecord CreateAlipayAccountRecord(long accountRecordId, string accountType, string accountStatus, string alipayOrderNo, string selfUserid, decimal totalAmount, string uniqueId, long createdById, string createdByName, global::System.DateTime createdOn, long modifiedById, string modifiedByName, global::System.DateTime modifiedOn, byte deletionStateCode, string orderFrom, string inOutType)
        {
            // The new instance is not attached to any context, so the change notifications raised
            // by the setters below are not recorded yet.
            AlipayAccountRecord alipayAccountRecord = new AlipayAccountRecord();
            alipayAccountRecord.AccountRecordId = accountRecordId;
            alipayAccountRecord.AccountType = accountType;
            alipayAccountRecord.AccountStatus = accountStatus;
            alipayAccountRecord.AlipayOrderNo = alipayOrderNo;
            alipayAccountRecord.SelfUserid = selfUserid;
            alipayAccountRecord.TotalAmount = totalAmount;
            alipayAccountRecord.UniqueId = uniqueId;
            alipayAccountRecord.CreatedById = createdById;
            alipayAccountRecord.CreatedByName = createdByName;
            alipayAccountRecord.CreatedOn = createdOn;
            alipayAccountRecord.ModifiedById = modifiedById;
            alipayAccountRecord.ModifiedByName = modifiedByName;
            alipayAccountRecord.ModifiedOn = modifiedOn;
            alipayAccountRecord.DeletionStateCode = deletionStateCode;
            alipayAccountRecord.OrderFrom = orderFrom;
            alipayAccountRecord.InOutType = inOutType;
            // The nullable properties are not parameters, so they keep their default of null on
            // the returned instance.
            return alipayAccountRecord;
        }
        /// <summary>
        /// Backing field for the entity key, the only property in this class marked
        /// EntityKeyProperty=true.
        /// </summary>
        private long _AccountRecordId;

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public long AccountRecordId
        {
            get
            {
                return _AccountRecordId;
            }
            set
            {
                // Only the key setter compares before writing. Entity Framework rejects a changed
                // key on a tracked entity, so assigning the same value again skips the
                // notifications entirely. A different value still goes through and is reported.
                if (_AccountRecordId != value)
                {
                    // Changing is raised before the field is overwritten so the tracker can
                    // capture the original value, and Changed is raised after the write.
                    ReportPropertyChanging("AccountRecordId");
                    // For a long, SetValidValue performs no check and returns the value unchanged.
                    // Every property still passes through the same call.
                    _AccountRecordId = StructuralObject.SetValidValue(value, "AccountRecordId");
                    ReportPropertyChanged("AccountRecordId");
                }
            }
        }
        private global::System.String _AccountType;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string AccountType
        {
            get
            {
                return _AccountType;
            }
            set
            {
                // Non-key setters report a change on every assignment, even when the new string
                // equals the old one.
                ReportPropertyChanging("AccountType");
                // The false argument marks the column as non-nullable. Assigning null throws a
                // ConstraintException here, before the field changes. ReportPropertyChanging has
                // already been raised by then, but ReportPropertyChanged is not.
                _AccountType = StructuralObject.SetValidValue(value, false, "AccountType");
                ReportPropertyChanged("AccountType");
            }
        }
        private global::System.String _AccountStatus;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string AccountStatus
        {
            get
            {
                return _AccountStatus;
            }
            set
            {
                ReportPropertyChanging("AccountStatus");
                _AccountStatus = StructuralObject.SetValidValue(value, false, "AccountStatus");
                ReportPropertyChanged("AccountStatus");
            }
        }
        private global::System.String _AlipayOrderNo;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string AlipayOrderNo
        {
            get
            {
                return _AlipayOrderNo;
            }
            set
            {
                ReportPropertyChanging("AlipayOrderNo");
                _AlipayOrderNo = StructuralObject.SetValidValue(value, false, "AlipayOrderNo");
                ReportPropertyChanged("AlipayOrderNo");
            }
        }
        private global::System.String _MerchantOrderNo;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MerchantOrderNo
        {
            get
            {
                return _MerchantOrderNo;
            }
            set
            {
                ReportPropertyChanging("MerchantOrderNo");
                // The true argument accepts null, matching IsNullable=true on the attribute. The
                // factory never sets this property, so it stays null until assigned.
                _MerchantOrderNo = StructuralObject.SetValidValue(value, true, "MerchantOrderNo");
                ReportPropertyChanged("MerchantOrderNo");
            }
        }
        private global::System.String _SelfUserid;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string SelfUserid
        {
            get
            {
                return _SelfUserid;
            }
            set
            {
                ReportPropertyChanging("SelfUserid");
                _SelfUserid = StructuralObject.SetValidValue(value, false, "SelfUserid");
                ReportPropertyChanged("SelfUserid");
            }
        }
        private global::System.String _OptUserid;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OptUserid
        {
            get
            {
                return _OptUserid;
            }
            set
            {
                ReportPropertyChanging("OptUserid");
                // Optional like MerchantOrderNo, whereas SelfUserid above is required and rejects
                // null.
                _OptUserid = StructuralObject.SetValidValue(value, true, "OptUserid");
                ReportPropertyChanged("OptUserid");
            }
        }
        private decimal _TotalAmount;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal TotalAmount
        {
            get
            {
                return _TotalAmount;
            }
            set
            {
                ReportPropertyChanging("TotalAmount");
                // SetValidValue returns the decimal as given. Nothing here rounds it or checks its
                // sign, so any scale or sign is kept exactly as passed.
                _TotalAmount = StructuralObject.SetValidValue(value, "TotalAmount");
                ReportPropertyChanged("TotalAmount");
            }
        }
        private global::System.String _Memo;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Memo
        {
            get
            {
                return _Memo;
            }
            set
            {
                ReportPropertyChanging("Memo");
                _Memo = StructuralObject.SetValidValue(value, true, "Memo");
                ReportPropertyChanged("Memo");
            }
        }
        /// <summary>
        /// This string is an ordinary column, not the key. Nothing in this class stops two records
        /// from sharing the same UniqueId.
        /// </summary>
        private global::System.String _UniqueId;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, false, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private long _CreatedById;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                ReportPropertyChanging("CreatedById");
                // CreatedById through ModifiedOn are plain values. Nothing in this class stamps
                // them, so callers set both the creation fields and the modification fields
                // themselves, including on later edits.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.String _CreatedByName;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.DateTime _CreatedOn;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                // DateTime values are stored with whatever Kind they carry, because SetValidValue
                // does not convert them.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private long _ModifiedById;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.String _ModifiedByName;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.DateTime _ModifiedOn;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private byte _DeletionStateCode;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                // As a byte, the code ranges from 0 to 255. This class attaches no meaning to
                // particular values.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.String _OrderFrom;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string OrderFrom
        {
            get
            {
                return _OrderFrom;
            }
            set
            {
                ReportPropertyChanging("OrderFrom");
                _OrderFrom = StructuralObject.SetValidValue(value, false, "OrderFrom");
                ReportPropertyChanged("OrderFrom");
            }
        }
        private global::System.String _InOutType;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string InOutType
        {
            get
            {
                return _InOutType;
            }
            set
            {
                ReportPropertyChanging("InOutType");
                // Required like OrderFrom, so a null assignment throws before the field changes.
                _InOutType = StructuralObject.SetValidValue(value, false, "InOutType");
                ReportPropertyChanged("InOutType");
            }
        }
        private global::System.Nullable<long> _MallPayAccountJournalId;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<long> MallPayAccountJournalId
        {
            get
            {
                return _MallPayAccountJournalId;
            }
            set
            {
                ReportPropertyChanging("MallPayAccountJournalId");
                // The Nullable<long> overload of SetValidValue accepts null, so clearing this
                // value is a valid assignment. The factory leaves it null.
                _MallPayAccountJournalId = StructuralObject.SetValidValue(value, "MallPayAccountJournalId");
                ReportPropertyChanged("MallPayAccountJournalId");
            }
        }
    }
}
