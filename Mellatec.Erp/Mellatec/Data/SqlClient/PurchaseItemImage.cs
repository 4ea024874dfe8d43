/*
 * Defines an Entity Framework entity for one image record of a purchase item. It has a numeric
 * key, a required URL string, a required Guid, an optional purchase item id and a navigation to
 * the related PurchaseItem. The factory sets the three non-nullable values through their setters.
 * The scalar setters follow the order hook, notify, store, notify, hook, and only the key setter
 * skips equal values. The two navigation properties keep no fields: they read and write through
 * the relationship manager's EntityReference for the FK_PurchaseItemImages_PurchaseItems
 * association.
 */
namespace Mellatec.Data.SqlClient
{
    #region Contexts
    
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PurchaseItemImage")]
    [DataContract(IsReference=true)]
    public partial class PurchaseItemImage : EntityObject
    {
        /// <summary>
        /// Create a new PurchaseItemImage object.
        /// </summary>
        /// <param name="imageId">Initial value of the ImageId property.</param>
        /// <param name="imageUrl">Initial value of the ImageUrl property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static PurchaseItemImage CreatePurchaseItemImage(global::System.Int64 imageId, global::System.String imageUrl, global::System.Guid uniqueId)
        {
            // ImageUrl goes through its setter here, so passing null throws a ConstraintException
            // from SetValidValue before any object is returned.
            PurchaseItemImage purchaseItemImage = new PurchaseItemImage();
            purchaseItemImage.ImageId = imageId;
            purchaseItemImage.ImageUrl = imageUrl;
            purchaseItemImage.UniqueId = uniqueId;
            return purchaseItemImage;
        }
        #region 基元属性
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 ImageId
        {
            get
            {
                return _ImageId;
            }
            set
            {
                // Equal key values are ignored entirely, so a no-op assignment fires no hooks or
                // notifications.
                if (_ImageId != value)
                {
                    OnImageIdChanging(value);
                    ReportPropertyChanging("ImageId");
                    _ImageId = StructuralObject.SetValidValue(value, "ImageId");
                    ReportPropertyChanged("ImageId");
                    OnImageIdChanged();
                }
            }
        }
        private global::System.Int64 _ImageId;
        partial void OnImageIdChanging(global::System.Int64 value);
        partial void OnImageIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ImageUrl
        {
            get
            {
                return _ImageUrl;
            }
            set
            {
                OnImageUrlChanging(value);
                ReportPropertyChanging("ImageUrl");
                // false marks ImageUrl non-nullable, so SetValidValue throws ConstraintException
                // on null. By then OnImageUrlChanging and ReportPropertyChanging have already run,
                // and the field keeps its old value.
                _ImageUrl = StructuralObject.SetValidValue(value, false, "ImageUrl");
                ReportPropertyChanged("ImageUrl");
                OnImageUrlChanged();
            }
        }
        private global::System.String _ImageUrl;
        partial void OnImageUrlChanging(global::System.String value);
        partial void OnImageUrlChanged();
    
        /// <summary>
        /// Optional id kept as a plain value alongside the PurchaseItem navigation property below.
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
        /// UniqueId is required but is not the key, so its setter runs hooks and notifications on
        /// every assignment, with no equality check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        #endregion

    
        #region 导航属性
    
        /// <summary>
        /// XML and SOAP serializers skip this property, but data contracts include it.
        /// IsReference=true on the class lets the image and its item reference each other without
        /// looping.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseItemImages_PurchaseItems", "PurchaseItem")]
        public PurchaseItem PurchaseItem
        {
            get
            {
                // Returns the reference's Value, which is null when no item is related or the
                // related item has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseItem>("PelbeRex_DevelopeModel.FK_PurchaseItemImages_PurchaseItems", "PurchaseItem").Value;
            }
            // Assigning Value changes the relationship; assigning null removes the link to the
            // item.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseItem>("PelbeRex_DevelopeModel.FK_PurchaseItemImages_PurchaseItems", "PurchaseItem").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for example to call Load or to read the related
        /// EntityKey without loading the item. Browsable(false) hides it from designer property
        /// grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PurchaseItem> PurchaseItemReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseItem>("PelbeRex_DevelopeModel.FK_PurchaseItemImages_PurchaseItems", "PurchaseItem");
            }
            set
            {
                // Null is ignored. A non-null reference, such as one rebuilt by data contract
                // deserialization, is attached to this entity's relationship manager by
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PurchaseItem>("PelbeRex_DevelopeModel.FK_PurchaseItemImages_PurchaseItems", "PurchaseItem", value);
                }
            }
        }

        #endregion

    
    }

    #endregion
    
}
