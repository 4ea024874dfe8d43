/*
 * Holds one row of the OrderItem2FinanceDetails entity as an Entity Framework EntityObject. Each
 * row has a Guid ID key, a required Int64 OrderId, and nullable money, quantity, time, currency
 * and reference columns. CreateOrderItem2FinanceDetails sets ID, NoteId and OrderId through their
 * setters, and every other column stays null until assigned. All setters run the same chain of
 * partial Changing hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged and Changed
 * hook, and only the ID setter ignores a write of its current value. No navigation properties are
 * declared, so links to other rows exist here only as scalar ids.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="OrderItem2FinanceDetails")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class OrderItem2FinanceDetails : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new OrderItem2FinanceDetails object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="noteId">Initial value of the NoteId property.</param>
        /// <param name="orderId">Initial value of the OrderId property.</param>
        public static OrderItem2FinanceDetails CreateOrderItem2FinanceDetails(global::System.Guid id, Nullable<global::System.Guid> noteId, global::System.Int64 orderId)
        {
            // Builds a detached instance; because the nullable columns are left unset, they read
            // as null rather than zero until assigned.
            OrderItem2FinanceDetails orderItem2FinanceDetails = new OrderItem2FinanceDetails();
            orderItem2FinanceDetails.ID = id;
            // Unlike the other nullable columns, NoteId is a factory parameter; a null passed here
            // is stored as null, since its setter accepts nulls.
            orderItem2FinanceDetails.NoteId = noteId;
            // OrderId has no value but the field's 0 unless supplied, so the factory is where
            // callers provide it.
            orderItem2FinanceDetails.OrderId = orderId;
            return orderItem2FinanceDetails;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The key setter alone compares before writing: assigning the current ID returns
                // with no hooks and no notifications, so change tracking never sees a key write
                // for an unchanged value.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // Reported before the write so the tracker can capture the existing ID as the
                    // original value.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CnPrice
        {
            get
            {
                return _CnPrice;
            }
            set
            {
                // Hook first, then notifications: an implementing part sees the previous CnPrice
                // while the incoming one is in value.
                OnCnPriceChanging(value);
                ReportPropertyChanging("CnPrice");
                // For Nullable<decimal>, SetValidValue accepts null, so clearing CnPrice is a
                // valid write and is reported like any other.
                _CnPrice = StructuralObject.SetValidValue(value, "CnPrice");
                ReportPropertyChanged("CnPrice");
                OnCnPriceChanged();
            }
        }
        private Nullable<global::System.Decimal> _CnPrice;
        partial void OnCnPriceChanging(Nullable<global::System.Decimal> value);
        partial void OnCnPriceChanged();

        /// <summary>
        /// No Metadata Documentation available.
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
                OnCreditChanging(value);
                ReportPropertyChanging("Credit");
                // Credit and Debit are separate nullable columns with no rule between them in this
                // class; a row may carry both, one, or neither, such as Debit 25 with Credit null.
                _Credit = StructuralObject.SetValidValue(value, "Credit");
                ReportPropertyChanged("Credit");
                OnCreditChanged();
            }
        }
        private Nullable<global::System.Decimal> _Credit;
        partial void OnCreditChanging(Nullable<global::System.Decimal> value);
        partial void OnCreditChanged();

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
                // The true argument lets CurrencyCode be null; no length or format check is
                // applied by this setter.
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
                OnDebitChanging(value);
                ReportPropertyChanging("Debit");
                // As with all non-key setters, writing the same Debit twice still marks the
                // property modified both times.
                _Debit = StructuralObject.SetValidValue(value, "Debit");
                ReportPropertyChanged("Debit");
                OnDebitChanged();
            }
        }
        private Nullable<global::System.Decimal> _Debit;
        partial void OnDebitChanging(Nullable<global::System.Decimal> value);
        partial void OnDebitChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> FeeItem
        {
            get
            {
                return _FeeItem;
            }
            set
            {
                OnFeeItemChanging(value);
                ReportPropertyChanging("FeeItem");
                // FeeItem is a nullable byte, so non-null values range from 0 to 255; a caller
                // holding an int must cast, and a checked cast of 300 overflows before this setter
                // is reached.
                _FeeItem = StructuralObject.SetValidValue(value, "FeeItem");
                ReportPropertyChanged("FeeItem");
                OnFeeItemChanged();
            }
        }
        private Nullable<global::System.Byte> _FeeItem;
        partial void OnFeeItemChanging(Nullable<global::System.Byte> value);
        partial void OnFeeItemChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ItemId
        {
            get
            {
                return _ItemId;
            }
            set
            {
                OnItemIdChanging(value);
                ReportPropertyChanging("ItemId");
                // ItemId, NoteId and ShopId are plain nullable ids; this class declares no
                // relationship for them, so nothing here confirms the referenced rows exist.
                _ItemId = StructuralObject.SetValidValue(value, "ItemId");
                ReportPropertyChanged("ItemId");
                OnItemIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ItemId;
        partial void OnItemIdChanging(Nullable<global::System.Int64> value);
        partial void OnItemIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> NoteId
        {
            get
            {
                return _NoteId;
            }
            set
            {
                OnNoteIdChanging(value);
                ReportPropertyChanging("NoteId");
                _NoteId = StructuralObject.SetValidValue(value, "NoteId");
                ReportPropertyChanged("NoteId");
                OnNoteIdChanged();
            }
        }
        private Nullable<global::System.Guid> _NoteId;
        partial void OnNoteIdChanging(Nullable<global::System.Guid> value);
        partial void OnNoteIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                OnOperationTimeChanging(value);
                ReportPropertyChanging("OperationTime");
                // OperationTime is stored as given, null included; this setter applies no
                // time-zone conversion.
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
                OnOperationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _OperationTime;
        partial void OnOperationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnOperationTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                OnOrderIdChanging(value);
                ReportPropertyChanging("OrderId");
                // OrderId is the one required column besides ID: it cannot be null, and a row
                // created with new instead of the factory keeps 0 until set.
                _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
                OnOrderIdChanged();
            }
        }
        private global::System.Int64 _OrderId;
        partial void OnOrderIdChanging(global::System.Int64 value);
        partial void OnOrderIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Price
        {
            get
            {
                return _Price;
            }
            set
            {
                OnPriceChanging(value);
                ReportPropertyChanging("Price");
                // Price, Quantity and CnPrice are stored side by side with no computed relation;
                // for example, Price 10 and Quantity 3 produce no stored total in this class.
                _Price = StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
                OnPriceChanged();
            }
        }
        private Nullable<global::System.Decimal> _Price;
        partial void OnPriceChanging(Nullable<global::System.Decimal> value);
        partial void OnPriceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                OnQuantityChanging(value);
                ReportPropertyChanging("Quantity");
                // Quantity is a nullable Int32; zero and negative values pass SetValidValue
                // unchecked.
                _Quantity = StructuralObject.SetValidValue(value, "Quantity");
                ReportPropertyChanged("Quantity");
                OnQuantityChanged();
            }
        }
        private Nullable<global::System.Int32> _Quantity;
        partial void OnQuantityChanging(Nullable<global::System.Int32> value);
        partial void OnQuantityChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                OnShopIdChanging(value);
                ReportPropertyChanging("ShopId");
                // Like the other properties, its hooks and notifications run on every assignment,
                // including null.
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
                OnShopIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ShopId;
        partial void OnShopIdChanging(Nullable<global::System.Int64> value);
        partial void OnShopIdChanged();

        #endregion

    }
}
