/*
 * Represents the link that puts one product on one recommendation head, with a creation time and a
 * sort position, as an Entity Framework entity object. HeadId and ProductId are stored as scalar
 * columns. Only the head has a navigation property, through
 * FK_RecommendHead2Products_ShopRecommendHeads, so the product is reached only by its id. Setters
 * report each change to the change tracker, and the key setter does so only when the value
 * differs. Nothing here stops the same product from being linked twice to one head, because each
 * link carries its own Id.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    /// <summary>
    /// 类型：关系类；
    /// 描述：订制头上的产品；
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="RecommendHead2Products")]
    public class RecommendHead2Products : EntityObject
    {
        /// <summary>
        /// Every column here is required, so Sort has to be given when the row is created.
        /// </summary>
        public static RecommendHead2Products CreateRecommendHead2Products(global::System.Guid id, global::System.Guid headId, global::System.Int64 productId, global::System.DateTime creationTime, global::System.Int32 sort)
        {
            // Each property is set through its setter, so notifications fire even before the
            // object is attached; all five columns are value types, so no argument can make the
            // factory throw.
            return new RecommendHead2Products()
            {
                Id = id,
                HeadId = headId,
                ProductId = productId,
                CreationTime = creationTime,
                Sort = sort
            };
        }
        #region 简单属性

            /// <summary>
            /// Id is the only entity key, so two links with the same HeadId and ProductId are still
            /// distinct entities.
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
                    // Key changes are reported only when the value differs, since the tracker
                    // rejects changing a key once the entity is attached.
                    if (_Id != value)
                    {
                        this.ReportPropertyChanging("Id");
                        // SetValidValue returns a Guid as passed, and the call only keeps the
                        // setter pattern uniform.
                        _Id = StructuralObject.SetValidValue(value, "Id");
                        this.ReportPropertyChanged("Id");
                    }
                }
            }
            private global::System.Guid _Id;
            /// <summary>
            /// HeadId and the ShopRecommendHeads reference describe the same head.
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Guid HeadId
            {
                get
                {
                    return _HeadId;
                }
                set
                {
                    // Changing HeadId reports a scalar change but does not itself load or swap the
                    // ShopRecommendHeads entity held in the relationship manager.
                    this.ReportPropertyChanging("HeadId");
                    _HeadId = StructuralObject.SetValidValue(value, "HeadId");
                    this.ReportPropertyChanged("HeadId");
                }
            }
            private global::System.Guid _HeadId;
            /// <summary>
            /// No product navigation is declared in this class, so code that needs product data
            /// must look it up by this id.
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
            /// Required, so a link made with new rather than the factory holds DateTime.MinValue
            /// until it is set.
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
            /// Ordering value of the product within its head; nothing here keeps values unique or
            /// contiguous, so ties are possible.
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
                    // Any Int32 is accepted, including zero and negatives; for example Sort values
                    // 3, 3 and -1 on one head are all stored, and their order among equal values
                    // is left to the query that reads them.
                    this.ReportPropertyChanging("Sort");
                    _Sort = StructuralObject.SetValidValue(value, "Sort");
                    this.ReportPropertyChanged("Sort");
                }
            }
            private global::System.Int32 _Sort;

        #endregion

        #region 导航属性

            /// <summary>
            /// Navigation to the owning head, left out of XML and SOAP output but included in the
            /// data contract.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_RecommendHead2Products_ShopRecommendHeads", "ShopRecommendHeads")]
            public global::Pelberex.Shop.Data.SqlClient.ShopRecommendHeads ShopRecommendHeads
            {
                get
                {
                    // Returns null unless the head is already loaded or attached; reading it does
                    // not fetch the head.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.ShopRecommendHeads>("PelbeRex_SellersModel.FK_RecommendHead2Products_ShopRecommendHeads", "ShopRecommendHeads").Value;
                }
                // Setting null here clears the head link, unlike ShopRecommendHeadsReference,
                // whose setter skips null.
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.ShopRecommendHeads>("PelbeRex_SellersModel.FK_RecommendHead2Products_ShopRecommendHeads", "ShopRecommendHeads").Value = value;
                }
            }
            /// <summary>
            /// Lets callers load the head on demand or read its EntityKey without loading the
            /// entity.
            /// </summary>
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<global::Pelberex.Shop.Data.SqlClient.ShopRecommendHeads> ShopRecommendHeadsReference
            {
                get
                {
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Pelberex.Shop.Data.SqlClient.ShopRecommendHeads>("PelbeRex_SellersModel.FK_RecommendHead2Products_ShopRecommendHeads", "ShopRecommendHeads");
                }
                set
                {
                    // Null assignments are ignored so deserialization cannot clear an existing
                    // reference.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Pelberex.Shop.Data.SqlClient.ShopRecommendHeads>("PelbeRex_SellersModel.FK_RecommendHead2Products_ShopRecommendHeads", "ShopRecommendHeads", value);
                    }
                }
            }

        #endregion

    }
}
