/*
 * Represents one row linking a category to an attribute and to one value of that attribute, as an
 * Entity Framework entity tracked through the EntityObject base. Each scalar setter reports the
 * change before and after writing its backing field, so a tracking context can record modified
 * columns. The related Attributes and AttributeValues entities are not kept in fields. Each
 * navigation property and its Reference twin fetch the same EntityReference from the
 * RelationshipManager by relationship name, so the two views read and write one shared reference.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityType(NamespaceName="PelbeRex_SellersModel", Name="Category2AttributeValues")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class Category2AttributeValues : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with every non-nullable scalar assigned through the property
        /// setters, so the change notifications fire even here. Both navigation references are left
        /// unset until assigned.
        /// </summary>
        public static Category2AttributeValues CreateCategory2AttributeValues(global::System.Guid id, long categoryId, global::System.Guid attributeId, global::System.Guid attributeValueId)
        {
            return new Category2AttributeValues {
                ID = id, 
                CategoryId = categoryId, 
                AttributeId = attributeId, 
                AttributeValueId = attributeValueId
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
                // Only a different value is reported. A tracking context rejects changes to the
                // key of an attached entity, so this guard makes re-assigning the current ID a
                // no-op instead of an error.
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
                // Unlike ID there is no equality check, so assigning the current value still goes
                // through both notifications.
                ReportPropertyChanging("CategoryId");
                _CategoryId = StructuralObject.SetValidValue(value, "CategoryId");
                ReportPropertyChanged("CategoryId");
            }
        }
        private long _CategoryId;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid AttributeId
        {
            get
            {
                return _AttributeId;
            }
            set
            {
                ReportPropertyChanging("AttributeId");
                _AttributeId = StructuralObject.SetValidValue(value, "AttributeId");
                ReportPropertyChanged("AttributeId");
            }
        }
        private global::System.Guid _AttributeId;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid AttributeValueId
        {
            get
            {
                return _AttributeValueId;
            }
            set
            {
                ReportPropertyChanging("AttributeValueId");
                _AttributeValueId = StructuralObject.SetValidValue(value, "AttributeValueId");
                ReportPropertyChanged("AttributeValueId");
            }
        }
        private global::System.Guid _AttributeValueId;

        #region 导航属性
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related entity out of XML and SOAP serialization.
        /// DataMember keeps it in data-contract serialization, where IsReference on the class
        /// writes each shared object once instead of looping.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_Category2AttributeValues_Attributes", "Attributes")]
        public Pelberex.Shop.Data.SqlClient.Attributes Attributes
        {
            get
            {
                // Reads whatever the shared reference currently holds. The setter below replaces
                // the related entity in the relationship, not a field of this class. The
                // relationship name string must stay identical to the one in AttributesReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pelberex.Shop.Data.SqlClient.Attributes>("PelbeRex_SellersModel.FK_Category2AttributeValues_Attributes", "Attributes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pelberex.Shop.Data.SqlClient.Attributes>("PelbeRex_SellersModel.FK_Category2AttributeValues_Attributes", "Attributes").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Pelberex.Shop.Data.SqlClient.Attributes> AttributesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pelberex.Shop.Data.SqlClient.Attributes>("PelbeRex_SellersModel.FK_Category2AttributeValues_Attributes", "Attributes");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays in place. A
                // non-null reference is handed to InitializeRelatedReference, which installs it as
                // this entity's end of the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pelberex.Shop.Data.SqlClient.Attributes>("PelbeRex_SellersModel.FK_Category2AttributeValues_Attributes", "Attributes", value);
                }
            }
        }
    
        /// <summary>
        /// Follows the same pattern as Attributes, keyed by the
        /// FK_Category2AttributeValues_AttributeValues relationship. The scalar AttributeValueId
        /// above is a separate property, and nothing here reads or writes it.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_SellersModel", "FK_Category2AttributeValues_AttributeValues", "AttributeValues")]
        public Pelberex.Shop.Data.SqlClient.AttributeValues AttributeValues
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pelberex.Shop.Data.SqlClient.AttributeValues>("PelbeRex_SellersModel.FK_Category2AttributeValues_AttributeValues", "AttributeValues").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pelberex.Shop.Data.SqlClient.AttributeValues>("PelbeRex_SellersModel.FK_Category2AttributeValues_AttributeValues", "AttributeValues").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Pelberex.Shop.Data.SqlClient.AttributeValues> AttributeValuesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pelberex.Shop.Data.SqlClient.AttributeValues>("PelbeRex_SellersModel.FK_Category2AttributeValues_AttributeValues", "AttributeValues");
            }
            set
            {
                // Same null-skipping rule as AttributesReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pelberex.Shop.Data.SqlClient.AttributeValues>("PelbeRex_SellersModel.FK_Category2AttributeValues_AttributeValues", "AttributeValues", value);
                }
            }
        }

        #endregion

    }
}
