/*
 * Represents a product row in ItemsModel, keyed by a Guid, with a required name, an optional image
 * URL and an optional integer sale status. The factory takes the two values that cannot be null,
 * the key and the name, so an object built through it passes the name check. An object created
 * with new starts with a default Guid key and a null name. Every setter wraps the field write in
 * ReportPropertyChanging and ReportPropertyChanged, so the change tracker and any property-changed
 * listeners see each assignment.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.Items.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ItemsModel", Name="Hishop_Products")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Hishop_Products : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Hishop_Products object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="productName">Initial value of the ProductName property.</param>
        public static Hishop_Products CreateHishop_Products(global::System.Guid uniqueId, global::System.String productName)
        {
            Hishop_Products hishop_Products = new Hishop_Products();
            // The key is set first, then the name; ProductName's setter rejects null, so a null
            // productName makes the factory throw before it returns.
            hishop_Products.UniqueId = uniqueId;
            hishop_Products.ProductName = productName;
            return hishop_Products;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // Guarded key: assigning the same Guid twice gives no notification, while the
                // properties below have no guard and report every assignment, even of an equal
                // value.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ImageUrl1
        {
            get
            {
                return _ImageUrl1;
            }
            set
            {
                // The changing hook receives the incoming value while _ImageUrl1 still holds the
                // old one, so an implementation can compare the two.
                OnImageUrl1Changing(value);
                ReportPropertyChanging("ImageUrl1");
                // The true argument makes null acceptable, so a product may have no image URL.
                _ImageUrl1 = StructuralObject.SetValidValue(value, true, "ImageUrl1");
                ReportPropertyChanged("ImageUrl1");
                OnImageUrl1Changed();
            }
        }
        private global::System.String _ImageUrl1;
        partial void OnImageUrl1Changing(global::System.String value);
        partial void OnImageUrl1Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                // The hook and ReportPropertyChanging run before validation, so they have already
                // run when a null name is rejected on the next line.
                OnProductNameChanging(value);
                ReportPropertyChanging("ProductName");
                // false marks the name as required: a null value makes SetValidValue throw, and
                // _ProductName keeps its previous value.
                _ProductName = StructuralObject.SetValidValue(value, false, "ProductName");
                ReportPropertyChanged("ProductName");
                OnProductNameChanged();
            }
        }
        private global::System.String _ProductName;
        partial void OnProductNameChanging(global::System.String value);
        partial void OnProductNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SaleStatus
        {
            get
            {
                return _SaleStatus;
            }
            set
            {
                OnSaleStatusChanging(value);
                ReportPropertyChanging("SaleStatus");
                // SaleStatus is Nullable<int>, so null means no status is stored, and any Int32
                // value passes SetValidValue unchanged.
                _SaleStatus = StructuralObject.SetValidValue(value, "SaleStatus");
                ReportPropertyChanged("SaleStatus");
                OnSaleStatusChanged();
            }
        }
        /// <summary>
        /// Backing field; it starts null on an object created with new, and the factory leaves it
        /// that way.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _SaleStatus;
        partial void OnSaleStatusChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnSaleStatusChanged();

        #endregion

    }
}
