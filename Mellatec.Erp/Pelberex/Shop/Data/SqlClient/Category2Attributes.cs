/*
 * Models a category-to-attribute entry as an Entity Framework entity. It holds a Guid key, a
 * required category id, an optional attribute id, two optional strings and one navigation to the
 * related Attributes entity. Setters notify the EntityObject base before and after each write so a
 * tracking context records the change. The navigation pair reads and writes one EntityReference
 * held by the RelationshipManager.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityType(NamespaceName="PelbeRex_SellersModel", Name="Category2Attributes")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class Category2Attributes : EntityObject
    {
        /// <summary>
        /// Only the two non-nullable scalars are required. AttributeId, OutUriName and OutUriType
        /// stay null, and the Attributes reference stays unset until assigned.
        /// </summary>
        public static Category2Attributes CreateCategory2Attributes(global::System.Guid id, long categoryId)
        {
            return new Category2Attributes {
                ID = id, 
                CategoryId = categoryId
            };
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Equality guard on the key: a tracked entity's key may not change, so
                // re-assigning the current ID skips the notifications instead of failing.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long CategoryId
        {
            get
            {
                return _CategoryId;
            }
            set
            {
                ReportPropertyChanging("CategoryId");
                _CategoryId = StructuralObject.SetValidValue(value, "CategoryId");
                ReportPropertyChanged("CategoryId");
            }
        }
        private long _CategoryId;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Guid> AttributeId
        {
            get
            {
                return _AttributeId;
            }
            set
            {
                // The value is a nullable Guid, and null is stored as is because the column is
                // declared nullable.
                ReportPropertyChanging("AttributeId");
                _AttributeId = StructuralObject.SetValidValue(value, "AttributeId");
                ReportPropertyChanged("AttributeId");
            }
        }
        private Nullable<global::System.Guid> _AttributeId;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OutUriName
        {
            get
            {
                return _OutUriName;
            }
            set
            {
                ReportPropertyChanging("OutUriName");
                // The true argument lets null through, matching IsNullable on the attribute.
                // Passing false, as CommentImgs.ImageUrl does, makes a null value throw.
                _OutUriName = StructuralObject.SetValidValue(value, true, "OutUriName");
                ReportPropertyChanged("OutUriName");
            }
        }
        private string _OutUriName;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OutUriType
        {
            get
            {
                return _OutUriType;
            }
            set
            {
                ReportPropertyChanging("OutUriType");
                // Uses the same nullable string handling as OutUriName.
                _OutUriType = StructuralObject.SetValidValue(value, true, "OutUriType");
                ReportPropertyChanged("OutUriType");
            }
        }
        private string _OutUriType;

        #region 导航属性
    
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_Category2Attributes_Attributes", "Attributes")]
        public Pelberex.Shop.Data.SqlClient.Attributes Attributes
        {
            get
            {
                // Goes through FK_Category2Attributes_Attributes, a different relationship from
                // the one Category2AttributeValues uses. Each link entity therefore has its own
                // association to Attributes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pelberex.Shop.Data.SqlClient.Attributes>("PelbeRex_SellersModel.FK_Category2Attributes_Attributes", "Attributes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pelberex.Shop.Data.SqlClient.Attributes>("PelbeRex_SellersModel.FK_Category2Attributes_Attributes", "Attributes").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Pelberex.Shop.Data.SqlClient.Attributes> AttributesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pelberex.Shop.Data.SqlClient.Attributes>("PelbeRex_SellersModel.FK_Category2Attributes_Attributes", "Attributes");
            }
            set
            {
                // Null is ignored. A non-null reference is installed through
                // InitializeRelatedReference in place of the one the manager holds for this
                // relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pelberex.Shop.Data.SqlClient.Attributes>("PelbeRex_SellersModel.FK_Category2Attributes_Attributes", "Attributes", value);
                }
            }
        }

        #endregion

    }
}
