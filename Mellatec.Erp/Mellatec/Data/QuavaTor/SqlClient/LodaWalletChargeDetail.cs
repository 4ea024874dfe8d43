/*
 * Defines an Entity Framework ObjectContext entity that maps the LodaWalletChargeDetail type of
 * the PelbeRex_QuavaTorModel conceptual model. It holds a Guid key, a wallet Guid, optional
 * decimal Credit and Debit amounts, a remark and audit fields. Each setter reports the change to
 * the tracker before and after writing its field. The static factory sets only the key, the wallet
 * and the creation time, leaving every nullable property null.
 */
namespace Mellatec.Data.QuavaTor.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true keeps shared instances as references during data-contract serialization.
    /// The EdmEntityType name and namespace must match the model entity for the class to be
    /// materialized.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_QuavaTorModel", Name="LodaWalletChargeDetail")]
    public class LodaWalletChargeDetail : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // A repeated assignment of the same key is ignored. Changing the key of a tracked,
                // non-Added entity is refused by EF inside ReportPropertyChanging.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid WalletId
        {
            get
            {
                return _WalletId;
            }
            set
            {
                // The wallet Guid is non-nullable, so an instance built without the factory holds
                // Guid.Empty here.
                this.ReportPropertyChanging("WalletId");
                _WalletId = StructuralObject.SetValidValue(value, "WalletId");
                this.ReportPropertyChanged("WalletId");
            }
        }
        private global::System.Guid _WalletId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Credit
        {
            get
            {
                return _Credit;
            }
            set
            {
                // Credit and Debit are separate nullable fields, so a row may carry either, both
                // or neither. Assigning null records the absence of an amount, not zero.
                this.ReportPropertyChanging("Credit");
                _Credit = StructuralObject.SetValidValue(value, "Credit");
                this.ReportPropertyChanged("Credit");
            }
        }
        private Nullable<global::System.Decimal> _Credit;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Debit
        {
            get
            {
                return _Debit;
            }
            set
            {
                this.ReportPropertyChanging("Debit");
                // Calling ReportPropertyChanging before the write lets the tracker keep the
                // original Debit value, which it needs to detect a change from null to an amount
                // or back.
                _Debit = StructuralObject.SetValidValue(value, "Debit");
                this.ReportPropertyChanged("Debit");
            }
        }
        private Nullable<global::System.Decimal> _Debit;
    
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
                this.ReportPropertyChanging("CreationTime");
                // This property is non-nullable, so the tracker always sees a concrete DateTime,
                // which defaults to DateTime.MinValue when unset.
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
                // Passing true as isNullable accepts null. Passing false would make SetValidValue
                // throw a ConstraintException on a null remark.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
    
        /// <summary>
        /// Sets only the three non-nullable properties, each through its notifying setter. For
        /// example, CreateLodaWalletChargeDetail(id, walletId, now) returns an instance whose
        /// Credit, Debit, Remark, CreatorId, LastModificationTime and LastModifierId are all null
        /// until assigned.
        /// </summary>
        public static LodaWalletChargeDetail CreateLodaWalletChargeDetail(global::System.Guid id, global::System.Guid walletId, global::System.DateTime creationTime)
        {
            LodaWalletChargeDetail lodaWalletChargeDetail = new LodaWalletChargeDetail();
            lodaWalletChargeDetail.Id = id;
            lodaWalletChargeDetail.WalletId = walletId;
            lodaWalletChargeDetail.CreationTime = creationTime;
            return lodaWalletChargeDetail;
        }
    }
}
