/*
 * Maps one promotion rule of the PelbeRex_SellersModel conceptual model as an Entity Framework
 * entity object, holding its shop, name, validity dates and timestamps. Each scalar setter puts
 * the field write between ReportPropertyChanging and ReportPropertyChanged, so an attached object
 * context records the edit, and passes the value through StructuralObject.SetValidValue. The rule
 * sits between a shop and its detail rows. ShopId and the Shops reference point up through
 * FK_PromotionRules_Shops. The PromotionRuleDetails collection uses the same association name,
 * FK_PromotionRuleDetails_PromotionRules, as the detail rows' PromotionRules reference, so both
 * are ends of one relationship. DataContract IsReference keeps the rule-to-detail cycle
 * serializable.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    /// <summary>
    /// 类型：促销规则；
    /// 描述：所有参加促销活动的产品都遵循该规则；
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="PromotionRules")]
    public class PromotionRules : EntityObject
    {
        /// <summary>
        /// Requires the rule name and both dates; nothing here checks that StartFromDate comes
        /// before EndDate.
        /// </summary>
        public static PromotionRules CreatePromotionRules(global::System.Guid id, global::System.Int64 shopId, global::System.String rulesName, global::System.DateTime startFromDate, global::System.DateTime endDate, global::System.DateTime creationTime)
        {
            // The initializer runs the setters in the listed order, so each raises its
            // notifications; a null rulesName makes the RulesName setter throw after ID and ShopId
            // are already set, and the half-built object is never returned. LastModificationTime
            // is the only property left at its default, null.
            return new PromotionRules()
            {
                ID = id,
                ShopId = shopId,
                RulesName = rulesName,
                StartFromDate = startFromDate,
                EndDate = endDate,
                CreationTime = creationTime
            };
        }
        #region 简单属性

            /// <summary>
            /// ID is the only property marked as the entity key, so it is what identifies this rule
            /// inside an object context.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Guid ID
            {
                get
                {
                    return _ID;
                }
                set
                {
                    // Skips notifications on an unchanged key, since a real key change on an
                    // attached entity is rejected by the change tracker.
                    if (_ID != value)
                    {
                        this.ReportPropertyChanging("ID");
                        // For a Guid, SetValidValue hands the value back as given; the call keeps
                        // every setter on the same pattern.
                        _ID = StructuralObject.SetValidValue(value, "ID");
                        this.ReportPropertyChanged("ID");
                    }
                }
            }
            private global::System.Guid _ID;
            /// <summary>
            /// Unlike ID, ShopId reports a change on every assignment, so writing the same number
            /// again still raises PropertyChanged.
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
                    // The changing notice has to come before the write so the tracker still sees
                    // the old value; reporting after the write would leave it without the prior
                    // value.
                    this.ReportPropertyChanging("ShopId");
                    _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                    this.ReportPropertyChanged("ShopId");
                }
            }
            private global::System.Int64 _ShopId;
            /// <summary>
            /// The false argument makes SetValidValue throw on null, matching the non-nullable
            /// column.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String RulesName
            {
                get
                {
                    return _RulesName;
                }
                set
                {
                    this.ReportPropertyChanging("RulesName");
                    // Only null is rejected; an empty string passes, and no length limit is
                    // checked here.
                    _RulesName = StructuralObject.SetValidValue(value, false, "RulesName");
                    this.ReportPropertyChanged("RulesName");
                }
            }
            private global::System.String _RulesName;
            /// <summary>
            /// StartFromDate and EndDate are plain DateTime values with no kind or range checks, so
            /// callers decide how the period is bounded.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.DateTime StartFromDate
            {
                get
                {
                    return _StartFromDate;
                }
                // Required and not nullable, so a rule built with new rather than the factory
                // reads DateTime.MinValue here until a value is assigned.
                set
                {
                    this.ReportPropertyChanging("StartFromDate");
                    _StartFromDate = StructuralObject.SetValidValue(value, "StartFromDate");
                    this.ReportPropertyChanged("StartFromDate");
                }
            }
            private global::System.DateTime _StartFromDate;
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.DateTime EndDate
            {
                get
                {
                    return _EndDate;
                }
                set
                {
                    this.ReportPropertyChanging("EndDate");
                    // An EndDate equal to or earlier than StartFromDate is stored as given; any
                    // validation of the period has to happen in calling code.
                    _EndDate = StructuralObject.SetValidValue(value, "EndDate");
                    this.ReportPropertyChanged("EndDate");
                }
            }
            private global::System.DateTime _EndDate;
            /// <summary>
            /// Set only from the value the caller supplies; nothing in this class stamps the
            /// current time.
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
                    this.ReportPropertyChanging("CreationTime");
                    _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                    this.ReportPropertyChanged("CreationTime");
                }
            }
            private global::System.DateTime _CreationTime;
            /// <summary>
            /// The only nullable scalar on the rule. A new rule reads null until a caller assigns
            /// it, and no setter in this class updates it when another property changes.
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
                    this.ReportPropertyChanging("LastModificationTime");
                    _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                    this.ReportPropertyChanged("LastModificationTime");
                }
            }
            private Nullable<global::System.DateTime> _LastModificationTime;

        #endregion

        #region 导航属性

            /// <summary>
            /// Collection of all detail rows that belong to this rule, loaded only when requested
            /// or already attached.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_PromotionRuleDetails_PromotionRules", "PromotionRuleDetails")]
            public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::Pelberex.Shop.Data.SqlClient.PromotionRuleDetails> PromotionRuleDetails
            {
                get
                {
                    // Returns the collection kept by the relationship manager, so adding a detail
                    // to it also fixes up that detail's PromotionRules reference, since both ends
                    // share one association.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Pelberex.Shop.Data.SqlClient.PromotionRuleDetails>("PelbeRex_SellersModel.FK_PromotionRuleDetails_PromotionRules", "PromotionRuleDetails");
                }
                set
                {
                    // A null collection assignment is ignored so an existing collection is not
                    // dropped during deserialization.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Pelberex.Shop.Data.SqlClient.PromotionRuleDetails>("PelbeRex_SellersModel.FK_PromotionRuleDetails_PromotionRules", "PromotionRuleDetails", value);
                    }
                }
            }
            /// <summary>
            /// Links the rule to the shop through FK_PromotionRules_Shops; ShopId and this
            /// reference describe the same relation.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_PromotionRules_Shops", "Shops")]
            public global::Pelberex.Shop.Data.SqlClient.Shops Shops
            {
                get
                {
                    // Reads Value, which is null while the shop is neither loaded nor attached;
                    // reading it does not query the database.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.Shops>("PelbeRex_SellersModel.FK_PromotionRules_Shops", "Shops").Value;
                }
                // Assigning null here removes the shop link, whereas the ShopsReference setter
                // ignores null.
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.Shops>("PelbeRex_SellersModel.FK_PromotionRules_Shops", "Shops").Value = value;
                }
            }
            /// <summary>
            /// Used to load or inspect the shop link without reading the Shops entity.
            /// </summary>
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<global::Pelberex.Shop.Data.SqlClient.Shops> ShopsReference
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.Shops>("PelbeRex_SellersModel.FK_PromotionRules_Shops", "Shops");
                }
                set
                {
                    // Null is ignored, so a payload without this member keeps the reference the
                    // relationship manager already holds.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Pelberex.Shop.Data.SqlClient.Shops>("PelbeRex_SellersModel.FK_PromotionRules_Shops", "Shops", value);
                    }
                }
            }

        #endregion

    }
}
