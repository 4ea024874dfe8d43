/*
 * Maps one row of the EndParcelDetailProduct entity type in the PelbeRex_DevelopeModel conceptual
 * model onto an Entity Framework EntityObject, so an ObjectContext can track, load and save it.
 * Each property is backed by a private field, and its setter always runs the same sequence: a
 * partial OnXChanging hook, ReportPropertyChanging, validation through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial OnXChanged hook. This
 * sequence keeps listeners and any attached change tracker in step with the field. The static
 * factory fills every non-nullable column in one call. The nullable text columns start as null and
 * are assigned afterwards.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="EndParcelDetailProduct")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EndParcelDetailProduct : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new EndParcelDetailProduct object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="itemPrice">Initial value of the ItemPrice property.</param>
        /// <param name="parcelId">Initial value of the ParcelId property.</param>
        /// <param name="parcelItemId">Initial value of the ParcelItemId property.</param>
        /// <param name="price">Initial value of the Price property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        public static EndParcelDetailProduct CreateEndParcelDetailProduct(global::System.Int64 id, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Decimal itemPrice, global::System.Int64 parcelId, global::System.Int64 parcelItemId, global::System.Decimal price, global::System.Int32 quantity)
        {
            // Values are assigned through the public setters rather than the fields, so validation
            // and change notification run for each one. Only the nine non-nullable properties are
            // set here; CnName, LocalName, Name, PriceCurrency, PriceUnit and ProductImage stay
            // null until a caller assigns them.
            EndParcelDetailProduct endParcelDetailProduct = new EndParcelDetailProduct();
            // A new object already holds 0 in _ID, so calling the factory with id 0 skips the body
            // of the ID setter entirely: no hooks or notifications fire, and ID simply stays 0.
            endParcelDetailProduct.ID = id;
            endParcelDetailProduct.CreatedById = createdById;
            // A null createdByName makes SetValidValue in the CreatedByName setter throw, because
            // that property is declared non-nullable, so the factory fails before it returns an
            // object.
            endParcelDetailProduct.CreatedByName = createdByName;
            endParcelDetailProduct.CreatedOn = createdOn;
            endParcelDetailProduct.ItemPrice = itemPrice;
            endParcelDetailProduct.ParcelId = parcelId;
            endParcelDetailProduct.ParcelItemId = parcelItemId;
            endParcelDetailProduct.Price = price;
            endParcelDetailProduct.Quantity = quantity;
            // The object returned is not yet attached to any context.
            return endParcelDetailProduct;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                // Reads come straight from the backing field and raise no events, so only writes
                // are ever reported.
                return _ID;
            }
            set
            {
                // Only the key setter compares before acting: assigning the value it already holds
                // returns without running hooks or reporting anything. Every other setter in this
                // class reports a change even when the value is the same.
                if (_ID != value)
                {
                    // The hook sees the incoming value while _ID still holds the old one; if no
                    // other part of this partial class implements it, the call does nothing.
                    OnIDChanging(value);
                    // ReportPropertyChanging must come before the field is overwritten, so
                    // listeners and any attached change tracker can still read the old value.
                    // ReportPropertyChanged below closes the pair, and both calls must use the
                    // same property name.
                    ReportPropertyChanging("ID");
                    // For value types SetValidValue returns the value unchanged, so no range check
                    // applies and any Int64, including 0 and negatives, is accepted as the key.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it starts at 0 and only the ID setter writes it.
        /// </summary>
        private global::System.Int64 _ID;
        partial void OnIDChanging(global::System.Int64 value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                // There is no equality check here, so assigning the same text again still fires
                // both hooks and both notifications.
                OnCnNameChanging(value);
                ReportPropertyChanging("CnName");
                // The true argument marks the column nullable, so null is stored as given; CnName,
                // LocalName, Name, PriceCurrency, PriceUnit and ProductImage all use this form.
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
                OnCnNameChanged();
            }
        }
        private global::System.String _CnName;
        partial void OnCnNameChanging(global::System.String value);
        partial void OnCnNameChanged();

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
                // The false argument makes SetValidValue throw for null, so CreatedByName can only
                // be set to a non-null string; an empty string still passes this check.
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
                // The DateTime overload does no range check, so default(DateTime) is accepted and
                // stored as is.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ItemPrice
        {
            get
            {
                return _ItemPrice;
            }
            set
            {
                OnItemPriceChanging(value);
                ReportPropertyChanging("ItemPrice");
                // ItemPrice and Price are separate Decimal columns. Neither setter rounds, checks
                // the sign or derives one from the other, so each holds exactly what callers
                // assign.
                _ItemPrice = StructuralObject.SetValidValue(value, "ItemPrice");
                ReportPropertyChanged("ItemPrice");
                OnItemPriceChanged();
            }
        }
        private global::System.Decimal _ItemPrice;
        partial void OnItemPriceChanging(global::System.Decimal value);
        partial void OnItemPriceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LocalName
        {
            get
            {
                return _LocalName;
            }
            set
            {
                OnLocalNameChanging(value);
                ReportPropertyChanging("LocalName");
                _LocalName = StructuralObject.SetValidValue(value, true, "LocalName");
                ReportPropertyChanged("LocalName");
                OnLocalNameChanged();
            }
        }
        private global::System.String _LocalName;
        partial void OnLocalNameChanging(global::System.String value);
        partial void OnLocalNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true, "Name");
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ParcelId
        {
            get
            {
                return _ParcelId;
            }
            set
            {
                OnParcelIdChanging(value);
                ReportPropertyChanging("ParcelId");
                // The setter only stores the number; it does not load or check any related parcel
                // row, and the same holds for ParcelItemId.
                _ParcelId = StructuralObject.SetValidValue(value, "ParcelId");
                ReportPropertyChanged("ParcelId");
                OnParcelIdChanged();
            }
        }
        private global::System.Int64 _ParcelId;
        partial void OnParcelIdChanging(global::System.Int64 value);
        partial void OnParcelIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ParcelItemId
        {
            get
            {
                return _ParcelItemId;
            }
            set
            {
                OnParcelItemIdChanging(value);
                ReportPropertyChanging("ParcelItemId");
                _ParcelItemId = StructuralObject.SetValidValue(value, "ParcelItemId");
                ReportPropertyChanged("ParcelItemId");
                OnParcelItemIdChanged();
            }
        }
        private global::System.Int64 _ParcelItemId;
        partial void OnParcelItemIdChanging(global::System.Int64 value);
        partial void OnParcelItemIdChanged();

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
        public global::System.String PriceCurrency
        {
            get
            {
                return _PriceCurrency;
            }
            set
            {
                OnPriceCurrencyChanging(value);
                ReportPropertyChanging("PriceCurrency");
                // PriceCurrency and PriceUnit are free text. Nothing in this class ties them to
                // Price or checks their format, and either may be null while Price holds a value.
                _PriceCurrency = StructuralObject.SetValidValue(value, true, "PriceCurrency");
                ReportPropertyChanged("PriceCurrency");
                OnPriceCurrencyChanged();
            }
        }
        private global::System.String _PriceCurrency;
        partial void OnPriceCurrencyChanging(global::System.String value);
        partial void OnPriceCurrencyChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PriceUnit
        {
            get
            {
                return _PriceUnit;
            }
            set
            {
                OnPriceUnitChanging(value);
                ReportPropertyChanging("PriceUnit");
                _PriceUnit = StructuralObject.SetValidValue(value, true, "PriceUnit");
                ReportPropertyChanged("PriceUnit");
                OnPriceUnitChanged();
            }
        }
        private global::System.String _PriceUnit;
        partial void OnPriceUnitChanging(global::System.String value);
        partial void OnPriceUnitChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProductImage
        {
            get
            {
                return _ProductImage;
            }
            set
            {
                OnProductImageChanging(value);
                ReportPropertyChanging("ProductImage");
                _ProductImage = StructuralObject.SetValidValue(value, true, "ProductImage");
                ReportPropertyChanged("ProductImage");
                OnProductImageChanged();
            }
        }
        private global::System.String _ProductImage;
        partial void OnProductImageChanging(global::System.String value);
        partial void OnProductImageChanged();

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
                // Quantity is an Int32 with no range check here, so zero and negative quantities
                // are stored as given.
                _Quantity = StructuralObject.SetValidValue(value, "Quantity");
                ReportPropertyChanged("Quantity");
                OnQuantityChanged();
            }
        }
        /// <summary>
        /// Backing field for Quantity; a new instance starts at 0 until the factory or a caller
        /// sets it.
        /// </summary>
        private global::System.Int32 _Quantity;
        partial void OnQuantityChanging(global::System.Int32 value);
        partial void OnQuantityChanged();

        #endregion

    }
}
