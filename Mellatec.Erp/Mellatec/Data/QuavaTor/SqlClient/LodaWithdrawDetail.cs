/*
 * Defines the ObjectContext entity for one withdrawal request: amounts and fee, currency, withdraw
 * type, target finance account, status, optional review and rejection details, and audit columns.
 * Every setter follows the same three steps: ReportPropertyChanging, then
 * StructuralObject.SetValidValue, then ReportPropertyChanged. That lets an attached ObjectContext
 * record each assignment as a modification. The static factory fills only the required columns.
 * Callers then set the optional fields and add the object to a context. Assign the key before
 * attaching, because a tracked entity's key cannot be changed.
 */
namespace Mellatec.Data.QuavaTor.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// A withdrawal request holding amount, fee, currency, target account, review status and
    /// rejection details.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_QuavaTorModel", Name="LodaWithdrawDetail")]
    public class LodaWithdrawDetail : EntityObject
    {
        /// <summary>
        /// Entity key. The equality guard avoids change reports on an unchanged key of a tracked
        /// entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            // Reads return the backing field directly and never notify the context, so reading a
            // property never marks it modified.
            get
            {
                return _Id;
            }
            set
            {
                // The comparison only stops a repeated assignment of the same key. A different key
                // on an attached entity still reaches ReportPropertyChanging, and the context
                // rejects it there.
                if (_Id != value)
                {
                    // Changing has to come before the field write, so the tracker can capture the
                    // old key as the original value.
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    
        /// <summary>
        /// Required owner reference. It is a scalar Guid with no navigation property, so assigning
        /// it loads or fixes up no related object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // There is no equality guard here. Assigning the same UserId to a tracked entity
                // still marks the column modified, and it goes into the next update.
                this.ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                this.ReportPropertyChanged("UserId");
            }
        }
        private global::System.Guid _UserId;
    
        /// <summary>
        /// Required. Passing false to SetValidValue makes a null SerialNo throw at assignment, not
        /// only at save time.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                // The changing notification fires before SetValidValue runs. A null SerialNo
                // therefore throws after Changing was raised, and the field keeps its previous
                // value because the write never happens.
                this.ReportPropertyChanging("SerialNo");
                _SerialNo = StructuralObject.SetValidValue(value, false, "SerialNo");
                this.ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;
    
        /// <summary>
        /// WithdrawAmount and FeeAmount are stored side by side with no computed relation. For
        /// example, 100 withdrawn with a FeeAmount of 2 keeps both values; any net figure is left
        /// to callers.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal WithdrawAmount
        {
            get
            {
                return _WithdrawAmount;
            }
            set
            {
                this.ReportPropertyChanging("WithdrawAmount");
                // For a decimal, SetValidValue performs no null check. Any value, including a
                // negative one, is stored unchanged until save.
                _WithdrawAmount = StructuralObject.SetValidValue(value, "WithdrawAmount");
                this.ReportPropertyChanged("WithdrawAmount");
            }
        }
        private global::System.Decimal _WithdrawAmount;
    
        /// <summary>
        /// Required, so a withdrawal with no fee stores 0 here. DiscountAmount and FeeRate can
        /// instead be left null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FeeAmount
        {
            get
            {
                return _FeeAmount;
            }
            set
            {
                this.ReportPropertyChanging("FeeAmount");
                _FeeAmount = StructuralObject.SetValidValue(value, "FeeAmount");
                this.ReportPropertyChanged("FeeAmount");
            }
        }
        private global::System.Decimal _FeeAmount;
    
        /// <summary>
        /// Optional. No rule here ties DiscountAmount to FeeAmount or FeeRate.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DiscountAmount
        {
            get
            {
                return _DiscountAmount;
            }
            set
            {
                this.ReportPropertyChanging("DiscountAmount");
                // Null means no discount was recorded, which is not the same as a discount of 0.
                // Code reading this column should check HasValue before doing arithmetic.
                _DiscountAmount = StructuralObject.SetValidValue(value, "DiscountAmount");
                this.ReportPropertyChanged("DiscountAmount");
            }
        }
        private Nullable<global::System.Decimal> _DiscountAmount;
    
        /// <summary>
        /// FeeRate is nullable while FeeAmount is required, so a fee amount can exist without a
        /// recorded rate.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FeeRate
        {
            get
            {
                return _FeeRate;
            }
            set
            {
                this.ReportPropertyChanging("FeeRate");
                // A row with FeeAmount 2 and FeeRate null is valid for this entity. Nothing here
                // derives one value from the other or checks that they agree.
                _FeeRate = StructuralObject.SetValidValue(value, "FeeRate");
                this.ReportPropertyChanged("FeeRate");
            }
        }
        private Nullable<global::System.Decimal> _FeeRate;
    
        /// <summary>
        /// Required. A null CurrencyCode throws on assignment. The format is not checked here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                // This follows the same order as SerialNo: Changing is raised first, and then a
                // null CurrencyCode is rejected before the field is written.
                this.ReportPropertyChanging("CurrencyCode");
                _CurrencyCode = StructuralObject.SetValidValue(value, false, "CurrencyCode");
                this.ReportPropertyChanged("CurrencyCode");
            }
        }
        private global::System.String _CurrencyCode;
    
        /// <summary>
        /// Required byte code. The type itself limits assignments to 0 to 255, so out-of-range
        /// numbers fail in the caller's conversion, not in this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte WithdrawTypeId
        {
            get
            {
                return _WithdrawTypeId;
            }
            set
            {
                this.ReportPropertyChanging("WithdrawTypeId");
                _WithdrawTypeId = StructuralObject.SetValidValue(value, "WithdrawTypeId");
                this.ReportPropertyChanged("WithdrawTypeId");
            }
        }
        private global::System.Byte _WithdrawTypeId;
    
        /// <summary>
        /// Required target account id. It is a plain Guid, so existence is checked only by the
        /// store if at all.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid FinanceAccountId
        {
            get
            {
                return _FinanceAccountId;
            }
            set
            {
                this.ReportPropertyChanging("FinanceAccountId");
                // An empty or unknown Guid is accepted here. The account reference can only be
                // checked when the store saves the row, if it checks at all.
                _FinanceAccountId = StructuralObject.SetValidValue(value, "FinanceAccountId");
                this.ReportPropertyChanged("FinanceAccountId");
            }
        }
        private global::System.Guid _FinanceAccountId;
    
        /// <summary>
        /// Required status byte. The name is used as written, and any transitions between values
        /// are enforced elsewhere.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                // Like the other non-key setters, this marks the column modified even when the
                // status is unchanged. The factory requires an initial status, so a new entity
                // never relies on the default.
                this.ReportPropertyChanging("StatuId");
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                this.ReportPropertyChanged("StatuId");
            }
        }
        private global::System.Byte _StatuId;
    
        /// <summary>
        /// The review fields AuditTime, AuditByName, RejectReasonId and RejectRemark are all
        /// nullable and independent. Nothing here requires them to be set together with a
        /// particular StatuId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AuditTime
        {
            get
            {
                return _AuditTime;
            }
            set
            {
                this.ReportPropertyChanging("AuditTime");
                // Null means the request has not been reviewed. This setter neither sets nor
                // checks the time against StatuId.
                _AuditTime = StructuralObject.SetValidValue(value, "AuditTime");
                this.ReportPropertyChanged("AuditTime");
            }
        }
        private Nullable<global::System.DateTime> _AuditTime;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AuditByName
        {
            get
            {
                return _AuditByName;
            }
            set
            {
                this.ReportPropertyChanging("AuditByName");
                // The true argument lets AuditByName be null. This reviewer field stores a name
                // string, while the audit columns below store Guid ids.
                _AuditByName = StructuralObject.SetValidValue(value, true, "AuditByName");
                this.ReportPropertyChanged("AuditByName");
            }
        }
        private global::System.String _AuditByName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> RejectReasonId
        {
            get
            {
                return _RejectReasonId;
            }
            set
            {
                this.ReportPropertyChanging("RejectReasonId");
                // A nullable byte, so "no reason recorded" (null) stays distinct from a reason
                // code of 0.
                _RejectReasonId = StructuralObject.SetValidValue(value, "RejectReasonId");
                this.ReportPropertyChanged("RejectReasonId");
            }
        }
        private Nullable<global::System.Byte> _RejectReasonId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RejectRemark
        {
            get
            {
                return _RejectRemark;
            }
            set
            {
                this.ReportPropertyChanging("RejectRemark");
                // Null is allowed, and nothing here requires a remark when RejectReasonId is set.
                _RejectRemark = StructuralObject.SetValidValue(value, true, "RejectRemark");
                this.ReportPropertyChanged("RejectRemark");
            }
        }
        private global::System.String _RejectRemark;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                // The column is a non-nullable value type. An instance built with new instead of
                // the factory holds default(DateTime) here until a caller sets it.
                this.ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> CreatorId
        {
            get
            {
                return _CreatorId;
            }
            set
            {
                // Optional creator id. The factory does not set it and no setter fills it in, so
                // it stays null unless a caller assigns it.
                this.ReportPropertyChanging("CreatorId");
                _CreatorId = StructuralObject.SetValidValue(value, "CreatorId");
                this.ReportPropertyChanged("CreatorId");
            }
        }
        private Nullable<global::System.Guid> _CreatorId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                this.ReportPropertyChanging("LastModificationTime");
                // This is not updated when other properties change. Callers that want it current
                // must assign it themselves alongside the change they make.
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                this.ReportPropertyChanged("LastModificationTime");
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> LastModifierId
        {
            get
            {
                return _LastModifierId;
            }
            set
            {
                this.ReportPropertyChanging("LastModifierId");
                _LastModifierId = StructuralObject.SetValidValue(value, "LastModifierId");
                this.ReportPropertyChanged("LastModifierId");
            }
        }
        private Nullable<global::System.Guid> _LastModifierId;
    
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
                this.ReportPropertyChanging("Remark");
                // The Remark setter accepts null, unlike SerialNo and CurrencyCode, whose setters
                // pass false and throw.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
    
        /// <summary>
        /// Factory covering every non-nullable column. SerialNo and CurrencyCode must be non-null
        /// here or the setters throw; review, discount and audit fields stay null.
        /// </summary>
        public static LodaWithdrawDetail CreateLodaWithdrawDetail(global::System.Guid id, global::System.Guid userId, global::System.String serialNo, global::System.Decimal withdrawAmount, global::System.Decimal feeAmount, global::System.String currencyCode, global::System.Byte withdrawTypeId, global::System.Guid financeAccountId, global::System.Byte statuId, global::System.DateTime creationTime)
        {
            // The parameterless constructor leaves every field at its default, and each required
            // column is then assigned through its property setter.
            LodaWithdrawDetail lodaWithdrawDetail = new LodaWithdrawDetail();
            // Id is set first on a fresh, untracked object, so the key guard does not matter yet.
            lodaWithdrawDetail.Id = id;
            // The remaining assignments can run in any order. Each setter is independent, and on
            // this detached object the change notifications have no context to record them.
            lodaWithdrawDetail.UserId = userId;
            lodaWithdrawDetail.SerialNo = serialNo;
            lodaWithdrawDetail.WithdrawAmount = withdrawAmount;
            lodaWithdrawDetail.FeeAmount = feeAmount;
            lodaWithdrawDetail.CurrencyCode = currencyCode;
            lodaWithdrawDetail.WithdrawTypeId = withdrawTypeId;
            lodaWithdrawDetail.FinanceAccountId = financeAccountId;
            lodaWithdrawDetail.StatuId = statuId;
            lodaWithdrawDetail.CreationTime = creationTime;
            // The returned entity is detached. It must be added to an ObjectContext before
            // SaveChanges will insert it.
            return lodaWithdrawDetail;
        }
    }
}
