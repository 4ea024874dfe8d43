/*
 * Maps one declaration-detail row as an Entity Framework entity: a 64-bit key, creator id, name
 * and time, a unique Guid, an OrderItemId, two decimal prices, an integer quantity, a flag, and
 * optional declared name, HS code, description and unit. CreateStockInOrder2DeclareDetails fills
 * every non-nullable column through its setter and leaves the four optional ones null. Each setter
 * calls its Changing hook, reports the change to the tracker, stores the validated value, reports
 * completion and calls its Changed hook, in that order. Only the Id setter compares old and new
 * values; the others notify on every assignment.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockInOrder2DeclareDetails")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StockInOrder2DeclareDetails : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new StockInOrder2DeclareDetails object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="detailUniqueId">Initial value of the DetailUniqueId property.</param>
        /// <param name="isNegative">Initial value of the IsNegative property.</param>
        /// <param name="orderItemId">Initial value of the OrderItemId property.</param>
        /// <param name="price">Initial value of the Price property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        /// <param name="usdPrice">Initial value of the UsdPrice property.</param>
        public static StockInOrder2DeclareDetails CreateStockInOrder2DeclareDetails(global::System.Int64 id, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Guid detailUniqueId, global::System.Boolean isNegative, global::System.Int64 orderItemId, global::System.Decimal price, global::System.Int32 quantity, global::System.Decimal usdPrice)
        {
            // The instance starts with default field values, so every required column must be
            // assigned below before it is saved.
            StockInOrder2DeclareDetails stockInOrder2DeclareDetails = new StockInOrder2DeclareDetails();
            // An id of 0 equals the starting value, so this assignment triggers no hooks or
            // notifications.
            stockInOrder2DeclareDetails.Id = id;
            stockInOrder2DeclareDetails.CreatedById = createdById;
            // A null createdByName throws here, because CreatedByName is declared non-nullable,
            // and the object is never returned.
            stockInOrder2DeclareDetails.CreatedByName = createdByName;
            stockInOrder2DeclareDetails.CreatedOn = createdOn;
            // The Guid is stored exactly as passed; nothing here generates or checks it.
            stockInOrder2DeclareDetails.DetailUniqueId = detailUniqueId;
            stockInOrder2DeclareDetails.IsNegative = isNegative;
            stockInOrder2DeclareDetails.OrderItemId = orderItemId;
            stockInOrder2DeclareDetails.Price = price;
            stockInOrder2DeclareDetails.Quantity = quantity;
            stockInOrder2DeclareDetails.UsdPrice = usdPrice;
            // DeclaredName, HSCode, ProductDescription and Unit stay null on the returned object.
            return stockInOrder2DeclareDetails;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The guard skips the whole sequence when the key is unchanged; Entity Framework
                // refuses a real key change on an entity it tracks as unchanged or modified.
                if (_Id != value)
                {
                    // Runs before the tracker notice, so a hook implementation sees the incoming
                    // value while _Id still holds the old one.
                    OnIdChanging(value);
                    // Must come before the store so the tracker can capture the original key.
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Int64 key, so values from -9223372036854775808 up to 9223372036854775807 are accepted
        /// without further range checks.
        /// </summary>
        private global::System.Int64 _Id;
        /// <summary>
        /// Partial hooks with no bodies here; if no other part of the class implements them, the
        /// calls do nothing.
        /// </summary>
        partial void OnIdChanging(global::System.Int64 value);
        partial void OnIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // No equality check, so assigning the same id again still raises both
                // notifications.
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The false argument makes null invalid: assigning null throws rather than storing
                // it.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // Every value, including DateTime.MinValue, is stored as given; no range is
                // enforced here.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DeclaredName
        {
            get
            {
                return _DeclaredName;
            }
            set
            {
                OnDeclaredNameChanging(value);
                ReportPropertyChanging("DeclaredName");
                // True allows null, matching IsNullable=true, so the declared name is optional.
                _DeclaredName = StructuralObject.SetValidValue(value, true, "DeclaredName");
                ReportPropertyChanged("DeclaredName");
                OnDeclaredNameChanged();
            }
        }
        private global::System.String _DeclaredName;
        partial void OnDeclaredNameChanging(global::System.String value);
        partial void OnDeclaredNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid DetailUniqueId
        {
            get
            {
                return _DetailUniqueId;
            }
            set
            {
                OnDetailUniqueIdChanging(value);
                ReportPropertyChanging("DetailUniqueId");
                // Stored as given, with no uniqueness check; any constraint on it lies outside
                // this class.
                _DetailUniqueId = StructuralObject.SetValidValue(value, "DetailUniqueId");
                ReportPropertyChanged("DetailUniqueId");
                OnDetailUniqueIdChanged();
            }
        }
        private global::System.Guid _DetailUniqueId;
        partial void OnDetailUniqueIdChanging(global::System.Guid value);
        partial void OnDetailUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HSCode
        {
            get
            {
                return _HSCode;
            }
            set
            {
                OnHSCodeChanging(value);
                ReportPropertyChanging("HSCode");
                // Optional column; null is accepted because the nullable flag is true.
                _HSCode = StructuralObject.SetValidValue(value, true, "HSCode");
                ReportPropertyChanged("HSCode");
                OnHSCodeChanged();
            }
        }
        private global::System.String _HSCode;
        partial void OnHSCodeChanging(global::System.String value);
        partial void OnHSCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsNegative
        {
            get
            {
                return _IsNegative;
            }
            set
            {
                OnIsNegativeChanging(value);
                ReportPropertyChanging("IsNegative");
                // A plain flag stored as given; nothing in this class changes Price, Quantity or
                // UsdPrice based on it.
                _IsNegative = StructuralObject.SetValidValue(value, "IsNegative");
                ReportPropertyChanged("IsNegative");
                OnIsNegativeChanged();
            }
        }
        private global::System.Boolean _IsNegative;
        partial void OnIsNegativeChanging(global::System.Boolean value);
        partial void OnIsNegativeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 OrderItemId
        {
            get
            {
                return _OrderItemId;
            }
            set
            {
                OnOrderItemIdChanging(value);
                ReportPropertyChanging("OrderItemId");
                // The value is stored with no lookup or existence check against any order item.
                _OrderItemId = StructuralObject.SetValidValue(value, "OrderItemId");
                ReportPropertyChanged("OrderItemId");
                OnOrderItemIdChanged();
            }
        }
        private global::System.Int64 _OrderItemId;
        partial void OnOrderItemIdChanging(global::System.Int64 value);
        partial void OnOrderItemIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                OnPriceChanging(value);
                ReportPropertyChanging("Price");
                // Decimal keeps exact base-10 amounts, for example 12.35 stays 12.35 with no
                // binary rounding; negative values are not rejected here.
                _Price = StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
                OnPriceChanged();
            }
        }
        private global::System.Decimal _Price;
        partial void OnPriceChanging(global::System.Decimal value);
        partial void OnPriceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProductDescription
        {
            get
            {
                return _ProductDescription;
            }
            set
            {
                OnProductDescriptionChanging(value);
                ReportPropertyChanging("ProductDescription");
                // Optional text; null is allowed by the true flag.
                _ProductDescription = StructuralObject.SetValidValue(value, true, "ProductDescription");
                ReportPropertyChanged("ProductDescription");
                OnProductDescriptionChanged();
            }
        }
        private global::System.String _ProductDescription;
        partial void OnProductDescriptionChanging(global::System.String value);
        partial void OnProductDescriptionChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                OnQuantityChanging(value);
                ReportPropertyChanging("Quantity");
                // Any Int32 is accepted, including 0 and negative numbers; no range check happens
                // in this setter.
                _Quantity = StructuralObject.SetValidValue(value, "Quantity");
                ReportPropertyChanged("Quantity");
                OnQuantityChanged();
            }
        }
        private global::System.Int32 _Quantity;
        partial void OnQuantityChanging(global::System.Int32 value);
        partial void OnQuantityChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> Unit
        {
            get
            {
                return _Unit;
            }
            set
            {
                OnUnitChanging(value);
                ReportPropertyChanging("Unit");
                // Null means no unit is set; a set value lies between 0 and 255 because of the
                // byte type.
                _Unit = StructuralObject.SetValidValue(value, "Unit");
                ReportPropertyChanged("Unit");
                OnUnitChanged();
            }
        }
        private Nullable<global::System.Byte> _Unit;
        partial void OnUnitChanging(Nullable<global::System.Byte> value);
        partial void OnUnitChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal UsdPrice
        {
            get
            {
                return _UsdPrice;
            }
            set
            {
                OnUsdPriceChanging(value);
                ReportPropertyChanging("UsdPrice");
                // Stored independently of Price; no conversion between the two amounts happens in
                // this class.
                _UsdPrice = StructuralObject.SetValidValue(value, "UsdPrice");
                ReportPropertyChanged("UsdPrice");
                OnUsdPriceChanged();
            }
        }
        /// <summary>
        /// Backing field written only by the UsdPrice setter, so every change passes through the
        /// tracker notifications.
        /// </summary>
        private global::System.Decimal _UsdPrice;
        partial void OnUsdPriceChanging(global::System.Decimal value);
        partial void OnUsdPriceChanged();

        #endregion

    }
}
