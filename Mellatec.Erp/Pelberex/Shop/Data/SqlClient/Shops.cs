/*
 * Maps one row of the Shops entity in the PelbeRex_SellersModel conceptual model onto an Entity
 * Framework EntityObject, so an ObjectContext can load, track and save a shop together with its
 * related records. The factory fills the ten non-nullable columns, and every other column starts
 * as null. Each scalar setter validates the value through StructuralObject.SetValidValue and
 * brackets the write with change notifications. Seven navigation properties expose child
 * collections through the relationship manager, each addressed by an association name and a role
 * name that must match the model. ShopName is the one string column that rejects null.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// The namespace and name strings bind this class to the model's Shops type. IsReference=true
    /// lets DataContractSerializer handle the back-references between a shop and its child entities
    /// without repeating or looping over objects.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="Shops")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Shops : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Shops object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="shopName">Initial value of the ShopName property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="shopTypeId">Initial value of the ShopTypeId property.</param>
        /// <param name="auditStatusId">Initial value of the AuditStatusId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="isDeleted">Initial value of the IsDeleted property.</param>
        /// <param name="businessStatusId">Initial value of the BusinessStatusId property.</param>
        /// <param name="paymentType">Initial value of the PaymentType property.</param>
        /// <param name="orderVATRateOr">Initial value of the OrderVATRateOr property.</param>
        public static Shops CreateShops(long id, global::System.String shopName, long userId, byte shopTypeId, byte auditStatusId, global::System.DateTime creationTime, global::System.Boolean isDeleted, byte businessStatusId, byte paymentType, global::System.Boolean orderVATRateOr)
        {
            // Because ShopName is validated as non-nullable, a null shopName makes this factory
            // throw at the ShopName assignment, after Id has already been set on the discarded
            // object.
            Shops shops = new Shops();
            shops.Id = id;
            // Any non-null string passes, including an empty one, since SetValidValue only checks
            // for null.
            shops.ShopName = shopName;
            shops.UserId = userId;
            shops.ShopTypeId = shopTypeId;
            shops.AuditStatusId = auditStatusId;
            shops.CreationTime = creationTime;
            shops.IsDeleted = isDeleted;
            shops.BusinessStatusId = businessStatusId;
            shops.PaymentType = paymentType;
            // All seventeen nullable columns, from BeforeName through StoreBusinessModel, are left
            // at null by the factory, so callers set them afterwards as needed.
            shops.OrderVATRateOr = orderVATRateOr;
            return shops;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Id is the entity key, so the context identifies a tracked shop by this value, and the
        /// child associations below are keyed on it.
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
                // The equality guard means assigning the current Id raises no notification. Every
                // other setter in this class reports even when the value does not change.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int64 _Id;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ShopName
        {
            get
            {
                return _ShopName;
            }
            set
            {
                ReportPropertyChanging("ShopName");
                // The false argument marks ShopName as non-nullable, so SetValidValue throws a
                // ConstraintException on null before the field or the notifications are touched.
                _ShopName = StructuralObject.SetValidValue(value, false, "ShopName");
                ReportPropertyChanged("ShopName");
            }
        }
        private global::System.String _ShopName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BeforeName
        {
            get
            {
                return _BeforeName;
            }
            set
            {
                ReportPropertyChanging("BeforeName");
                // The true argument lets null pass, and the same applies to every other nullable
                // string column in this class.
                _BeforeName = StructuralObject.SetValidValue(value, true, "BeforeName");
                ReportPropertyChanged("BeforeName");
            }
        }
        private global::System.String _BeforeName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ShopImg
        {
            get
            {
                return _ShopImg;
            }
            set
            {
                ReportPropertyChanging("ShopImg");
                _ShopImg = StructuralObject.SetValidValue(value, true, "ShopImg");
                ReportPropertyChanged("ShopImg");
            }
        }
        private global::System.String _ShopImg;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ShopDescription
        {
            get
            {
                return _ShopDescription;
            }
            set
            {
                ReportPropertyChanging("ShopDescription");
                _ShopDescription = StructuralObject.SetValidValue(value, true, "ShopDescription");
                ReportPropertyChanged("ShopDescription");
            }
        }
        private global::System.String _ShopDescription;

        /// <summary>
        /// UserId is a required Int64, so a shop built without the factory holds 0 here until it is
        /// assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
            }
        }
        private global::System.Int64 _UserId;

        /// <summary>
        /// ShopTypeId, AuditStatusId, BusinessStatusId and PaymentType are single bytes (0 to 255).
        /// Their meanings are not defined in this class, and the setters accept any byte.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ShopTypeId
        {
            get
            {
                return _ShopTypeId;
            }
            set
            {
                ReportPropertyChanging("ShopTypeId");
                _ShopTypeId = StructuralObject.SetValidValue(value, "ShopTypeId");
                ReportPropertyChanged("ShopTypeId");
            }
        }
        private global::System.Byte _ShopTypeId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte AuditStatusId
        {
            get
            {
                return _AuditStatusId;
            }
            set
            {
                ReportPropertyChanging("AuditStatusId");
                _AuditStatusId = StructuralObject.SetValidValue(value, "AuditStatusId");
                ReportPropertyChanged("AuditStatusId");
            }
        }
        private global::System.Byte _AuditStatusId;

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
                ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
            }
        }
        private Nullable<global::System.Int64> _CreatorUserId;

        /// <summary>
        /// IsDeleted is a required flag, but DeleterUserId and DeletionTime are separate nullable
        /// columns. Setting IsDeleted does not fill them in, so each must be assigned on its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsDeleted
        {
            get
            {
                return _IsDeleted;
            }
            set
            {
                ReportPropertyChanging("IsDeleted");
                _IsDeleted = StructuralObject.SetValidValue(value, "IsDeleted");
                ReportPropertyChanged("IsDeleted");
            }
        }
        private global::System.Boolean _IsDeleted;

        /// <summary>
        /// A null DeleterUserId means no value is stored, which is distinct from a user id of 0.
        /// The same reading holds for CreatorUserId and LastModifierUserId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> DeleterUserId
        {
            get
            {
                return _DeleterUserId;
            }
            set
            {
                ReportPropertyChanging("DeleterUserId");
                _DeleterUserId = StructuralObject.SetValidValue(value, "DeleterUserId");
                ReportPropertyChanged("DeleterUserId");
            }
        }
        private Nullable<global::System.Int64> _DeleterUserId;

        /// <summary>
        /// DeletionTime and LastModificationTime are nullable DateTime values, so an untouched shop
        /// reports null rather than DateTime.MinValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DeletionTime
        {
            get
            {
                return _DeletionTime;
            }
            set
            {
                ReportPropertyChanging("DeletionTime");
                _DeletionTime = StructuralObject.SetValidValue(value, "DeletionTime");
                ReportPropertyChanged("DeletionTime");
            }
        }
        private Nullable<global::System.DateTime> _DeletionTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
                ReportPropertyChanging("LastModifierUserId");
                _LastModifierUserId = StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
            }
        }
        private Nullable<global::System.Int64> _LastModifierUserId;

        /// <summary>
        /// Nothing here updates LastModificationTime or LastModifierUserId when another property
        /// changes, so a caller that wants them current must assign both.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                ReportPropertyChanging("LastModificationTime");
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte BusinessStatusId
        {
            get
            {
                return _BusinessStatusId;
            }
            set
            {
                ReportPropertyChanging("BusinessStatusId");
                _BusinessStatusId = StructuralObject.SetValidValue(value, "BusinessStatusId");
                ReportPropertyChanged("BusinessStatusId");
            }
        }
        private global::System.Byte _BusinessStatusId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Tag
        {
            get
            {
                return _Tag;
            }
            set
            {
                ReportPropertyChanging("Tag");
                _Tag = StructuralObject.SetValidValue(value, true, "Tag");
                ReportPropertyChanged("Tag");
            }
        }
        private global::System.String _Tag;

        /// <summary>
        /// Country is held as a nullable Int64, so it carries a numeric value rather than a name or
        /// code string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Country
        {
            get
            {
                return _Country;
            }
            set
            {
                ReportPropertyChanging("Country");
                _Country = StructuralObject.SetValidValue(value, "Country");
                ReportPropertyChanged("Country");
            }
        }
        private Nullable<global::System.Int64> _Country;

        /// <summary>
        /// DeliveryDay is a nullable Int32, where null means no value is stored and 0 is a distinct
        /// stored value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DeliveryDay
        {
            get
            {
                return _DeliveryDay;
            }
            set
            {
                ReportPropertyChanging("DeliveryDay");
                _DeliveryDay = StructuralObject.SetValidValue(value, "DeliveryDay");
                ReportPropertyChanged("DeliveryDay");
            }
        }
        private Nullable<global::System.Int32> _DeliveryDay;

        /// <summary>
        /// OssMappingFolder is a nullable Guid: null and Guid.Empty are different stored states.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> OssMappingFolder
        {
            get
            {
                return _OssMappingFolder;
            }
            set
            {
                ReportPropertyChanging("OssMappingFolder");
                _OssMappingFolder = StructuralObject.SetValidValue(value, "OssMappingFolder");
                ReportPropertyChanged("OssMappingFolder");
            }
        }
        private Nullable<global::System.Guid> _OssMappingFolder;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte PaymentType
        {
            get
            {
                return _PaymentType;
            }
            set
            {
                ReportPropertyChanging("PaymentType");
                _PaymentType = StructuralObject.SetValidValue(value, "PaymentType");
                ReportPropertyChanged("PaymentType");
            }
        }
        private global::System.Byte _PaymentType;

        /// <summary>
        /// OrderVATRateOr is a required boolean with no null state, so a shop built without the
        /// factory holds false here until it is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean OrderVATRateOr
        {
            get
            {
                return _OrderVATRateOr;
            }
            set
            {
                ReportPropertyChanging("OrderVATRateOr");
                _OrderVATRateOr = StructuralObject.SetValidValue(value, "OrderVATRateOr");
                ReportPropertyChanged("OrderVATRateOr");
            }
        }
        private global::System.Boolean _OrderVATRateOr;

        /// <summary>
        /// The Kh and En name and description columns are nullable, independent of ShopName and
        /// ShopDescription, and are not copied from them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ShopKhName
        {
            get
            {
                return _ShopKhName;
            }
            set
            {
                ReportPropertyChanging("ShopKhName");
                _ShopKhName = StructuralObject.SetValidValue(value, true, "ShopKhName");
                ReportPropertyChanged("ShopKhName");
            }
        }
        private global::System.String _ShopKhName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ShopEnName
        {
            get
            {
                return _ShopEnName;
            }
            set
            {
                ReportPropertyChanging("ShopEnName");
                _ShopEnName = StructuralObject.SetValidValue(value, true, "ShopEnName");
                ReportPropertyChanged("ShopEnName");
            }
        }
        private global::System.String _ShopEnName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ShopKhDescription
        {
            get
            {
                return _ShopKhDescription;
            }
            set
            {
                ReportPropertyChanging("ShopKhDescription");
                _ShopKhDescription = StructuralObject.SetValidValue(value, true, "ShopKhDescription");
                ReportPropertyChanged("ShopKhDescription");
            }
        }
        private global::System.String _ShopKhDescription;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ShopEnDescription
        {
            get
            {
                return _ShopEnDescription;
            }
            set
            {
                ReportPropertyChanging("ShopEnDescription");
                _ShopEnDescription = StructuralObject.SetValidValue(value, true, "ShopEnDescription");
                ReportPropertyChanged("ShopEnDescription");
            }
        }
        private global::System.String _ShopEnDescription;

        /// <summary>
        /// StoreBusinessModel is a nullable byte, so null means no value is stored, while 0 to 255
        /// are stored values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> StoreBusinessModel
        {
            get
            {
                return _StoreBusinessModel;
            }
            set
            {
                ReportPropertyChanging("StoreBusinessModel");
                _StoreBusinessModel = StructuralObject.SetValidValue(value, "StoreBusinessModel");
                ReportPropertyChanged("StoreBusinessModel");
            }
        }
        private Nullable<global::System.Byte> _StoreBusinessModel;

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization, while
        /// DataMember keeps it in DataContract serialization. The relationship attribute names the
        /// model namespace, the association and the target role.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_FreightTemplates_Shops", "FreightTemplates")]
        public EntityCollection<FreightTemplates> FreightTemplates
        {
            get
            {
                // The getter does not hold a field. It asks the relationship manager for the
                // collection registered under the association
                // "PelbeRex_SellersModel.FK_FreightTemplates_Shops" and the role
                // "FreightTemplates", so both strings must match the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FreightTemplates>("PelbeRex_SellersModel.FK_FreightTemplates_Shops", "FreightTemplates");
            }
            set
            {
                // Assigning null is ignored, and the current collection stays as it is. A non-null
                // collection is handed to InitializeRelatedCollection to serve as this
                // relationship's end, which DataContract deserialization relies on when it sets
                // the property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FreightTemplates>("PelbeRex_SellersModel.FK_FreightTemplates_Shops", "FreightTemplates", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_PromotionRules_Shops", "PromotionRules")]
        public EntityCollection<PromotionRules> PromotionRules
        {
            get
            {
                // Uses the same lookup pattern as FreightTemplates, here through the
                // FK_PromotionRules_Shops association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PromotionRules>("PelbeRex_SellersModel.FK_PromotionRules_Shops", "PromotionRules");
            }
            set
            {
                // As with every navigation setter here, null is skipped, and a non-null value is
                // registered with the relationship manager rather than stored in a field.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PromotionRules>("PelbeRex_SellersModel.FK_PromotionRules_Shops", "PromotionRules", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ShopAuditLog_Shops", "ShopAuditLog")]
        public EntityCollection<ShopAuditLog> ShopAuditLog
        {
            get
            {
                // Audit log rows are reached through FK_ShopAuditLog_Shops. Adding to this
                // collection links the new row to this shop through the relationship manager.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ShopAuditLog>("PelbeRex_SellersModel.FK_ShopAuditLog_Shops", "ShopAuditLog");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ShopAuditLog>("PelbeRex_SellersModel.FK_ShopAuditLog_Shops", "ShopAuditLog", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ShopBanners_Shops", "ShopBanners")]
        public EntityCollection<ShopBanners> ShopBanners
        {
            get
            {
                // Banners are reached through FK_ShopBanners_Shops, using the same get and
                // null-skipping set pattern.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ShopBanners>("PelbeRex_SellersModel.FK_ShopBanners_Shops", "ShopBanners");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ShopBanners>("PelbeRex_SellersModel.FK_ShopBanners_Shops", "ShopBanners", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ShopIdentiys_Shops", "ShopIdentitys")]
        public EntityCollection<ShopIdentitys> ShopIdentitys
        {
            get
            {
                // The association name "FK_ShopIdentiys_Shops" and the role "ShopIdentitys" are
                // used exactly as written, and both must match the model's spelling for the lookup
                // to succeed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ShopIdentitys>("PelbeRex_SellersModel.FK_ShopIdentiys_Shops", "ShopIdentitys");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ShopIdentitys>("PelbeRex_SellersModel.FK_ShopIdentiys_Shops", "ShopIdentitys", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ShopRating_Shops", "ShopRating")]
        public EntityCollection<ShopRating> ShopRating
        {
            get
            {
                // Ratings are reached through FK_ShopRating_Shops, and the role name is the
                // singular "ShopRating".
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ShopRating>("PelbeRex_SellersModel.FK_ShopRating_Shops", "ShopRating");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ShopRating>("PelbeRex_SellersModel.FK_ShopRating_Shops", "ShopRating", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ShopRecommendHeads_Shops", "ShopRecommendHeads")]
        public EntityCollection<ShopRecommendHeads> ShopRecommendHeads
        {
            get
            {
                // Recommendation heads are reached through FK_ShopRecommendHeads_Shops. This is
                // the last of the seven child collections a shop exposes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ShopRecommendHeads>("PelbeRex_SellersModel.FK_ShopRecommendHeads_Shops", "ShopRecommendHeads");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ShopRecommendHeads>("PelbeRex_SellersModel.FK_ShopRecommendHeads_Shops", "ShopRecommendHeads", value);
                }
            }
        }

        #endregion
    }
}
