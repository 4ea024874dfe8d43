/*
 * Holds one shop balance ledger row as an Entity Framework entity. The factory builds a new row by
 * assigning each required member through its property setter, in parameter order. Every setter
 * wraps its field write between ReportPropertyChanging and ReportPropertyChanged, so an attached
 * context can see the old and the new value. Each value is checked by
 * StructuralObject.SetValidValue, which rejects null for the required strings. The class has no
 * navigation properties; fee lines refer back to a row by its Guid.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Balance ledger entry for a shop. Individual fee items point to it through
    /// ShopBalanceItemDetails.BalanceId.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopBalanceDetails")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ShopBalanceDetails : EntityObject
    {
        /// <summary>
        /// Factory for the non-nullable members. Credit, Debit and their mode ids are left null, so
        /// a row may record only one side.
        /// </summary>
        public static ShopBalanceDetails CreateShopBalanceDetails(global::System.Guid id, global::System.String serialNo, global::System.Int64 shopId, global::System.String shopName, global::System.Decimal balance, global::System.String currencyCode, global::System.Byte statuId, global::System.DateTime creationTime)
        {
            // The new object belongs to no context here; adding or attaching it is left to the
            // caller.
            ShopBalanceDetails shopBalanceDetails = new ShopBalanceDetails();
            shopBalanceDetails.Id = id;
            // Assignments run one by one through the setters. If one throws, for example a null
            // shopName at the next-but-one step, the half-filled object is never returned.
            shopBalanceDetails.SerialNo = serialNo;
            shopBalanceDetails.ShopId = shopId;
            shopBalanceDetails.ShopName = shopName;
            shopBalanceDetails.Balance = balance;
            shopBalanceDetails.CurrencyCode = currencyCode;
            // The statuId byte is stored as given; SetValidValue checks no range, so any value
            // from 0 to 255 is accepted.
            shopBalanceDetails.StatuId = statuId;
            shopBalanceDetails.CreationTime = creationTime;
            return shopBalanceDetails;
        }

        #region Primitive Properties

        /// <summary>
        /// Id is the entity key, and it is the only member of this class marked
        /// EntityKeyProperty=true.
        /// </summary>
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
                // An equal Guid skips both change reports. Only a different value goes on to
                // notify the state manager, which refuses key edits on an attached entity.
                if (_Id != value)
                {
                    // The changing report comes before the field write so the tracker can read the
                    // old value first; writing the field earlier would lose that original.
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;

        /// <summary>
        /// Required string. The false argument below makes SetValidValue reject null.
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
                this.ReportPropertyChanging("SerialNo");
                // Passing false means a null SerialNo raises an exception here, before any save.
                _SerialNo = StructuralObject.SetValidValue(value, false, "SerialNo");
                this.ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                this.ReportPropertyChanging("ShopId");
                // ShopId has no equality guard, so reassigning the same value still raises both
                // reports. ShopName beside it is not refreshed when ShopId changes.
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                this.ReportPropertyChanged("ShopId");
            }
        }
        private global::System.Int64 _ShopId;

        /// <summary>
        /// ShopName is copied into the ledger row rather than joined. It keeps the name as given
        /// when the row was written.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ShopName
        {
            get
            {
                return _ShopName;
            }
            set
            {
                this.ReportPropertyChanging("ShopName");
                // The false argument rejects null here, the same as for SerialNo, so the factory
                // fails on a null shopName.
                _ShopName = StructuralObject.SetValidValue(value, false, "ShopName");
                this.ReportPropertyChanged("ShopName");
            }
        }
        private global::System.String _ShopName;

        /// <summary>
        /// Credit and Debit are nullable and separate. Each row says which side applies by which
        /// one is set.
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
                // Only nullability is checked, so a negative Credit is stored as given.
                _Credit = StructuralObject.SetValidValue(value, "Credit");
                this.ReportPropertyChanged("Credit");
            }
        }
        private Nullable<global::System.Decimal> _Credit;

        /// <summary>
        /// A byte code for the payment mode, paired with Debit by its position in the class. The
        /// values are defined elsewhere.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> PaymentModeId
        {
            get
            {
                return _PaymentModeId;
            }
            set
            {
                this.ReportPropertyChanging("PaymentModeId");
                _PaymentModeId = StructuralObject.SetValidValue(value, "PaymentModeId");
                this.ReportPropertyChanged("PaymentModeId");
            }
        }
        private Nullable<global::System.Byte> _PaymentModeId;

        /// <summary>
        /// Debit is set on its own. Setting it does not clear Credit, so after both setters run a
        /// row holds both amounts.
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

        /// <summary>
        /// IncomeModeId is an optional byte code. Nothing in this class links it to Credit, Debit
        /// or PaymentModeId, and it may stay null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> IncomeModeId
        {
            get
            {
                return _IncomeModeId;
            }
            set
            {
                this.ReportPropertyChanging("IncomeModeId");
                _IncomeModeId = StructuralObject.SetValidValue(value, "IncomeModeId");
                this.ReportPropertyChanged("IncomeModeId");
            }
        }
        private Nullable<global::System.Byte> _IncomeModeId;

        /// <summary>
        /// Balance is required and set directly. Nothing in this class derives it from Credit or
        /// Debit, so callers keep it consistent. For example, a prior 100.00 with Credit 20.00
        /// gives 120.00 only if the writer computes it.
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
                // No range check applies, so a negative Balance such as -15.50 is kept exactly as
                // assigned.
                _Balance = StructuralObject.SetValidValue(value, "Balance");
                this.ReportPropertyChanged("Balance");
            }
        }
        /// <summary>
        /// Code that writes this field directly skips the change reports. Tracked edits must
        /// therefore go through the Balance property.
        /// </summary>
        private global::System.Decimal _Balance;

        /// <summary>
        /// Required. A null CurrencyCode throws in the setter because of the false flag.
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
                this.ReportPropertyChanging("CurrencyCode");
                _CurrencyCode = StructuralObject.SetValidValue(value, false, "CurrencyCode");
                this.ReportPropertyChanged("CurrencyCode");
            }
        }
        private global::System.String _CurrencyCode;

        /// <summary>
        /// Property named StatuId as it stands, a required byte status code.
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
                this.ReportPropertyChanging("StatuId");
                // The field is a non-nullable byte, so an instance made with new instead of the
                // factory holds 0 until this setter runs.
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                this.ReportPropertyChanged("StatuId");
            }
        }
        private global::System.Byte _StatuId;

        /// <summary>
        /// Remark is optional. The true argument lets null through, and the factory never sets it.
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
                this.ReportPropertyChanging("Remark");
                // Allowing null here means clearing a remark is done by assigning null, which
                // still raises both change reports.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;

        /// <summary>
        /// On this row CreatorUserId is optional and is not taken by the factory, so it stays null
        /// unless it is assigned later.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CreatorUserId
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
        private Nullable<global::System.Int64> _CreatorUserId;

        /// <summary>
        /// DateTime cannot be null, so the IsNullable=false rule is always met even by the default
        /// value. A real creation time has to come from the factory argument.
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
                // SetValidValue checks no time range, so a CreationTime later than
                // LastModificationTime is not rejected.
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;

        /// <summary>
        /// Editing any other property does not stamp LastModifierUserId or LastModificationTime.
        /// The caller assigns them when it records an edit.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
                this.ReportPropertyChanging("LastModifierUserId");
                _LastModifierUserId = StructuralObject.SetValidValue(value, "LastModifierUserId");
                this.ReportPropertyChanged("LastModifierUserId");
            }
        }
        private Nullable<global::System.Int64> _LastModifierUserId;

        /// <summary>
        /// Modifier fields are both nullable and set independently. One can be present without the
        /// other.
        /// </summary>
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
                // The nullable DateTime passes SetValidValue as null, so assigning null clears a
                // previously recorded modification time.
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                this.ReportPropertyChanged("LastModificationTime");
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;

        #endregion

    
    }
}
