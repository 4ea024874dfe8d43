/*
 * Entity Framework object for one wallet row, keyed by its own Guid and tied to a user Guid.
 * OutId, Debit, Credit, CurrencyCode, Description and CreatorId accept null. Balance, TypeId and
 * CreationTime are required value types, so until they are set they hold 0 or DateTime.MinValue.
 * Each setter reports the change before and after assigning, in that order, so an attached context
 * can keep the original value and mark the column modified. The class computes and validates
 * nothing: every figure, code and timestamp is stored exactly as the caller supplies it.
 */
namespace Mellatec.Data.QuavaTor.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// One user wallet ledger entry: Debit is money in, Credit money out, Balance the user's balance after it.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_QuavaTorModel", Name="LodaEWallet")]
    public class LodaEWallet : EntityObject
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
                // Equal keys are skipped, so setting the Id it already has raises no notification
                // on a tracked entity.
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
        public global::System.Guid UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // Unlike the key, non-key setters have no equality test, so assigning the current
                // value still raises both notifications.
                this.ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                this.ReportPropertyChanged("UserId");
            }
        }
        private global::System.Guid _UserId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OutId
        {
            get
            {
                return _OutId;
            }
            set
            {
                this.ReportPropertyChanging("OutId");
                // The true argument lets null through; the string is stored as given, with no
                // length or format check in this setter.
                _OutId = StructuralObject.SetValidValue(value, true, "OutId");
                this.ReportPropertyChanged("OutId");
            }
        }
        private global::System.String _OutId;
    
        /// <summary>
        /// TypeId is a plain byte, so any value from 0 to 255 is accepted here.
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
                this.ReportPropertyChanging("TypeId");
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                this.ReportPropertyChanged("TypeId");
            }
        }
        private global::System.Byte _TypeId;
    
        /// <summary>
        /// Debit and Credit are independent nullables; nothing in this class stops both or neither
        /// from being set.
        /// </summary>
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
                _Debit = StructuralObject.SetValidValue(value, "Debit");
                this.ReportPropertyChanged("Debit");
            }
        }
        private Nullable<global::System.Decimal> _Debit;
    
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
                this.ReportPropertyChanging("Credit");
                _Credit = StructuralObject.SetValidValue(value, "Credit");
                this.ReportPropertyChanged("Credit");
            }
        }
        private Nullable<global::System.Decimal> _Credit;
    
        /// <summary>
        /// Balance is stored, not derived: a row given Debit 30 and Balance 100 keeps 100, because
        /// no setter adds Debit or subtracts Credit from any earlier balance.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Balance
        {
            get
            {
                return _Balance;
            }
            set
            {
                this.ReportPropertyChanging("Balance");
                _Balance = StructuralObject.SetValidValue(value, "Balance");
                this.ReportPropertyChanged("Balance");
            }
        }
        private global::System.Decimal _Balance;
    
        /// <summary>
        /// CurrencyCode accepts null and is not matched against any list of codes here.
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
                this.ReportPropertyChanging("CurrencyCode");
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                this.ReportPropertyChanged("CurrencyCode");
            }
        }
        private global::System.String _CurrencyCode;
    
        /// <summary>
        /// Description accepts null like the other optional strings and is neither trimmed nor
        /// shortened in this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                this.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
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
                // The DateTime is stored with whatever Kind the caller passes; no conversion to
                // local or UTC time happens here.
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
                // A null CreatorId is kept as null; the setter does not fill it in from anywhere.
                _CreatorId = StructuralObject.SetValidValue(value, "CreatorId");
                this.ReportPropertyChanged("CreatorId");
            }
        }
        private Nullable<global::System.Guid> _CreatorId;
    }
}
