/*
 * Holds one AlipayRecord row as an Entity Framework EntityObject: a Guid key, a purchase date,
 * three decimal amounts, account and bank references, creation and modification audit fields, a
 * one-byte deletion state and a second Guid. Callers build a detached instance with
 * CreateAlipayRecord, which fills every column through the public setters; an object context then
 * attaches, tracks and saves it. Every setter wraps its field write in ReportPropertyChanging and
 * ReportPropertyChanged, and that is how the base class's change tracker learns of each
 * assignment. Only the key setter skips the notifications when the new value equals the old one.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace PelbeRex.Data.Finance.SqlClient
{
    /// <summary>
    /// Entity mapped to the AlipayRecord type of the PelbeRex_Finance model. IsReference=true makes
    /// the data contract serializer keep object identity, so an instance reachable twice in a graph
    /// is written once and the graph can hold cycles.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="AlipayRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AlipayRecord : EntityObject
    {
        /// <summary>
        /// Fills every non-nullable column in parameter order, assigning through the setters rather
        /// than the fields, so each value passes StructuralObject.SetValidValue. A null accountNo,
        /// createdByName or modifiedByName makes the matching setter throw before the method
        /// returns, and the partly filled object is then unreachable. The new instance belongs to
        /// no context until the caller adds or attaches it.
        /// </summary>
        public static AlipayRecord CreateAlipayRecord(global::System.Guid alipayRecordId, global::System.DateTime purchaseOn, global::System.Decimal rate, global::System.Decimal remittanceThaiBaht, global::System.Decimal totalRMB, global::System.Guid cashAccount, global::System.Int64 bankId, global::System.String accountNo, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            AlipayRecord alipayRecord = new AlipayRecord();
            alipayRecord.AlipayRecordId = alipayRecordId;
            alipayRecord.PurchaseOn = purchaseOn;
            alipayRecord.Rate = rate;
            alipayRecord.RemittanceThaiBaht = remittanceThaiBaht;
            alipayRecord.TotalRMB = totalRMB;
            alipayRecord.CashAccount = cashAccount;
            alipayRecord.BankId = bankId;
            alipayRecord.AccountNo = accountNo;
            alipayRecord.CreatedById = createdById;
            alipayRecord.CreatedByName = createdByName;
            alipayRecord.CreatedOn = createdOn;
            alipayRecord.ModifiedById = modifiedById;
            alipayRecord.ModifiedByName = modifiedByName;
            alipayRecord.ModifiedOn = modifiedOn;
            alipayRecord.DeletionStateCode = deletionStateCode;
            alipayRecord.UniqueId = uniqueId;
            return alipayRecord;
        }

        
        /// <summary>
        /// The attribute marks this property as the entity key and as not nullable, so the object
        /// context identifies the row and the cached entity by this Guid.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid AlipayRecordId
        {
            get
            {
                return _AlipayRecordId;
            }
            set
            {
                // Only this setter compares first, so assigning the key its current value raises
                // no notifications. A different value still reaches ReportPropertyChanging, and
                // there Entity Framework refuses a key change on an entity it tracks as unchanged
                // or modified.
                if (_AlipayRecordId != value)
                {
                    ReportPropertyChanging("AlipayRecordId");
                    _AlipayRecordId = StructuralObject.SetValidValue(value, "AlipayRecordId");
                    // The order matters: the tracker records the original value during Changing
                    // and reads the new one during Changed. Dropping or swapping either call
                    // leaves the original and current values out of step.
                    ReportPropertyChanged("AlipayRecordId");
                }
            }
        }
        /// <summary>
        /// This is the backing field. Writing it directly skips the notifications, so the context
        /// never sees the change and does not save it.
        /// </summary>
        private global::System.Guid _AlipayRecordId;
        
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime PurchaseOn
        {
            get
            {
                return _PurchaseOn;
            }
            set
            {
                // Unlike the key setter, this one has no equality check, so assigning the current
                // value again still raises both notifications.
                ReportPropertyChanging("PurchaseOn");
                _PurchaseOn = StructuralObject.SetValidValue(value, "PurchaseOn");
                ReportPropertyChanged("PurchaseOn");
            }
        }
        private global::System.DateTime _PurchaseOn;
        
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Rate
        {
            get
            {
                return _Rate;
            }
            set
            {
                // Rate, RemittanceThaiBaht and TotalRMB are stored independently. Nothing in this
                // class derives one from another or checks its sign, so zero or negative amounts
                // are accepted.
                ReportPropertyChanging("Rate");
                _Rate = StructuralObject.SetValidValue(value, "Rate");
                ReportPropertyChanged("Rate");
            }
        }
        private global::System.Decimal _Rate;
        
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal RemittanceThaiBaht
        {
            get
            {
                return _RemittanceThaiBaht;
            }
            set
            {
                ReportPropertyChanging("RemittanceThaiBaht");
                _RemittanceThaiBaht = StructuralObject.SetValidValue(value, "RemittanceThaiBaht");
                ReportPropertyChanged("RemittanceThaiBaht");
            }
        }
        private global::System.Decimal _RemittanceThaiBaht;
        
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TotalRMB
        {
            get
            {
                return _TotalRMB;
            }
            set
            {
                ReportPropertyChanging("TotalRMB");
                _TotalRMB = StructuralObject.SetValidValue(value, "TotalRMB");
                ReportPropertyChanged("TotalRMB");
            }
        }
        private global::System.Decimal _TotalRMB;
        
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid CashAccount
        {
            get
            {
                return _CashAccount;
            }
            set
            {
                ReportPropertyChanging("CashAccount");
                // CashAccount holds only a Guid value. The class defines no navigation property,
                // so it keeps no object reference for this value.
                _CashAccount = StructuralObject.SetValidValue(value, "CashAccount");
                ReportPropertyChanged("CashAccount");
            }
        }
        private global::System.Guid _CashAccount;
        
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 BankId
        {
            get
            {
                return _BankId;
            }
            set
            {
                ReportPropertyChanging("BankId");
                // No range check is made, so any Int64 is stored, including zero or a negative
                // number.
                _BankId = StructuralObject.SetValidValue(value, "BankId");
                ReportPropertyChanged("BankId");
            }
        }
        private global::System.Int64 _BankId;
        
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AccountNo
        {
            get
            {
                return _AccountNo;
            }
            set
            {
                ReportPropertyChanging("AccountNo");
                // The false argument makes the string required. SetValidValue throws a
                // ConstraintException on null after ReportPropertyChanging has run but before the
                // field or ReportPropertyChanged, so the old value stays. An empty string passes.
                _AccountNo = StructuralObject.SetValidValue(value, false, "AccountNo");
                ReportPropertyChanged("AccountNo");
            }
        }
        private global::System.String _AccountNo;
        
        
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
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;
        
        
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
                ReportPropertyChanging("CreatedByName");
                // The same required-string rule as AccountNo applies: null is refused with a
                // ConstraintException, and an empty string is kept.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
        
        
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
                // Neither CreatedOn nor ModifiedOn is stamped by its setter. Callers supply both
                // times, including on later edits, and each property holds whatever was last
                // assigned.
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
        
        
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
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Int64 _ModifiedById;
        
        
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
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
        
        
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
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
        
        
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
                // A byte holds only 0 to 255. The setter accepts any of them, and the class gives
                // no meaning to particular codes.
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;
        
        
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
                ReportPropertyChanging("UniqueId");
                // UniqueId is an ordinary column, not the key. Unlike AlipayRecordId, its setter
                // has no equality guard, so reassigning it always raises the notifications.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
    
    }
}
