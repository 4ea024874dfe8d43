/*
 * Maps a click record as an Entity Framework entity, keyed by a Guid and carrying a creator id, an
 * optional timestamp, an optional product id and a website id. The factory sets the three
 * non-nullable values through the setters, and each setter runs the Changing hook, the change
 * notifications and SetValidValue in a fixed order.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ProductClickQuantity")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ProductClickQuantity : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new ProductClickQuantity object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="createById">Initial value of the CreateById property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        public static ProductClickQuantity CreateProductClickQuantity(global::System.Guid id, global::System.Int64 createById, global::System.Int32 websiteId)
        {
            // Assignments go through the setters, so hooks and notifications fire during
            // construction too.
            ProductClickQuantity productClickQuantity = new ProductClickQuantity();
            productClickQuantity.Id = id;
            productClickQuantity.CreateById = createById;
            // CreateOn and ProductId are not parameters, so both stay null after the factory
            // returns.
            productClickQuantity.WebsiteId = websiteId;
            return productClickQuantity;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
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
                // Only the key setter skips work when the value is unchanged. The other setters
                // notify on every assignment.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    // For a Guid, SetValidValue returns the value as is.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Holds Guid.Empty until the factory or a caller sets it.
        /// </summary>
        private global::System.Guid _Id;
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreateById
        {
            get
            {
                return _CreateById;
            }
            set
            {
                OnCreateByIdChanging(value);
                ReportPropertyChanging("CreateById");
                // Any Int64 is accepted. SetValidValue does not check the range.
                _CreateById = StructuralObject.SetValidValue(value, "CreateById");
                ReportPropertyChanged("CreateById");
                OnCreateByIdChanged();
            }
        }
        private global::System.Int64 _CreateById;
        partial void OnCreateByIdChanging(global::System.Int64 value);
        partial void OnCreateByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                OnCreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                // Null is a valid value, and the factory never sets this field.
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ProductId
        {
            get
            {
                return _ProductId;
            }
            set
            {
                OnProductIdChanging(value);
                ReportPropertyChanging("ProductId");
                // Nullable Int64, so a click row may have no product id.
                _ProductId = StructuralObject.SetValidValue(value, "ProductId");
                ReportPropertyChanged("ProductId");
                OnProductIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ProductId;
        partial void OnProductIdChanging(Nullable<global::System.Int64> value);
        partial void OnProductIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                OnWebsiteIdChanging(value);
                ReportPropertyChanging("WebsiteId");
                // Non-nullable Int32 that the factory always sets.
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                OnWebsiteIdChanged();
            }
        }
        private global::System.Int32 _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Int32 value);
        partial void OnWebsiteIdChanged();

        #endregion

    }
}
