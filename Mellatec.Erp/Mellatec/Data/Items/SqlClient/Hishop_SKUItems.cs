/*
 * Represents an SKU item row with a one-byte key and an optional SKU string, linked to at most one
 * Hishop_AttributeValues row. The assembly-level attribute registers that relationship and names
 * both ends with their multiplicities. The two navigation properties reach the relationship
 * through the entity's RelationshipManager using the same relationship and role names, so those
 * strings must stay in step with the attribute. Scalar setters use the same notify, assign, notify
 * pattern as the other entities.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmRelationshipAttribute("ItemsModel", "FK_Hishop_SKUItems_Hishop_AttributeValues", "Hishop_AttributeValues", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Mellatec.Data.Items.SqlClient.Hishop_AttributeValues), "Hishop_SKUItems", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.Items.SqlClient.Hishop_SKUItems))]

namespace Mellatec.Data.Items.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ItemsModel", Name="Hishop_SKUItems")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Hishop_SKUItems : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Hishop_SKUItems object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static Hishop_SKUItems CreateHishop_SKUItems(global::System.Byte id)
        {
            // Only ID is required, so SkuId and the related attribute value start unset.
            Hishop_SKUItems hishop_SKUItems = new Hishop_SKUItems();
            hishop_SKUItems.ID = id;
            return hishop_SKUItems;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The key setter skips everything when the value is unchanged; SkuId below has no
                // such guard.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Byte key, limiting SKU items to the values 0 to 255.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SkuId
        {
            get
            {
                return _SkuId;
            }
            set
            {
                OnSkuIdChanging(value);
                ReportPropertyChanging("SkuId");
                // true allows null, so an SKU item may exist without an SkuId.
                _SkuId = StructuralObject.SetValidValue(value, true, "SkuId");
                ReportPropertyChanged("SkuId");
                OnSkuIdChanged();
            }
        }
        private global::System.String _SkuId;
        partial void OnSkuIdChanging(global::System.String value);
        partial void OnSkuIdChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ItemsModel", "FK_Hishop_SKUItems_Hishop_AttributeValues", "Hishop_AttributeValues")]
        public Hishop_AttributeValues Hishop_AttributeValues
        {
            get
            {
                // Returns the reference's Value, which is null when no related entity is present;
                // the ZeroOrOne end of the relationship permits that.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Hishop_AttributeValues>("ItemsModel.FK_Hishop_SKUItems_Hishop_AttributeValues", "Hishop_AttributeValues").Value;
            }
            // Assigning sets the reference's Value, so the link is carried by the relationship
            // rather than by a scalar foreign-key property; assigning null removes it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Hishop_AttributeValues>("ItemsModel.FK_Hishop_SKUItems_Hishop_AttributeValues", "Hishop_AttributeValues").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Hishop_AttributeValues> Hishop_AttributeValuesReference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can load or inspect the
                // relationship instead of only reading the related object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Hishop_AttributeValues>("ItemsModel.FK_Hishop_SKUItems_Hishop_AttributeValues", "Hishop_AttributeValues");
            }
            set
            {
                // A null assignment is ignored and the current reference remains; a non-null one,
                // such as one produced when this DataMember is deserialized, is passed to
                // InitializeRelatedReference to attach it to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Hishop_AttributeValues>("ItemsModel.FK_Hishop_SKUItems_Hishop_AttributeValues", "Hishop_AttributeValues", value);
                }
            }
        }

        #endregion

    }
}
