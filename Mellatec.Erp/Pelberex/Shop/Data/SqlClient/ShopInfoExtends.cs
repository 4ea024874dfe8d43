/*
 * Holds one row of the ShopInfoExtends table as an Entity Framework ObjectContext entity, with a
 * private backing field and a public property for each column. Callers build a new row with
 * CreateShopInfoExtends, which fills the six non-nullable columns through the public setters. The
 * four nullable columns (CreatorUserId, LastModifierUserId, LastModificationTime, AmountTypeId)
 * stay null until set. Each setter wraps its assignment in ReportPropertyChanging and
 * ReportPropertyChanged, which is how the owning context learns which columns to write on save.
 * The DataMember and EdmScalarProperty attributes on each property decide what is serialized and
 * how each member maps to a column.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Pelberex.Shop.Data.SqlClient
{
    /// <summary>
    /// Entity mapped to ShopInfoExtends in PelbeRex_SellersModel, holding one shop's payment and
    /// settlement settings. IsReference=true lets WCF serialize shared references once instead of
    /// duplicating them.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopInfoExtends")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ShopInfoExtends : EntityObject
    {
        /// <summary>
        /// Create a new ShopInfoExtends object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="paymentMethondId">Initial value of the PaymentMethondId property.</param>
        /// <param name="settlementDate">Initial value of the SettlementDate property.</param>
        /// <param name="settlementInterval">Initial value of the SettlementInterval property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static ShopInfoExtends CreateShopInfoExtends(global::System.Guid id, global::System.Int64 shopId, global::System.Byte paymentMethondId, global::System.DateTime settlementDate, global::System.Int32 settlementInterval, global::System.DateTime creationTime)
        {
            // The factory assigns through the properties rather than the backing fields, so each
            // value passes through SetValidValue and raises the same change notifications as a
            // later assignment would. A factory-built object therefore matches one filled in
            // property by property. The nullable columns are not parameters, so CreatorUserId,
            // LastModifierUserId, LastModificationTime and AmountTypeId read back as null until a
            // caller sets them.
            ShopInfoExtends shopInfoExtends = new ShopInfoExtends();
            shopInfoExtends.Id = id;
            shopInfoExtends.ShopId = shopId;
            shopInfoExtends.PaymentMethondId = paymentMethondId;
            shopInfoExtends.SettlementDate = settlementDate;
            shopInfoExtends.SettlementInterval = settlementInterval;
            shopInfoExtends.CreationTime = creationTime;
            return shopInfoExtends;
        }
        #region Primitive Properties
        /// <summary>
        /// This is the entity key. The setter acts only when the new Guid differs from the stored
        /// one. Entity Framework refuses to change the key of an entity it tracks, and that refusal
        /// is raised from ReportPropertyChanging. Skipping equal values lets code re-assign the
        /// same Id to an attached entity without hitting that check.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
        /// <summary>
        /// Unlike Id, this setter and every later one has no equality check. Assigning the value
        /// already held still raises both notifications, so the tracker is told of a change even
        /// when nothing differs. ReportPropertyChanging must run before the field is overwritten,
        /// because that lets the tracker record the old value first.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                ReportPropertyChanging("ShopId");
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
            }
        }
        private global::System.Int64 _ShopId;
        /// <summary>
        /// Stored as a single byte, so only 0 to 255 fit. The setter does not check which of those
        /// values mean anything.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte PaymentMethondId
        {
            get
            {
                return _PaymentMethondId;
            }
            set
            {
                ReportPropertyChanging("PaymentMethondId");
                _PaymentMethondId = StructuralObject.SetValidValue(value, "PaymentMethondId");
                ReportPropertyChanged("PaymentMethondId");
            }
        }
        private global::System.Byte _PaymentMethondId;
        /// <summary>
        /// Non-nullable, so every row carries a date. The value is stored exactly as given, and
        /// nothing here relates it to SettlementInterval or CreationTime.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime SettlementDate
        {
            get
            {
                return _SettlementDate;
            }
            set
            {
                ReportPropertyChanging("SettlementDate");
                _SettlementDate = StructuralObject.SetValidValue(value, "SettlementDate");
                ReportPropertyChanged("SettlementDate");
            }
        }
        private global::System.DateTime _SettlementDate;
        /// <summary>
        /// A plain Int32 with no range check in the setter, so zero or negative values reach the
        /// column unchanged.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 SettlementInterval
        {
            get
            {
                return _SettlementInterval;
            }
            set
            {
                ReportPropertyChanging("SettlementInterval");
                _SettlementInterval = StructuralObject.SetValidValue(value, "SettlementInterval");
                ReportPropertyChanged("SettlementInterval");
            }
        }
        private global::System.Int32 _SettlementInterval;
        /// <summary>
        /// Supplied by the caller through the factory; nothing in this class stamps the current
        /// time. LastModificationTime is also not updated when other properties change, so a caller
        /// has to set it explicitly.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
        /// <summary>
        /// Nullable columns go through the Nullable&lt;T&gt; overload of SetValidValue, which
        /// accepts null. Clearing the value by assigning null is therefore allowed and is reported
        /// as a change like any other.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
            }
        }
        private Nullable<global::System.Int64> _CreatorUserId;
        /// <summary>
        /// Independent of CreatorUserId and LastModificationTime; setting one never fills in the
        /// others.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
                ReportPropertyChanging("LastModifierUserId");
                _LastModifierUserId = StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
            }
        }
        private Nullable<global::System.Int64> _LastModifierUserId;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                ReportPropertyChanging("LastModificationTime");
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
        /// <summary>
        /// A nullable byte: null means no value is stored, and otherwise the range is 0 to 255. The
        /// factory never sets it.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> AmountTypeId
        {
            get
            {
                return _AmountTypeId;
            }
            set
            {
                ReportPropertyChanging("AmountTypeId");
                _AmountTypeId = StructuralObject.SetValidValue(value, "AmountTypeId");
                ReportPropertyChanged("AmountTypeId");
            }
        }
        private Nullable<global::System.Byte> _AmountTypeId;
        #endregion
    }
}
