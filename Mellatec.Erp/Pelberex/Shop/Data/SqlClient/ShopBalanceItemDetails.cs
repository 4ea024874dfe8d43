/*
 * Defines the Entity Framework entity object for ShopBalanceItemDetails, a Guid-keyed line that
 * points at a balance by BalanceId. It holds a byte fee item code, optional credit and debit
 * amounts, a required currency code, an optional fee id, and a required operation time, creator
 * and creation time. CreateShopBalanceItemDetails fills every required member. Each setter passes
 * its value through StructuralObject.SetValidValue between ReportPropertyChanging and
 * ReportPropertyChanged, so an attached context sees each edit. No navigation property is
 * declared, so BalanceId and FeeId are plain Guids that this class never resolves.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopBalanceItemDetails")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ShopBalanceItemDetails : EntityObject
    {
        /// <summary>
        /// Sets all seven non-nullable members; Credit, Debit and FeeId stay null. A null
        /// currencyCode makes the CurrencyCode setter throw a ConstraintException partway through,
        /// after Id, BalanceId and FeeItem are already assigned, and no instance is returned.
        /// </summary>
        public static ShopBalanceItemDetails CreateShopBalanceItemDetails(global::System.Guid id, global::System.Guid balanceId, global::System.Byte feeItem, global::System.String currencyCode, global::System.DateTime operationTime, global::System.Int64 creatorUserId, global::System.DateTime creationTime)
        {
            ShopBalanceItemDetails shopBalanceItemDetails = new ShopBalanceItemDetails();
            shopBalanceItemDetails.Id = id;
            shopBalanceItemDetails.BalanceId = balanceId;
            shopBalanceItemDetails.FeeItem = feeItem;
            shopBalanceItemDetails.CurrencyCode = currencyCode;
            shopBalanceItemDetails.OperationTime = operationTime;
            shopBalanceItemDetails.CreatorUserId = creatorUserId;
            shopBalanceItemDetails.CreationTime = creationTime;
            return shopBalanceItemDetails;
        }

        #region Primitive Properties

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
                // Equality guard on the key: an unchanged value raises nothing. A changed value on
                // an attached entity is refused by Entity Framework.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;

        /// <summary>
        /// Required Guid. SetValidValue does not reject Guid.Empty, so an unset balance id is
        /// stored as is.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid BalanceId
        {
            get
            {
                return _BalanceId;
            }
            set
            {
                this.ReportPropertyChanging("BalanceId");
                _BalanceId = StructuralObject.SetValidValue(value, "BalanceId");
                this.ReportPropertyChanged("BalanceId");
            }
        }
        private global::System.Guid _BalanceId;

        /// <summary>
        /// Required byte with no range check here; any value from 0 to 255 is kept.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte FeeItem
        {
            get
            {
                return _FeeItem;
            }
            set
            {
                this.ReportPropertyChanging("FeeItem");
                _FeeItem = StructuralObject.SetValidValue(value, "FeeItem");
                this.ReportPropertyChanged("FeeItem");
            }
        }
        private global::System.Byte _FeeItem;

        /// <summary>
        /// Credit and Debit are both nullable decimals and nothing links them. A line may hold one,
        /// both or neither, and no sign or total is enforced in this class.
        /// </summary>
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
                this.ReportPropertyChanging("CurrencyCode");
                // The false argument makes this string non-nullable, so null throws a
                // ConstraintException. An empty string or a code of any length still passes.
                _CurrencyCode = StructuralObject.SetValidValue(value, false, "CurrencyCode");
                this.ReportPropertyChanged("CurrencyCode");
            }
        }
        private global::System.String _CurrencyCode;

        /// <summary>
        /// Optional Guid; null means no fee id is attached to the line.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> FeeId
        {
            get
            {
                return _FeeId;
            }
            set
            {
                this.ReportPropertyChanging("FeeId");
                _FeeId = StructuralObject.SetValidValue(value, "FeeId");
                this.ReportPropertyChanged("FeeId");
            }
        }
        private Nullable<global::System.Guid> _FeeId;

        /// <summary>
        /// Required here, unlike the nullable OperationTime on ShopAuditLog; a constructor-built
        /// instance holds default(DateTime) until set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                this.ReportPropertyChanging("OperationTime");
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                this.ReportPropertyChanged("OperationTime");
            }
        }
        private global::System.DateTime _OperationTime;

        /// <summary>
        /// Non-nullable long, unlike the nullable CreatorUserId on Shop2Salesman. When unset it is
        /// 0 rather than null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                this.ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                this.ReportPropertyChanged("CreatorUserId");
            }
        }
        private global::System.Int64 _CreatorUserId;

        /// <summary>
        /// Required and set by the factory. The class does not compare it with OperationTime, so
        /// either may be later than the other.
        /// </summary>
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
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;

        #endregion

    
    }
}
