/*
 * Represents a link row pairing two category ids, FronCategorytId and BackCategoryId, as an Entity
 * Framework EntityObject keyed by AutoId alone. Every scalar setter reports the change to the
 * context's change tracker and property listeners around its field write, and only the AutoId
 * setter skips that when the value is unchanged. The row takes part in two separate associations,
 * one to Category and one to Lanvoza_Categories. Each is read and written through the
 * RelationshipManager under its own relationship name, so the two navigations never share state.
 */
#pragma warning disable 1591

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CategoryFront2Backgrounds")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class CategoryFront2Backgrounds : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CategoryFront2Backgrounds object.
        /// </summary>
        /// <param name="autoId">Initial value of the AutoId property.</param>
        /// <param name="fronCategorytId">Initial value of the FronCategorytId property.</param>
        /// <param name="backCategoryId">Initial value of the BackCategoryId property.</param>
        public static CategoryFront2Backgrounds CreateCategoryFront2Backgrounds(long autoId, long fronCategorytId, long backCategoryId)
        {
            // Values pass through the setters so the usual notifications run;
            // CreateCategoryFront2Backgrounds(10, 4, 9) returns a detached object with AutoId 10,
            // FronCategorytId 4 and BackCategoryId 9 and neither navigation set.
            CategoryFront2Backgrounds categoryFront2Backgrounds = new CategoryFront2Backgrounds();
            categoryFront2Backgrounds.AutoId = autoId;
            categoryFront2Backgrounds.FronCategorytId = fronCategorytId;
            categoryFront2Backgrounds.BackCategoryId = backCategoryId;
            return categoryFront2Backgrounds;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long AutoId
        {
            get
            {
                return _AutoId;
            }
            set
            {
                // A same-value assignment to the key is skipped before any report, so re-setting
                // AutoId on an attached entity never reaches the change tracker, which refuses a
                // real key change on such an entity.
                if (_AutoId != value)
                {
                    ReportPropertyChanging("AutoId");
                    _AutoId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AutoId");
                }
            }
        }
        private long _AutoId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long FronCategorytId
        {
            get
            {
                return _FronCategorytId;
            }
            set
            {
                // FronCategorytId is not compared first, so assigning 4 over 4 still raises both
                // PropertyChanging and PropertyChanged.
                ReportPropertyChanging("FronCategorytId");
                _FronCategorytId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FronCategorytId");
            }
        }
        private long _FronCategorytId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long BackCategoryId
        {
            get
            {
                return _BackCategoryId;
            }
            set
            {
                ReportPropertyChanging("BackCategoryId");
                // SetValidValue on a long returns it unchanged; any long, negative or zero
                // included, is accepted here without a range check.
                _BackCategoryId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BackCategoryId");
            }
        }
        private long _BackCategoryId;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CategoryFront2Backgrounds_Categories", "Category")]
        public Category Category
        {
            get
            {
                // Read through the reference named for the Categories relationship; Value is null
                // until a Category is set or loaded.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_CategoryFront2Backgrounds_Categories", "Category").Value;
            }
            // Assigning replaces the related Category in the graph, and null removes the
            // association for this end.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_CategoryFront2Backgrounds_Categories", "Category").Value = value;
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
                // Returns the EntityReference for the Category association, which carries Load and
                // IsLoaded for bringing in the related row on demand.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_CategoryFront2Backgrounds_Categories", "Category");
            }
            set
            {
                // Null is ignored, so this setter cannot detach the Category reference; a non-null
                // reference is installed with InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Category>("PelbeRex_DevelopeModel.FK_CategoryFront2Backgrounds_Categories", "Category", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CategoryFront2Backgrounds_Lanvoza_Categories", "Lanvoza_Categories")]
        public Lanvoza_Categories Lanvoza_Categories
        {
            // XmlIgnore and SoapIgnore leave this navigation out of XML and SOAP output, while
            // DataMember keeps it for the DataContractSerializer.
            get
            {
                // This navigation uses a different relationship name from Category, so assigning
                // Category never changes Lanvoza_Categories, nor the reverse.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Lanvoza_Categories>("PelbeRex_DevelopeModel.FK_CategoryFront2Backgrounds_Lanvoza_Categories", "Lanvoza_Categories").Value;
            }
            // Setting Value adds, replaces or, with null, clears the Lanvoza_Categories end.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Lanvoza_Categories>("PelbeRex_DevelopeModel.FK_CategoryFront2Backgrounds_Lanvoza_Categories", "Lanvoza_Categories").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Lanvoza_Categories> Lanvoza_CategoriesReference
        {
            get
            {
                // Exposes the EntityReference for the Lanvoza_Categories association;
                // Browsable(false) hides it from designers and property grids.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Lanvoza_Categories>("PelbeRex_DevelopeModel.FK_CategoryFront2Backgrounds_Lanvoza_Categories", "Lanvoza_Categories");
            }
            set
            {
                // A null value is skipped, so a reference already in place survives; only a
                // non-null one reaches InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Lanvoza_Categories>("PelbeRex_DevelopeModel.FK_CategoryFront2Backgrounds_Lanvoza_Categories", "Lanvoza_Categories", value);
                }
            }
        }

        #endregion

    }
}
#pragma warning restore 1591
