/*
 * Defines an Entity Framework entity that holds a decimal chat response rate, an integer chat
 * response speed and a decimal evaluation for one shop. It is keyed by a Guid, with a creation
 * time and an optional last-modification time. CreateShopRating fills every non-nullable property
 * through its setter. Each setter brackets SetValidValue with partial hooks and
 * ReportPropertyChanging/ReportPropertyChanged, so an attached context can track old and new
 * values. The Shops and ShopsReference properties both reach the same FK_ShopRating_Shops
 * relationship through the RelationshipManager. One exposes the related Shops object and the other
 * the EntityReference that holds it.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopRating")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ShopRating : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ShopRating object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="chatResponseRate">Initial value of the ChatResponseRate property.</param>
        /// <param name="chatResponseSpeed">Initial value of the ChatResponseSpeed property.</param>
        /// <param name="evaluation">Initial value of the Evaluation property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static ShopRating CreateShopRating(global::System.Guid id, global::System.Int64 shopId, global::System.Decimal chatResponseRate, global::System.Int32 chatResponseSpeed, global::System.Decimal evaluation, global::System.DateTime creationTime)
        {
            // LastModificationTime is not a parameter and stays null. The Shops navigation is left
            // empty, and the object is detached until a caller adds it to a context.
            ShopRating shopRating = new ShopRating();
            shopRating.Id = id;
            shopRating.ShopId = shopId;
            // The rate and evaluation are decimals with no range check here, so any value,
            // negatives included, reaches the field unchanged.
            shopRating.ChatResponseRate = chatResponseRate;
            // ChatResponseSpeed is an int; this class enforces no unit and no range.
            shopRating.ChatResponseSpeed = chatResponseSpeed;
            shopRating.Evaluation = evaluation;
            shopRating.CreationTime = creationTime;
            return shopRating;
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
                // Only the key setter skips equal values. Assigning the same Guid again is a
                // no-op, while a different Guid on an attached entity is refused by the tracker
                // when ReportPropertyChanging runs.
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
                // Non-key setters have no equality check, so assigning the same ShopId still
                // raises both notifications and both hooks.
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
        public global::System.Decimal ChatResponseRate
        {
            get
            {
                return _ChatResponseRate;
            }
            set
            {
                OnChatResponseRateChanging(value);
                ReportPropertyChanging("ChatResponseRate");
                // Decimal is a value type, so SetValidValue returns it unchanged; no rounding or
                // scale is applied here.
                _ChatResponseRate = StructuralObject.SetValidValue(value, "ChatResponseRate");
                ReportPropertyChanged("ChatResponseRate");
                OnChatResponseRateChanged();
            }
        }
        private global::System.Decimal _ChatResponseRate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ChatResponseSpeed
        {
            get
            {
                return _ChatResponseSpeed;
            }
            set
            {
                OnChatResponseSpeedChanging(value);
                ReportPropertyChanging("ChatResponseSpeed");
                _ChatResponseSpeed = StructuralObject.SetValidValue(value, "ChatResponseSpeed");
                ReportPropertyChanged("ChatResponseSpeed");
                OnChatResponseSpeedChanged();
            }
        }
        private global::System.Int32 _ChatResponseSpeed;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Evaluation
        {
            get
            {
                return _Evaluation;
            }
            set
            {
                OnEvaluationChanging(value);
                ReportPropertyChanging("Evaluation");
                // Evaluation follows the same path as ChatResponseRate, with no bounds enforced.
                _Evaluation = StructuralObject.SetValidValue(value, "Evaluation");
                ReportPropertyChanged("Evaluation");
                OnEvaluationChanged();
            }
        }
        private global::System.Decimal _Evaluation;
        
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
                // The creation time is stored as passed; the factory requires it, and this class
                // never fills it in by itself.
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
        public global::System.Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                OnLastModificationTimeChanging(value);
                ReportPropertyChanging("LastModificationTime");
                // This timestamp is not updated when other properties change; it changes only when
                // assigned.
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
                OnLastModificationTimeChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _LastModificationTime;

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
        partial void OnChatResponseRateChanging(global::System.Decimal value);
        partial void OnChatResponseRateChanged();
        partial void OnChatResponseSpeedChanging(global::System.Int32 value);
        partial void OnChatResponseSpeedChanged();
        partial void OnEvaluationChanging(global::System.Decimal value);
        partial void OnEvaluationChanged();
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
        partial void OnLastModificationTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnLastModificationTimeChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ShopRating_Shops", "Shops")]
        public Shops Shops
        {
            // The attributes keep this navigation out of XML and SOAP serialization but keep it as
            // a data member. With IsReference on the class, DataContractSerializer preserves
            // shared or cyclic references instead of duplicating objects.
            get
            {
                // The relationship name is the model namespace joined to the association name in
                // the attribute, and the role is Shops. Both strings must match the model
                // metadata. Value is null while no Shops entity is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shops>("PelbeRex_SellersModel.FK_ShopRating_Shops", "Shops").Value;
            }
            // Assigning sets or replaces the related Shops through the RelationshipManager;
            // assigning null removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shops>("PelbeRex_SellersModel.FK_ShopRating_Shops", "Shops").Value = value;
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
                // Returns the EntityReference itself, which gives access to Load, IsLoaded and
                // EntityKey, so the parent can be loaded explicitly or linked by key alone.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shops>("PelbeRex_SellersModel.FK_ShopRating_Shops", "Shops");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place. A
                // non-null value goes to InitializeRelatedReference, which binds a reference to
                // this entity, for example one produced by deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Shops>("PelbeRex_SellersModel.FK_ShopRating_Shops", "Shops", value);
                }
            }
        }

        #endregion

    }
}
