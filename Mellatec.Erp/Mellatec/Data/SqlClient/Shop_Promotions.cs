/*
 * Defines the Entity Framework entity for a shop promotion. It holds an optional name,
 * description, time window, two free-text fields and an external promotion id, plus a required
 * price and shop id and the usual audit columns. The assembly-level EdmSchemaAttribute marks the
 * assembly as holding EDM-mapped types. The relationship attribute declares that one Shop has many
 * Shop_Promotions, and the Shop and ShopReference properties resolve it by name. Scalar setters
 * bracket each write with change reports, and CreateShop_Promotions fills the non-nullable
 * properties through them.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;

[assembly: EdmSchemaAttribute()]
#region EDM 关系元数据

[assembly: EdmRelationshipAttribute("PelbeRex_DevelopeModel", "FK_Shop_Promotions_Shops", "Shop", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Mellatec.Data.SqlClient.Shop), "Shop_Promotions", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.SqlClient.Shop_Promotions))]

#endregion

namespace Mellatec.Data.SqlClient
{
    #region 实体
    
    /// <summary>
    /// Entity for one promotion of a shop. Its members are mapped by name to the Shop_Promotions
    /// type in the PelbeRex_DevelopeModel model, so renaming a property or changing its attributes
    /// also needs the model changed. IsReference=true lets DataContractSerializer write the Shop
    /// back-reference once and then refer to it, instead of looping.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Shop_Promotions")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Shop_Promotions : EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 使用所需属性创建新的 Shop_Promotions 对象。
        /// </summary>
        /// <param name="autoId">AutoId 属性的初始值。</param>
        /// <param name="price">Price 属性的初始值。</param>
        /// <param name="shopId">ShopId 属性的初始值。</param>
        /// <param name="createdById">CreatedById 属性的初始值。</param>
        /// <param name="createdByName">CreatedByName 属性的初始值。</param>
        /// <param name="createdOn">CreatedOn 属性的初始值。</param>
        /// <param name="modifiedById">ModifiedById 属性的初始值。</param>
        /// <param name="modifiedByName">ModifiedByName 属性的初始值。</param>
        /// <param name="modifiedOn">ModifiedOn 属性的初始值。</param>
        /// <param name="uniqueId">UniqueId 属性的初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 属性的初始值。</param>
        public static Shop_Promotions CreateShop_Promotions(global::System.Int64 autoId, global::System.Decimal price, global::System.Int64 shopId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Guid uniqueId, global::System.Byte deletionStateCode)
        {
            // Only non-nullable properties are parameters. Desc, Name, StartTime, EndTime,
            // OtherNeed, OtherSend and OutPromotionId stay null until set, and the Shop navigation
            // stays empty even though ShopId is filled.
            Shop_Promotions shop_Promotions = new Shop_Promotions();
            shop_Promotions.AutoId = autoId;
            shop_Promotions.Price = price;
            // ShopId is a plain Int64, so every promotion built here has a shop id. The factory
            // performs no lookup of a Shop row for it.
            shop_Promotions.ShopId = shopId;
            shop_Promotions.CreatedById = createdById;
            shop_Promotions.CreatedByName = createdByName;
            shop_Promotions.CreatedOn = createdOn;
            shop_Promotions.ModifiedById = modifiedById;
            shop_Promotions.ModifiedByName = modifiedByName;
            shop_Promotions.ModifiedOn = modifiedOn;
            shop_Promotions.UniqueId = uniqueId;
            shop_Promotions.DeletionStateCode = deletionStateCode;
            // If createdByName or modifiedByName was null, the matching setter has already thrown
            // and this line is never reached.
            return shop_Promotions;
        }
        #endregion
        #region 简单属性
        
        /// <summary>
        /// AutoId is the only key property of this entity. Its setter is the only one guarded by an
        /// equality test, so redundant key assignments stay silent.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 AutoId
        {
            get
            {
                return _AutoId;
            }
            set
            {
                // For example, assigning 12 to a key that is already 12 returns with no report.
                // Any other value reaches ReportPropertyChanging, where a context tracking this
                // entity rejects the key change.
                if (_AutoId != value)
                {
                    ReportPropertyChanging("AutoId");
                    _AutoId = StructuralObject.SetValidValue(value, "AutoId");
                    ReportPropertyChanged("AutoId");
                }
            }
        }
        private global::System.Int64 _AutoId;
        
        /// <summary>
        /// Strings marked IsNullable=true pass true to SetValidValue, so null is stored as-is.
        /// Name, OtherNeed, OtherSend and OutPromotionId follow the same rule.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Desc
        {
            get
            {
                return _Desc;
            }
            set
            {
                ReportPropertyChanging("Desc");
                _Desc = StructuralObject.SetValidValue(value, true, "Desc");
                ReportPropertyChanged("Desc");
            }
        }
        private global::System.String _Desc;
        
        /// <summary>
        /// A nullable DateTime, so null means no start time is recorded. StartTime and EndTime each
        /// store their own value; neither setter reads the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> StartTime
        {
            get
            {
                return _StartTime;
            }
            set
            {
                ReportPropertyChanging("StartTime");
                _StartTime = StructuralObject.SetValidValue(value, "StartTime");
                ReportPropertyChanged("StartTime");
            }
        }
        private Nullable<global::System.DateTime> _StartTime;
        
        /// <summary>
        /// Null means no end time is recorded, and a value is stored exactly as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EndTime
        {
            get
            {
                return _EndTime;
            }
            set
            {
                ReportPropertyChanging("EndTime");
                _EndTime = StructuralObject.SetValidValue(value, "EndTime");
                ReportPropertyChanged("EndTime");
            }
        }
        private Nullable<global::System.DateTime> _EndTime;
        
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
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true, "Name");
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OtherNeed
        {
            get
            {
                return _OtherNeed;
            }
            set
            {
                ReportPropertyChanging("OtherNeed");
                _OtherNeed = StructuralObject.SetValidValue(value, true, "OtherNeed");
                ReportPropertyChanged("OtherNeed");
            }
        }
        private global::System.String _OtherNeed;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OtherSend
        {
            get
            {
                return _OtherSend;
            }
            set
            {
                ReportPropertyChanging("OtherSend");
                _OtherSend = StructuralObject.SetValidValue(value, true, "OtherSend");
                ReportPropertyChanged("OtherSend");
            }
        }
        private global::System.String _OtherSend;
        
        /// <summary>
        /// Decimal and non-nullable, so an unset Price reads 0 rather than null. The setter applies
        /// no range check of its own.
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
                ReportPropertyChanging("Price");
                _Price = StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
            }
        }
        private global::System.Decimal _Price;
        
        /// <summary>
        /// The external id is kept as text, so it is stored and compared as a string, and null is
        /// allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OutPromotionId
        {
            get
            {
                return _OutPromotionId;
            }
            set
            {
                ReportPropertyChanging("OutPromotionId");
                _OutPromotionId = StructuralObject.SetValidValue(value, true, "OutPromotionId");
                ReportPropertyChanged("OutPromotionId");
            }
        }
        private global::System.String _OutPromotionId;
        
        /// <summary>
        /// Non-nullable here, unlike the nullable ShopId of Shop2RecommendMethods. This setter only
        /// writes the scalar and does not touch the Shop navigation property.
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
                ReportPropertyChanging("ShopId");
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
            }
        }
        private global::System.Int64 _ShopId;
        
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
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;
        
        /// <summary>
        /// The required creator name matches IsNullable=false with the false passed to
        /// SetValidValue two lines below.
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
                ReportPropertyChanging("CreatedByName");
                // A null name makes SetValidValue throw. The previous value is kept because the
                // assignment to _CreatedByName never happens, even though ReportPropertyChanging
                // has already run.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
        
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
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Int64 _ModifiedById;
        
        /// <summary>
        /// Follows the same null rule as CreatedByName, so every modification must record a
        /// non-null modifier name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
        
        /// <summary>
        /// A Guid stored apart from the AutoId key. It is not marked as a key, so the setter
        /// accepts any value, including one equal to another row's.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
        
        /// <summary>
        /// A byte, so stored codes range from 0 to 255. An int cast to it wraps, so (byte)256
        /// stores 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;
        #endregion

        #region 导航属性
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers from walking into the Shop, while
        /// DataMember keeps it for DataContractSerializer. The role and relationship names must
        /// match the assembly-level attribute exactly, or the lookup fails at runtime.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Shop_Promotions_Shops", "Shop")]
        public Shop Shop
        {
            get
            {
                // Returns the Shop currently held by the reference. The result is null until the
                // shop is loaded, attached or assigned; ShopId alone does not fill it here.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_Shop_Promotions_Shops", "Shop").Value;
            }
            // Assigning a Shop links it through the relationship manager, and assigning null
            // removes the link from this end.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_Shop_Promotions_Shops", "Shop").Value = value;
            }
        }
        /// <summary>
        /// Gives callers the EntityReference itself, for loading the Shop or reading its key.
        /// Browsable(false) hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Shop> ShopReference
        {
            get
            {
                // Returns the same reference object the Shop property reads through, so changes
                // made via either are seen by both.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_Shop_Promotions_Shops", "Shop");
            }
            set
            {
                // Assigning null is ignored. A non-null reference, as produced by deserialization,
                // is attached to this entity's relationship manager by InitializeRelatedReference
                // rather than replacing the related Shop directly.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_Shop_Promotions_Shops", "Shop", value);
                }
            }
        }
        #endregion
    }
    #endregion
}
