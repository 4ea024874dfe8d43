/*
 * Holds one row of the OrderItemDeclaredInfo entity as an Entity Framework EntityObject, carrying
 * declared text fields (HSCode, ProductDescription, DeclaredName), a Unit byte and a CreatedOn
 * time for an order item. The assembly-level EdmRelationshipAttribute registers a one-to-many
 * association in which one CustomerOrderItem has many OrderItemDeclaredInfo rows. The
 * CustomerOrderItem and CustomerOrderItemReference properties reach that association through the
 * entity's RelationshipManager. CreateOrderItemDeclaredInfo sets the Id key and the required
 * OrderItemId, and the scalar setters share the hook, report, validate, report, hook sequence,
 * with the equality guard on the key only.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmRelationshipAttribute("PelbeRex_DevelopeModel", "FK_OrderItemDeclaredInfos_CustomerOrderItems", "CustomerOrderItem", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Mellatec.Data.SqlClient.CustomerOrderItem), "OrderItemDeclaredInfo", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.SqlClient.OrderItemDeclaredInfo))]

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="OrderItemDeclaredInfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class OrderItemDeclaredInfo : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new OrderItemDeclaredInfo object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="orderItemId">Initial value of the OrderItemId property.</param>
        public static OrderItemDeclaredInfo CreateOrderItemDeclaredInfo(global::System.Guid id, global::System.Int64 orderItemId)
        {
            // Only the two non-nullable columns are set; the text fields, Unit and CreatedOn start
            // as null, and the navigation reference holds no item.
            OrderItemDeclaredInfo orderItemDeclaredInfo = new OrderItemDeclaredInfo();
            orderItemDeclaredInfo.Id = id;
            // OrderItemId is set as a scalar; the factory does not touch the CustomerOrderItem
            // navigation property.
            orderItemDeclaredInfo.OrderItemId = orderItemId;
            return orderItemDeclaredInfo;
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
                // Assigning the Id already held is a no-op with no hooks and no notifications; any
                // other value goes through the full tracking sequence.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();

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
                // The true argument allows null, so HSCode may be cleared; this setter applies no
                // format check to the code.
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
                // OrderItemId is required and, unlike the key, unguarded: writing the same id
                // again still reports a change.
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
                // ProductDescription and DeclaredName both accept null, and this class sets no
                // length limit on them.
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
                // Unit is a nullable byte, so values run from 0 to 255 or null; this class gives
                // no meaning to the numbers.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // CreatedOn is nullable here, unlike in the discount entity, and the factory
                // leaves it null until a caller sets it.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// The customer order item that the declaration is of (by OrderItemId).
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_OrderItemDeclaredInfos_CustomerOrderItems", "CustomerOrderItem")]
        public CustomerOrderItem CustomerOrderItem
        {
            get
            {
                // Looks up the EntityReference for the CustomerOrderItem end of the association on
                // each call and returns its Value, which is null when no related CustomerOrderItem
                // is available.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_OrderItemDeclaredInfos_CustomerOrderItems", "CustomerOrderItem").Value;
            }
            // Assigning through Value changes the association on the shared reference, so
            // CustomerOrderItemReference sees the same item; assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_OrderItemDeclaredInfos_CustomerOrderItems", "CustomerOrderItem").Value = value;
            }
        }

        /// <summary>
        /// Exposes the underlying EntityReference, for example to call Load or read its EntityKey.
        /// Browsable(false) hides it from property grids, and the data-member attribute lets
        /// data-contract serialization carry it.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CustomerOrderItem> CustomerOrderItemReference
        {
            get
            {
                // Returns the same reference object that the CustomerOrderItem property reads
                // through, found by the qualified relationship name and the target role name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_OrderItemDeclaredInfos_CustomerOrderItems", "CustomerOrderItem");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place; a
                // non-null one is handed to InitializeRelatedReference, which installs that
                // reference object as this entity's end of the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_OrderItemDeclaredInfos_CustomerOrderItems", "CustomerOrderItem", value);
                }
            }
        }

        #endregion

    }
}
