/*
 * Defines an Entity Framework entity for a named recommendation heading owned by one shop. It is
 * keyed by a Guid and holds a sort number, an enabled flag, a byte type id, a creation time and
 * two optional extra names. CreateShopRecommendHeads assigns every non-nullable column through the
 * setters, so validation and change notifications apply from the start. Each setter brackets
 * SetValidValue with partial hooks and ReportPropertyChanging/ReportPropertyChanged so an attached
 * ObjectContext records each change. Through the RelationshipManager, the entity exposes a
 * collection of RecommendHead2Products on one association. On another, it exposes a single Shops
 * parent as both an object and an EntityReference.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopRecommendHeads")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ShopRecommendHeads : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ShopRecommendHeads object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="sort">Initial value of the Sort property.</param>
        /// <param name="isEnabled">Initial value of the IsEnabled property.</param>
        /// <param name="recommendTypeId">Initial value of the RecommendTypeId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static ShopRecommendHeads CreateShopRecommendHeads(global::System.Guid id, global::System.Int64 shopId, global::System.String name, global::System.Int32 sort, global::System.Boolean isEnabled, global::System.Byte recommendTypeId, global::System.DateTime creationTime)
        {
            // CnName and EnName are not parameters and stay null. On this new, detached object the
            // RecommendHead2Products collection is empty and the Shops reference is unset.
            ShopRecommendHeads shopRecommendHeads = new ShopRecommendHeads();
            shopRecommendHeads.Id = id;
            shopRecommendHeads.ShopId = shopId;
            // Name rejects null, so a null name throws here after Id and ShopId are already set,
            // and no object is returned.
            shopRecommendHeads.Name = name;
            // Sort takes any int; nothing in this class keeps sort values unique or ordered among
            // the heads of one shop.
            shopRecommendHeads.Sort = sort;
            shopRecommendHeads.IsEnabled = isEnabled;
            // RecommendTypeId is a byte, so the type must fit 0 to 255; its values are not
            // interpreted here.
            shopRecommendHeads.RecommendTypeId = recommendTypeId;
            shopRecommendHeads.CreationTime = creationTime;
            return shopRecommendHeads;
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
                // Only the key setter compares first. Re-assigning the same Guid does nothing,
                // while a different Guid on an attached entity is refused by the tracker at
                // ReportPropertyChanging.
                if (_Id != value)
                {
                    // The hook sees the old _Id and receives the new value; if no partial
                    // implementation exists, C# removes the call.
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // There is no equality check outside the key, so assigning the current ShopId
                // still raises both notifications and calls both hooks.
                OnShopIdChanging(value);
                ReportPropertyChanging("ShopId");
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
                OnShopIdChanged();
            }
        }
        private global::System.Int64 _ShopId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // The false argument makes Name non-nullable. A null throws a ConstraintException
                // after ReportPropertyChanging, so _Name, the Changed notification and
                // OnNameChanged are all skipped.
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Sort
        {
            get
            {
                return _Sort;
            }
            set
            {
                OnSortChanging(value);
                ReportPropertyChanging("Sort");
                // The value is stored as given; negatives and duplicates are allowed.
                _Sort = StructuralObject.SetValidValue(value, "Sort");
                ReportPropertyChanged("Sort");
                OnSortChanged();
            }
        }
        private global::System.Int32 _Sort;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsEnabled
        {
            get
            {
                return _IsEnabled;
            }
            set
            {
                OnIsEnabledChanging(value);
                ReportPropertyChanging("IsEnabled");
                // Changing IsEnabled changes only this flag; this setter does not touch the
                // related RecommendHead2Products rows.
                _IsEnabled = StructuralObject.SetValidValue(value, "IsEnabled");
                ReportPropertyChanged("IsEnabled");
                OnIsEnabledChanged();
            }
        }
        private global::System.Boolean _IsEnabled;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte RecommendTypeId
        {
            get
            {
                return _RecommendTypeId;
            }
            set
            {
                OnRecommendTypeIdChanging(value);
                ReportPropertyChanging("RecommendTypeId");
                _RecommendTypeId = StructuralObject.SetValidValue(value, "RecommendTypeId");
                ReportPropertyChanged("RecommendTypeId");
                OnRecommendTypeIdChanged();
            }
        }
        private global::System.Byte _RecommendTypeId;
        
        /// <summary>
        /// No Metadata Documentation available.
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
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                // CreationTime is required by the factory and is stored exactly as passed; nothing
                // here sets it automatically.
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        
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
                OnCnNameChanging(value);
                ReportPropertyChanging("CnName");
                // Unlike Name, the true argument lets null through, so clearing CnName stores null
                // without error.
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
                OnCnNameChanged();
            }
        }
        private global::System.String _CnName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                OnEnNameChanging(value);
                ReportPropertyChanging("EnName");
                // EnName is optional like CnName: null is accepted, and neither is required to
                // match Name.
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
                OnEnNameChanged();
            }
        }
        private global::System.String _EnName;

        #endregion

        #region Partial Methods

        /// <summary>
        /// Each scalar has a Changing/Changed pair that another part of this partial class can
        /// implement to validate or react to a change. Unimplemented pairs are removed with their
        /// calls.
        /// </summary>
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();
        partial void OnShopIdChanging(global::System.Int64 value);
        partial void OnShopIdChanged();
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
        partial void OnSortChanging(global::System.Int32 value);
        partial void OnSortChanged();
        partial void OnIsEnabledChanging(global::System.Boolean value);
        partial void OnIsEnabledChanged();
        partial void OnRecommendTypeIdChanging(global::System.Byte value);
        partial void OnRecommendTypeIdChanged();
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
        partial void OnCnNameChanging(global::System.String value);
        partial void OnCnNameChanged();
        partial void OnEnNameChanging(global::System.String value);
        partial void OnEnNameChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_RecommendHead2Products_ShopRecommendHeads", "RecommendHead2Products")]
        public EntityCollection<RecommendHead2Products> RecommendHead2Products
        {
            // The attributes keep this collection out of XML and SOAP serialization but keep it as
            // a data member. With IsReference on the class, DataContractSerializer preserves
            // shared or cyclic references.
            get
            {
                // Returns the live EntityCollection for the association named in the attribute.
                // Adding or removing items through it changes that relationship in the
                // RelationshipManager, not any scalar on this class.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RecommendHead2Products>("PelbeRex_SellersModel.FK_RecommendHead2Products_ShopRecommendHeads", "RecommendHead2Products");
            }
            set
            {
                // A null assignment is ignored. A non-null collection goes to
                // InitializeRelatedCollection, which binds a collection, for example a
                // deserialized one, to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RecommendHead2Products>("PelbeRex_SellersModel.FK_RecommendHead2Products_ShopRecommendHeads", "RecommendHead2Products", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ShopRecommendHeads_Shops", "Shops")]
        public Shops Shops
        {
            get
            {
                // Value is null while no Shops entity is related or loaded. The relationship and
                // role strings must match the model metadata named in the attribute.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shops>("PelbeRex_SellersModel.FK_ShopRecommendHeads_Shops", "Shops").Value;
            }
            // Assigning sets or replaces the parent shop through the RelationshipManager;
            // assigning null removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shops>("PelbeRex_SellersModel.FK_ShopRecommendHeads_Shops", "Shops").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Shops> ShopsReference
        {
            get
            {
                // Returns the EntityReference for the same association as Shops, giving access to
                // Load, IsLoaded and EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shops>("PelbeRex_SellersModel.FK_ShopRecommendHeads_Shops", "Shops");
            }
            set
            {
                // A null assignment is ignored and keeps the current reference. A non-null value
                // is bound to this entity through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Shops>("PelbeRex_SellersModel.FK_ShopRecommendHeads_Shops", "Shops", value);
                }
            }
        }

        #endregion

    }
}
