/*
 * Represents one link row between a category and a freight price as an Entity Framework
 * EntityObject whose entity key is ItemId alone, with CategoryId, FreightPriceId and UniqueId as
 * further required columns. Each scalar setter wraps its field write in ReportPropertyChanging and
 * ReportPropertyChanged, so the context's change tracker and any PropertyChanging/PropertyChanged
 * listeners see the assignment. Only ItemId first checks whether the value really differs. The
 * Category and FreightPrice navigations keep no fields and go through the RelationshipManager, by
 * relationship name and role, on every access. DataContract with IsReference=true lets the
 * DataContractSerializer preserve shared references and cycles across related entities.
 */
#pragma warning disable 1591

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Category2FreightPrices")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Category2FreightPrices : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Category2FreightPrices object.
        /// </summary>
        /// <param name="itemId">Initial value of the ItemId property.</param>
        /// <param name="categoryId">Initial value of the CategoryId property.</param>
        /// <param name="freightPriceId">Initial value of the FreightPriceId property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static Category2FreightPrices CreateCategory2FreightPrices(int itemId, long categoryId, int freightPriceId, global::System.Guid uniqueId)
        {
            // Each value goes through its property setter rather than the field, so the usual
            // change reports fire even on this detached object; CreateCategory2FreightPrices(7,
            // 42, 3, g) gives ItemId 7, CategoryId 42, FreightPriceId 3 and UniqueId g, with
            // Category and FreightPrice still unset.
            Category2FreightPrices category2FreightPrices = new Category2FreightPrices();
            category2FreightPrices.ItemId = itemId;
            category2FreightPrices.CategoryId = categoryId;
            category2FreightPrices.FreightPriceId = freightPriceId;
            category2FreightPrices.UniqueId = uniqueId;
            return category2FreightPrices;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ItemId
        {
            get
            {
                return _ItemId;
            }
            set
            {
                // Entity Framework rejects a real change to the key of an attached entity that is
                // not in the Added state, so this guard matters: assigning the current value, say
                // 7 over 7, passes with no report at all, while changing 7 to 8 on such an entity
                // fails inside ReportPropertyChanging.
                if (_ItemId != value)
                {
                    ReportPropertyChanging("ItemId");
                    // For a non-nullable value type SetValidValue has nothing to reject and
                    // returns the value as given; writing between the two reports lets listeners
                    // see the old value on Changing and the new one on Changed.
                    _ItemId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ItemId");
                }
            }
        }
        private int _ItemId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CategoryId
        {
            get
            {
                return _CategoryId;
            }
            set
            {
                // No equality check here: every assignment is reported as a change, including one
                // that repeats the current CategoryId.
                ReportPropertyChanging("CategoryId");
                _CategoryId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CategoryId");
            }
        }
        private long _CategoryId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FreightPriceId
        {
            get
            {
                return _FreightPriceId;
            }
            set
            {
                // The setter only stores the number and leaves the FreightPrice reference below
                // untouched, just as CategoryId's setter leaves Category alone.
                ReportPropertyChanging("FreightPriceId");
                _FreightPriceId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FreightPriceId");
            }
        }
        private int _FreightPriceId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // UniqueId is outside the entity key, so unlike ItemId it can be reassigned on a
                // tracked entity without the change tracker refusing it.
                ReportPropertyChanging("UniqueId");
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Category2FreightPrices_Categories", "Category")]
        public Category Category
        {
            get
            {
                // The reference is looked up by relationship name and target role on every read,
                // and Value is null while no Category is attached or loaded.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_Category2FreightPrices_Categories", "Category").Value;
            }
            // Setting Value adds, replaces or, when null, removes this end of the association in
            // the relationship graph.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_Category2FreightPrices_Categories", "Category").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Category> CategoryReference
        {
            get
            {
                // Returns the EntityReference itself, which offers Load, IsLoaded and EntityKey
                // for the association; Browsable(false) keeps it out of property grids.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_Category2FreightPrices_Categories", "Category");
            }
            set
            {
                // A null assignment is dropped and the current reference stays in place; only a
                // non-null EntityReference is passed to InitializeRelatedReference for this
                // relationship and role.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Category>("PelbeRex_DevelopeModel.FK_Category2FreightPrices_Categories", "Category", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Category2FreightPrices_FreightPrices", "FreightPrice")]
        public FreightPrice FreightPrice
        {
            get
            {
                // XmlIgnore and SoapIgnore keep this navigation out of XML and SOAP serialization,
                // while DataMember still includes it for the DataContractSerializer, where
                // IsReference keeps cycles back to this row from looping.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FreightPrice>("PelbeRex_DevelopeModel.FK_Category2FreightPrices_FreightPrices", "FreightPrice").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FreightPrice>("PelbeRex_DevelopeModel.FK_Category2FreightPrices_FreightPrices", "FreightPrice").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<FreightPrice> FreightPriceReference
        {
            get
            {
                // A caller can test IsLoaded on this reference and call Load before reading
                // FreightPrice when the related row has not been brought in.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FreightPrice>("PelbeRex_DevelopeModel.FK_Category2FreightPrices_FreightPrices", "FreightPrice");
            }
            set
            {
                // As with CategoryReference, this setter can install a reference object but never
                // clear one.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FreightPrice>("PelbeRex_DevelopeModel.FK_Category2FreightPrices_FreightPrices", "FreightPrice", value);
                }
            }
        }

        #endregion

    }
}
#pragma warning restore 1591
