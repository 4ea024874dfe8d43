/*
 * Holds one freight template row as an Entity Framework ObjectContext entity, bound by the
 * EdmEntityType attribute to the FreightTemplates type of the PelbeRex_SellersModel model.
 * CreateFreightTemplates fills the non-nullable columns through the same property setters used
 * everywhere else. As a result, every value passes through StructuralObject.SetValidValue and is
 * announced to the change tracker with ReportPropertyChanging before the field is written and
 * ReportPropertyChanged after. The nullable quantity, price, delivery and modification columns
 * stay null until a caller sets them. Shops and ShopsReference reach the related shop through the
 * relationship manager instead of through a field of their own.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Pelberex.Shop.Data.SqlClient
{
    /// <summary>
    ///  运费模版
    ///  No Metadata Documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName="PelbeRex_SellersModel", Name="FreightTemplates")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class FreightTemplates : EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的 FreightTemplates 对象。
        /// </summary>
        /// <param name="id">Id 属性的初始值。</param>
        /// <param name="shopId">ShopId 属性的初始值。</param>
        /// <param name="templatesName">TemplatesName 属性的初始值。</param>
        /// <param name="isFreeShipping">IsFreeShipping 属性的初始值。</param>
        /// <param name="isRequirementFreeShipping">IsRequirementFreeShipping 属性的初始值。</param>
        /// <param name="creationTime">CreationTime 属性的初始值。</param>
        public static FreightTemplates CreateFreightTemplates(global::System.Guid id, global::System.Int64 shopId, global::System.String templatesName, global::System.Boolean isFreeShipping, global::System.Boolean isRequirementFreeShipping, global::System.DateTime creationTime)
        {
            // Each property is assigned through its setter, so each assignment raises the change
            // notifications and runs validation. For example, a null templatesName makes the
            // TemplatesName setter throw before the object is returned. FirstStepQty,
            // FirstStepPrice, ContinuousQty, ContinuousPrice, RequirementQty, DeliveryCity,
            // DeliveryTime and LastModificationTime are left null.
            FreightTemplates freightTemplates = new FreightTemplates();
            freightTemplates.Id = id;
            freightTemplates.ShopId = shopId;
            freightTemplates.TemplatesName = templatesName;
            freightTemplates.IsFreeShipping = isFreeShipping;
            freightTemplates.IsRequirementFreeShipping = isRequirementFreeShipping;
            freightTemplates.CreationTime = creationTime;
            return freightTemplates;
        }

        #endregion

        #region 基元属性
        
        /// <summary>
        /// Id is the entity key. Unlike the other setters, it compares before writing, so assigning
        /// the same Guid again reports nothing. Every other property reports changing and changed
        /// on each assignment, even when the new value equals the old one.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid Id
        {
            get { return _Id; }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Backing field for the key. Writing it directly bypasses both the equality check and the
        /// notifications above.
        /// </summary>
        private global::System.Guid _Id;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                // The notifications bracket the write: ReportPropertyChanging precedes the
                // assignment and ReportPropertyChanged follows it, and that is how the change
                // tracker learns the property was modified. Assigning _ShopId directly would leave
                // the tracker unaware of the new value.
                ReportPropertyChanging("ShopId");
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
            }
        }
        private global::System.Int64 _ShopId;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String TemplatesName
        {
            get
            {
                return _TemplatesName;
            }
            set
            {
                ReportPropertyChanging("TemplatesName");
                // The false argument marks the column as non-nullable, so SetValidValue throws
                // when value is null and _TemplatesName keeps its previous content.
                _TemplatesName = StructuralObject.SetValidValue(value, false, "TemplatesName");
                ReportPropertyChanged("TemplatesName");
            }
        }
        private global::System.String _TemplatesName;
    
        /// <summary>
        /// IsFreeShipping and IsRequirementFreeShipping are required booleans, and nothing in this
        /// class ties either of them to the nullable price and quantity columns that follow.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsFreeShipping
        {
            get
            {
                return _IsFreeShipping;
            }
            set
            {
                ReportPropertyChanging("IsFreeShipping");
                _IsFreeShipping = StructuralObject.SetValidValue(value, "IsFreeShipping");
                ReportPropertyChanged("IsFreeShipping");
            }
        }
        private global::System.Boolean _IsFreeShipping;
    
        /// <summary>
        /// FirstStepQty, FirstStepPrice, ContinuousQty and ContinuousPrice map to nullable columns.
        /// Any of them can be null on a new or loaded template, and nothing here fills them in or
        /// checks them against each other, so code reading them has to handle the missing value
        /// itself.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> FirstStepQty
        {
            get
            {
                return _FirstStepQty;
            }
            set
            {
                ReportPropertyChanging("FirstStepQty");
                _FirstStepQty = StructuralObject.SetValidValue(value, "FirstStepQty");
                ReportPropertyChanged("FirstStepQty");
            }
        }
        /// <summary>
        /// A null here means the column holds no value; it is not the same as zero.
        /// </summary>
        private Nullable<global::System.Int32> _FirstStepQty;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> FirstStepPrice
        {
            get
            {
                return _FirstStepPrice;
            }
            set
            {
                ReportPropertyChanging("FirstStepPrice");
                _FirstStepPrice = StructuralObject.SetValidValue(value, "FirstStepPrice");
                ReportPropertyChanged("FirstStepPrice");
            }
        }
        private Nullable<global::System.Decimal> _FirstStepPrice;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> ContinuousQty
        {
            get
            {
                return _ContinuousQty;
            }
            set
            {
                ReportPropertyChanging("ContinuousQty");
                _ContinuousQty = StructuralObject.SetValidValue(value, "ContinuousQty");
                ReportPropertyChanged("ContinuousQty");
            }
        }
        private Nullable<global::System.Int32> _ContinuousQty;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Decimal> ContinuousPrice
        {
            get
            {
                return _ContinuousPrice;
            }
            set
            {
                ReportPropertyChanging("ContinuousPrice");
                _ContinuousPrice = StructuralObject.SetValidValue(value, "ContinuousPrice");
                ReportPropertyChanged("ContinuousPrice");
            }
        }
        private Nullable<global::System.Decimal> _ContinuousPrice;
    
        /// <summary>
        /// IsRequirementFreeShipping must be supplied to the factory, while RequirementQty is
        /// nullable. No setter checks that a quantity is present when this flag is true.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean IsRequirementFreeShipping
        {
            get
            {
                return _IsRequirementFreeShipping;
            }
            set
            {
                ReportPropertyChanging("IsRequirementFreeShipping");
                _IsRequirementFreeShipping = StructuralObject.SetValidValue(value, "IsRequirementFreeShipping");
                ReportPropertyChanged("IsRequirementFreeShipping");
            }
        }
        private global::System.Boolean _IsRequirementFreeShipping;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> RequirementQty
        {
            get
            {
                return _RequirementQty;
            }
            set
            {
                ReportPropertyChanging("RequirementQty");
                _RequirementQty = StructuralObject.SetValidValue(value, "RequirementQty");
                ReportPropertyChanged("RequirementQty");
            }
        }
        private Nullable<global::System.Int32> _RequirementQty;
    
        /// <summary>
        /// CreationTime is stored exactly as passed in; the class stamps no time of its own.
        /// LastModificationTime is likewise only changed when a caller assigns it, and no other
        /// setter touches it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
    
        /// <summary>
        /// DeliveryCity and DeliveryTime are nullable Int32 values stored without any range check.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> DeliveryCity
        {
            get
            {
                return _DeliveryCity;
            }
            set
            {
                ReportPropertyChanging("DeliveryCity");
                _DeliveryCity = StructuralObject.SetValidValue(value, "DeliveryCity");
                ReportPropertyChanged("DeliveryCity");
            }
        }
        private Nullable<global::System.Int32> _DeliveryCity;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> DeliveryTime
        {
            get
            {
                return _DeliveryTime;
            }
            set
            {
                ReportPropertyChanging("DeliveryTime");
                _DeliveryTime = StructuralObject.SetValidValue(value, "DeliveryTime");
                ReportPropertyChanged("DeliveryTime");
            }
        }
        private Nullable<global::System.Int32> _DeliveryTime;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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

        #endregion

        #region 导航属性
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related shop out of XML and SOAP serialization, while
        /// DataMember keeps it in DataContract serialization. There, IsReference=true on the class
        /// lets shared or cyclic references be written once rather than repeated.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_FreightTemplates_Shops", "Shops")]
        public Shops Shops
        {
            get
            {
                // Each read goes through the FK_FreightTemplates_Shops relationship again. Value
                // is null when no related shop has been loaded or attached, and the setter below
                // replaces the related shop held by the relationship manager.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shops >("PelbeRex_SellersModel.FK_FreightTemplates_Shops", "Shops").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shops >("PelbeRex_SellersModel.FK_FreightTemplates_Shops", "Shops").Value = value;
            }
        }

        /// <summary>
        /// Browsable(false) hides this property from property grids and designers; it still takes
        /// part in DataContract serialization.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Shops> ShopsReference
        {
            get
            {
                // Returns the reference object itself rather than the shop, so callers can use it
                // to load the shop or to inspect whether it has been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shops>("PelbeRex_SellersModel.FK_FreightTemplates_Shops", "Shops");
            }
            set
            {
                // A null value is ignored and the current reference stays in place. A non-null
                // value is connected to this entity's relationship manager under the same
                // relationship name that the Shops property uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Shops>("PelbeRex_SellersModel.FK_FreightTemplates_Shops", "Shops", value);
                }
            }
        }

        #endregion
    }
}
