/*
 * Defines an Entity Framework entity holding one finance row for a purchase. It has a Guid key, a
 * required byte FeeItem, and nullable columns for purchase order id, item id, quantity, price,
 * debit, credit, actual amount, currency code and operation time. The static factory fills only
 * the two non-nullable members, so every other property starts null. Each setter runs the same
 * sequence: a partial Changing hook, then ReportPropertyChanging so the change tracker can record
 * the original value, then the store through StructuralObject.SetValidValue, then
 * ReportPropertyChanged, then a partial Changed hook. Serializable and DataContract attributes let
 * the entity pass through binary and data contract serializers.
 */
namespace Mellatec.Data.SqlClient
{
    #region Contexts
    
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PurchaseItem2FinanceDetails")]
    [DataContract(IsReference=true)]
    public partial class PurchaseItem2FinanceDetails : EntityObject
    {
        /// <summary>
        /// Create a new PurchaseItem2FinanceDetails object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="feeItem">Initial value of the FeeItem property.</param>
        public static PurchaseItem2FinanceDetails CreatePurchaseItem2FinanceDetails(global::System.Guid id, global::System.Byte feeItem)
        {
            // Goes through the setters rather than the fields, so hooks and change notifications
            // run during construction. For example, CreatePurchaseItem2FinanceDetails(g, 3) gives
            // ID g and FeeItem 3, and leaves Price, Debit, Credit, CurrencyCode and the other
            // nullable members null.
            PurchaseItem2FinanceDetails purchaseItem2FinanceDetails = new PurchaseItem2FinanceDetails();
            purchaseItem2FinanceDetails.ID = id;
            purchaseItem2FinanceDetails.FeeItem = feeItem;
            return purchaseItem2FinanceDetails;
        }
        #region 基元属性
    
        /// <summary>
        /// ID is the entity key (EntityKeyProperty=true) and cannot be null, being a Guid.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Unlike the non-key setters, the key setter does nothing when the value is equal,
                // so re-assigning the same Guid raises no hooks or notifications.
                if (_ID != value)
                {
                    // The Changing hook sees the new value while the field still holds the old
                    // one. ReportPropertyChanging must come before the store so the tracker can
                    // capture the original value.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // For a Guid, SetValidValue hands back the value unchanged.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    // Raised only after the field holds the new value, so listeners read it;
                    // OnIDChanged runs after all notifications.
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Guid _ID;
        /// <summary>
        /// Partial hooks: unless another part of this partial class supplies a body, calls to them
        /// do nothing.
        /// </summary>
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();
    
        /// <summary>
        /// Optional purchase order id, kept as a plain number; this class has no navigation
        /// property that resolves it to an object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> PurchaseOrderId
        {
            get
            {
                return _PurchaseOrderId;
            }
            set
            {
                // Non-key setters have no equality check, so every assignment, even of the same
                // value, runs both hooks and both notifications.
                OnPurchaseOrderIdChanging(value);
                ReportPropertyChanging("PurchaseOrderId");
                _PurchaseOrderId = StructuralObject.SetValidValue(value, "PurchaseOrderId");
                ReportPropertyChanged("PurchaseOrderId");
                OnPurchaseOrderIdChanged();
            }
        }
        private Nullable<global::System.Int64> _PurchaseOrderId;
        partial void OnPurchaseOrderIdChanging(Nullable<global::System.Int64> value);
        partial void OnPurchaseOrderIdChanged();
    
        /// <summary>
        /// Also just a number here; nothing in this class ties it to a purchase item object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> PurchaseItemId
        {
            get
            {
                return _PurchaseItemId;
            }
            set
            {
                OnPurchaseItemIdChanging(value);
                ReportPropertyChanging("PurchaseItemId");
                _PurchaseItemId = StructuralObject.SetValidValue(value, "PurchaseItemId");
                ReportPropertyChanged("PurchaseItemId");
                OnPurchaseItemIdChanged();
            }
        }
        private Nullable<global::System.Int64> _PurchaseItemId;
        partial void OnPurchaseItemIdChanging(Nullable<global::System.Int64> value);
        partial void OnPurchaseItemIdChanged();
    
        /// <summary>
        /// Quantity and Price are stored as given, each nullable; no amount in this class is
        /// derived from them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                _Quantity = StructuralObject.SetValidValue(value, "Quantity");
                ReportPropertyChanged("Quantity");
                OnQuantityChanged();
            }
        }
        private Nullable<global::System.Int32> _Quantity;
        partial void OnQuantityChanging(Nullable<global::System.Int32> value);
        partial void OnQuantityChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                _Price = StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
                OnPriceChanged();
            }
        }
        private Nullable<global::System.Decimal> _Price;
        partial void OnPriceChanging(Nullable<global::System.Decimal> value);
        partial void OnPriceChanged();
    
        /// <summary>
        /// FeeItem is a required byte, so it holds 0 to 255 and is never null; a new object takes
        /// its value from the factory argument.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte FeeItem
        {
            get
            {
                return _FeeItem;
            }
            set
            {
                // Like the other non-key setters, this one reports a change even when the same
                // byte is assigned again.
                OnFeeItemChanging(value);
                ReportPropertyChanging("FeeItem");
                _FeeItem = StructuralObject.SetValidValue(value, "FeeItem");
                ReportPropertyChanged("FeeItem");
                OnFeeItemChanged();
            }
        }
        private global::System.Byte _FeeItem;
        partial void OnFeeItemChanging(global::System.Byte value);
        partial void OnFeeItemChanged();
    
        /// <summary>
        /// The setters apply no relation between Debit, Credit and ActualAmount; each is stored as
        /// given, including zero or negative amounts.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                _Debit = StructuralObject.SetValidValue(value, "Debit");
                ReportPropertyChanged("Debit");
                OnDebitChanged();
            }
        }
        private Nullable<global::System.Decimal> _Debit;
        partial void OnDebitChanging(Nullable<global::System.Decimal> value);
        partial void OnDebitChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                _Credit = StructuralObject.SetValidValue(value, "Credit");
                ReportPropertyChanged("Credit");
                OnCreditChanged();
            }
        }
        private Nullable<global::System.Decimal> _Credit;
        partial void OnCreditChanging(Nullable<global::System.Decimal> value);
        partial void OnCreditChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> ActualAmount
        {
            get
            {
                return _ActualAmount;
            }
            set
            {
                OnActualAmountChanging(value);
                ReportPropertyChanging("ActualAmount");
                _ActualAmount = StructuralObject.SetValidValue(value, "ActualAmount");
                ReportPropertyChanged("ActualAmount");
                OnActualAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _ActualAmount;
        partial void OnActualAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnActualAmountChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                // The true argument marks the column nullable, so SetValidValue accepts null here;
                // the setter applies no length or format check to the code.
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
                OnCurrencyCodeChanged();
            }
        }
        private global::System.String _CurrencyCode;
        partial void OnCurrencyCodeChanging(global::System.String value);
        partial void OnCurrencyCodeChanged();
    
        /// <summary>
        /// Nullable timestamp with no default; an object from the factory leaves it null until it
        /// is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
                OnOperationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _OperationTime;
        partial void OnOperationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnOperationTimeChanged();

        #endregion
    
    
    }

    #endregion
    
}
