/*
 * Defines an Entity Framework entity whose rows tie a recommend-method record
 * (ShopRecommendMethodId and the ShopRecommendMethod navigation) to an optional shop (ShopId and
 * the Shop navigation). It also holds audit columns: creator and modifier ids and names, their
 * timestamps, a GUID and a deletion state code. The two assembly-level attributes declare
 * one-to-many associations, which the navigation properties look up by name through the
 * RelationshipManager. Every scalar setter brackets its write with ReportPropertyChanging and
 * ReportPropertyChanged so the object context sees the edit. CreateShop2RecommendMethods builds an
 * instance by pushing each required value through those same setters.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;

#region EDM 关系元数据

[assembly: EdmRelationshipAttribute("PelbeRex_DevelopeModel", "FK_Shop2RecommendMethods_ShopRecommendMethods", "ShopRecommendMethod", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Mellatec.Data.SqlClient.ShopRecommendMethod), "Shop2RecommendMethods", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.SqlClient.Shop2RecommendMethods))]

[assembly: EdmRelationshipAttribute("PelbeRex_DevelopeModel", "FK_Shop2RecommendMethods_Shops", "Shop", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Mellatec.Data.SqlClient.Shop), "Shop2RecommendMethods", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.SqlClient.Shop2RecommendMethods))]

#endregion

namespace Mellatec.Data.SqlClient
{
    #region 实体
    
    /// <summary>
    /// Each property below carries an EdmScalarPropertyAttribute. For strings, its IsNullable flag
    /// matches the bool passed to SetValidValue. EntityKeyProperty is true for AutoId only.
    /// Changing one of these without the other, or without the model, puts the class out of step
    /// with its mapping.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Shop2RecommendMethods")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Shop2RecommendMethods : EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 使用所需属性创建新的 Shop2RecommendMethods 对象。
        /// </summary>
        /// <param name="autoId">AutoId 属性的初始值。</param>
        /// <param name="shopRecommendMethodId">ShopRecommendMethodId 属性的初始值。</param>
        /// <param name="createdById">CreatedById 属性的初始值。</param>
        /// <param name="createdByName">CreatedByName 属性的初始值。</param>
        /// <param name="createdOn">CreatedOn 属性的初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 属性的初始值。</param>
        /// <param name="uniqueId">UniqueId 属性的初始值。</param>
        /// <param name="modifiedById">ModifiedById 属性的初始值。</param>
        /// <param name="modifiedByName">ModifiedByName 属性的初始值。</param>
        /// <param name="modifiedOn">ModifiedOn 属性的初始值。</param>
        public static Shop2RecommendMethods CreateShop2RecommendMethods(global::System.Int64 autoId, global::System.Byte shopRecommendMethodId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Byte deletionStateCode, global::System.Guid uniqueId, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn)
        {
            // The factory assigns through the public setters rather than the backing fields, so
            // each value passes SetValidValue. A null createdByName or modifiedByName makes the
            // call throw before any object is returned.
            Shop2RecommendMethods shop2RecommendMethods = new Shop2RecommendMethods();
            shop2RecommendMethods.AutoId = autoId;
            shop2RecommendMethods.ShopRecommendMethodId = shopRecommendMethodId;
            shop2RecommendMethods.CreatedById = createdById;
            shop2RecommendMethods.CreatedByName = createdByName;
            shop2RecommendMethods.CreatedOn = createdOn;
            shop2RecommendMethods.DeletionStateCode = deletionStateCode;
            shop2RecommendMethods.UniqueId = uniqueId;
            shop2RecommendMethods.ModifiedById = modifiedById;
            shop2RecommendMethods.ModifiedByName = modifiedByName;
            shop2RecommendMethods.ModifiedOn = modifiedOn;
            // ShopId is not a parameter, so a new instance starts with ShopId null. Neither
            // navigation reference is attached until the caller sets it.
            return shop2RecommendMethods;
        }
        #endregion
        #region 简单属性
        
        /// <summary>
        /// AutoId is the entity key. Only this setter first checks whether the value actually
        /// changed. A different value still goes through ReportPropertyChanging, where a context
        /// already tracking the entity rejects a key change with an exception.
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
                // Equal values skip all notifications. For example, assigning 5 when AutoId is
                // already 5 returns at once, so rewriting the same key on an attached entity does
                // not trip the key-change check.
                if (_AutoId != value)
                {
                    // The change tracker pairs the two calls. Changing must come before the field
                    // is written so the old value can be captured, and Changed must come after so
                    // the new value is recorded.
                    ReportPropertyChanging("AutoId");
                    _AutoId = StructuralObject.SetValidValue(value, "AutoId");
                    ReportPropertyChanged("AutoId");
                }
            }
        }
        private global::System.Int64 _AutoId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ShopRecommendMethodId
        {
            get
            {
                return _ShopRecommendMethodId;
            }
            set
            {
                // This setter has no equality guard, so every assignment is reported to the
                // tracker, even one with the current value. Being a byte, the id holds 0 to 255;
                // an int cast to it wraps, so (byte)300 stores 44.
                ReportPropertyChanging("ShopRecommendMethodId");
                _ShopRecommendMethodId = StructuralObject.SetValidValue(value, "ShopRecommendMethodId");
                ReportPropertyChanged("ShopRecommendMethodId");
            }
        }
        private global::System.Byte _ShopRecommendMethodId;
        
        /// <summary>
        /// Nullable, so null means no shop id is stored; the factory leaves it that way.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ShopId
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
        private Nullable<global::System.Int64> _ShopId;
        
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
                // The false argument makes SetValidValue throw for null instead of storing it.
                // ReportPropertyChanging has already run, but the old field value stays because
                // the assignment never completes.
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
                // The same null rule as CreatedByName applies: a null modifier name throws here,
                // so every audit update must supply a non-null string.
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
        #endregion

        #region 导航属性
        
        /// <summary>
        /// XmlIgnore and SoapIgnore stop XML and SOAP serializers from following the relationship,
        /// while DataMember keeps it for DataContractSerializer. The getter returns the related
        /// ShopRecommendMethod held by the RelationshipManager, which is null if it is neither
        /// loaded nor attached.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Shop2RecommendMethods_ShopRecommendMethods", "ShopRecommendMethod")]
        public ShopRecommendMethod ShopRecommendMethod
        {
            get
            {
                // The relationship name is namespace-qualified, and the role name must equal the
                // role in the assembly-level EdmRelationshipAttribute. A mismatch surfaces only at
                // runtime, not at compile time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ShopRecommendMethod>("PelbeRex_DevelopeModel.FK_Shop2RecommendMethods_ShopRecommendMethods", "ShopRecommendMethod").Value;
            }
            // Assigning Value replaces the related entity on the reference, and assigning null
            // removes the relationship from this end.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ShopRecommendMethod>("PelbeRex_DevelopeModel.FK_Shop2RecommendMethods_ShopRecommendMethods", "ShopRecommendMethod").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, which callers use to Load the related entity or read
        /// its EntityKey. Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ShopRecommendMethod> ShopRecommendMethodReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ShopRecommendMethod>("PelbeRex_DevelopeModel.FK_Shop2RecommendMethods_ShopRecommendMethods", "ShopRecommendMethod");
            }
            set
            {
                // A null assignment is ignored. A non-null reference goes to
                // InitializeRelatedReference, which is how a deserialized reference is reattached
                // to this entity's RelationshipManager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ShopRecommendMethod>("PelbeRex_DevelopeModel.FK_Shop2RecommendMethods_ShopRecommendMethods", "ShopRecommendMethod", value);
                }
            }
        }
        /// <summary>
        /// This uses the same pattern as ShopRecommendMethod, for the association whose Shop end
        /// has multiplicity One. The getter still yields null while no Shop is loaded or attached.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Shop2RecommendMethods_Shops", "Shop")]
        public Shop Shop
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_Shop2RecommendMethods_Shops", "Shop").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_Shop2RecommendMethods_Shops", "Shop").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Shop> ShopReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_Shop2RecommendMethods_Shops", "Shop");
            }
            set
            {
                // As with ShopRecommendMethodReference, null is ignored and a non-null reference
                // is initialized into the relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_Shop2RecommendMethods_Shops", "Shop", value);
                }
            }
        }
        #endregion
    }
    #endregion
}
