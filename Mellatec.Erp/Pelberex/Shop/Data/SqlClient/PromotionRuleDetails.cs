/*
 * Maps one promotion-rule detail row as an Entity Framework EntityObject: a rule identifier, a
 * product identifier, an optional SkuId, and nullable DiscountPrice, DiscountRate, RestrictionQty
 * and Onoff values, plus two timestamps. Every scalar setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged so an owning object context can track the edit.
 * The key Id skips both calls when the value is unchanged. The two navigation properties read and
 * write the related PromotionRules and Products objects through the entity's RelationshipManager,
 * keyed by relationship name and target role. New rows come from the static factory, which fills
 * only the columns the model marks non-nullable.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    /// <summary>
    /// 描述：只限指定产品参加；
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="PromotionRuleDetails")]
    public class PromotionRuleDetails : EntityObject
    {
        /// <summary>
        /// Fills the four non-nullable properties and leaves every nullable one at null. For
        /// example, CreatePromotionRuleDetails(a, b, 42, t) gives ProductId 42, while SkuId,
        /// DiscountPrice, DiscountRate, RestrictionQty, Onoff and LastModificationTime stay null.
        /// The result is not attached to any context, so it must be added to one before it can be
        /// saved.
        /// </summary>
        public static PromotionRuleDetails CreatePromotionRuleDetails(global::System.Guid id, global::System.Guid rulesId, global::System.Int64 productId, global::System.DateTime creationTime)
        {
            // The object initializer goes through the public setters, so each assignment runs the
            // same notification logic as a later edit would.
            return new PromotionRuleDetails()
            {
                Id = id,
                RulesId = rulesId,
                ProductId = productId,
                CreationTime = creationTime
            };
        }
        #region 简单属性

            /// <summary>
            /// EntityKeyProperty=true makes this the entity key the context uses to identify the
            /// object when attaching and looking it up.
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
                    // Because of this guard, reassigning the current key raises no notification
                    // and leaves the field as it is. The setters below have no such check.
                    if (_Id != value)
                    {
                        // The tracker expects Changing before the field is written and Changed
                        // after it, as a pair around the write.
                        this.ReportPropertyChanging("Id");
                        _Id = StructuralObject.SetValidValue(value, "Id");
                        this.ReportPropertyChanged("Id");
                    }
                }
            }
            private global::System.Guid _Id;
            /// <summary>
            /// This Guid is a plain column value. The FK_PromotionRuleDetails_PromotionRules
            /// relationship is reached through the navigation properties further down, and no
            /// setter in this class copies values between the two.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Guid RulesId
            {
                get
                {
                    return _RulesId;
                }
                set
                {
                    // Unlike the key, there is no equality check here, so assigning the same Guid
                    // still raises both notifications.
                    this.ReportPropertyChanging("RulesId");
                    _RulesId = StructuralObject.SetValidValue(value, "RulesId");
                    this.ReportPropertyChanged("RulesId");
                }
            }
            private global::System.Guid _RulesId;
            /// <summary>
            /// This is a non-nullable 64-bit column; the factory requires a value for it.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int64 ProductId
            {
                get
                {
                    return _ProductId;
                }
                set
                {
                    this.ReportPropertyChanging("ProductId");
                    _ProductId = StructuralObject.SetValidValue(value, "ProductId");
                    this.ReportPropertyChanged("ProductId");
                }
            }
            private global::System.Int64 _ProductId;
            /// <summary>
            /// IsNullable=true matches the Nullable type, so null is a legal stored value, and the
            /// factory leaves it null.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Int64> SkuId
            {
                get
                {
                    return _SkuId;
                }
                set
                {
                    this.ReportPropertyChanging("SkuId");
                    _SkuId = StructuralObject.SetValidValue(value, "SkuId");
                    this.ReportPropertyChanged("SkuId");
                }
            }
            private Nullable<global::System.Int64> _SkuId;
            /// <summary>
            /// DiscountPrice and DiscountRate are independent nullable decimals. Nothing here stops
            /// both from being set or both from being null.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Decimal> DiscountPrice
            {
                get
                {
                    return _DiscountPrice;
                }
                set
                {
                    this.ReportPropertyChanging("DiscountPrice");
                    _DiscountPrice = StructuralObject.SetValidValue(value, "DiscountPrice");
                    this.ReportPropertyChanged("DiscountPrice");
                }
            }
            private Nullable<global::System.Decimal> _DiscountPrice;
            /// <summary>
            /// No range is enforced on DiscountRate; any decimal, including zero or a negative
            /// number, is stored as given.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Decimal> DiscountRate
            {
                get
                {
                    return _DiscountRate;
                }
                set
                {
                    this.ReportPropertyChanging("DiscountRate");
                    _DiscountRate = StructuralObject.SetValidValue(value, "DiscountRate");
                    this.ReportPropertyChanged("DiscountRate");
                }
            }
            private Nullable<global::System.Decimal> _DiscountRate;
            /// <summary>
            /// RestrictionQty has no range check, so zero or a negative count passes straight
            /// through to the field.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Int32> RestrictionQty
            {
                get
                {
                    return _RestrictionQty;
                }
                set
                {
                    this.ReportPropertyChanging("RestrictionQty");
                    _RestrictionQty = StructuralObject.SetValidValue(value, "RestrictionQty");
                    this.ReportPropertyChanged("RestrictionQty");
                }
            }
            private Nullable<global::System.Int32> _RestrictionQty;
            /// <summary>
            /// An object made with the parameterless constructor keeps DateTime.MinValue here until
            /// this property is set; the factory always sets it.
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
            /// Onoff has three states: true, false and null. Null is what the factory leaves in
            /// place.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Boolean> Onoff
            {
                get
                {
                    return _Onoff;
                }
                set
                {
                    this.ReportPropertyChanging("Onoff");
                    _Onoff = StructuralObject.SetValidValue(value, "Onoff");
                    this.ReportPropertyChanged("Onoff");
                }
            }
            private Nullable<global::System.Boolean> _Onoff;
            /// <summary>
            /// No setter in this class updates this timestamp on its own; callers must set it when
            /// they edit the row.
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
            /// XmlIgnore and SoapIgnore stop the XML and SOAP serializers from walking into the
            /// related object graph. DataMember still lets DataContract serialization include it,
            /// and IsReference=true on the class preserves shared references and cycles.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_PromotionRuleDetails_PromotionRules", "PromotionRules")]
            public global::Pelberex.Shop.Data.SqlClient.PromotionRules PromotionRules
            {
                get
                {
                    // Returns whatever related PromotionRules object is currently loaded or
                    // attached to this reference, which is null if it has not been loaded.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.PromotionRules>("PelbeRex_SellersModel.FK_PromotionRuleDetails_PromotionRules", "PromotionRules").Value;
                }
                // Assigning an object replaces the relationship held by the RelationshipManager,
                // and assigning null clears it.
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.PromotionRules>("PelbeRex_SellersModel.FK_PromotionRuleDetails_PromotionRules", "PromotionRules").Value = value;
                }
            }
            /// <summary>
            /// Exposes the EntityReference itself so callers can check IsLoaded or call Load.
            /// Browsable(false) hides it from designer property grids.
            /// </summary>
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<global::Pelberex.Shop.Data.SqlClient.PromotionRules> PromotionRulesReference
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.PromotionRules>("PelbeRex_SellersModel.FK_PromotionRuleDetails_PromotionRules", "PromotionRules");
                }
                set
                {
                    // A null assignment is ignored. Only a non-null reference is installed through
                    // InitializeRelatedReference, which is the path used when a deserialized
                    // reference is restored.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Pelberex.Shop.Data.SqlClient.PromotionRules>("PelbeRex_SellersModel.FK_PromotionRuleDetails_PromotionRules", "PromotionRules", value);
                    }
                }
            }
            /// <summary>
            /// This follows the same serialization rules as PromotionRules, for the
            /// FK_PromotionRuleDetails_Products relationship.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_PromotionRuleDetails_Products", "Products")]
            public global::Pelberex.Shop.Data.SqlClient.Products Products
            {
                get
                {
                    // Returns the related Products object only if it is loaded or attached, and
                    // null otherwise.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.Products>("PelbeRex_SellersModel.FK_PromotionRuleDetails_Products", "Products").Value;
                }
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.Products>("PelbeRex_SellersModel.FK_PromotionRuleDetails_Products", "Products").Value = value;
                }
            }
            /// <summary>
            /// Like PromotionRulesReference, this gives access to the underlying EntityReference
            /// for explicit loading.
            /// </summary>
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<global::Pelberex.Shop.Data.SqlClient.Products> ProductsReference
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.Products>("PelbeRex_SellersModel.FK_PromotionRuleDetails_Products", "Products");
                }
                set
                {
                    // As with the rules reference, a null assignment leaves the existing reference
                    // untouched.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Pelberex.Shop.Data.SqlClient.Products>("PelbeRex_SellersModel.FK_PromotionRuleDetails_Products", "Products", value);
                    }
                }
            }

        #endregion

    }
}
