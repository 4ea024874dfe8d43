/*
 * Defines an Entity Framework entity for one category property value row, with scalar columns and
 * two single-valued links, one to a Category and one to a CategoryProperty. Every scalar setter
 * wraps its store in ReportPropertyChanging and ReportPropertyChanged so that the change tracker
 * and any PropertyChanged listeners see the edit. Each store goes through
 * StructuralObject.SetValidValue, which applies the nullability the model declares. The navigation
 * properties keep no fields of their own: they read and write through the RelationshipManager that
 * EntityObject supplies, looked up by association name and target role.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Entity mapped to the CategoryPropertyValue type of the PelbeRex_DevelopeModel conceptual
    /// model. IsReference on the data contract lets WCF serialize shared references and cycles
    /// through the Category and CategoryProperty links without duplicating objects.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CategoryPropertyValue")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CategoryPropertyValue : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Builds an instance with only the key assigned; every other column stays null and neither
        /// link is set until a caller assigns them.
        /// </summary>
        public static CategoryPropertyValue CreateCategoryPropertyValue(long vid) {
            return new CategoryPropertyValue {
                Vid = vid,
            };
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// Entity key, non-nullable in the model, so a new instance holds zero until the factory or
        /// this setter gives it a value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long Vid {
            get {
                return _Vid;
            }
            set {
                // Only the key setter compares before writing, so assigning the current key again
                // raises no notifications and the tracker sees no key change. The other setters
                // report a change on every assignment, even when the value is the same.
                if (_Vid != value) {
                    ReportPropertyChanging("Vid");
                    // For value types SetValidValue returns its argument unchanged, so the call
                    // keeps every property on the same validation path without altering the
                    // number.
                    _Vid = StructuralObject.SetValidValue(value, "Vid");
                    ReportPropertyChanged("Vid");
                }
            }
        }
        private long _Vid;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> Cid
        {
            get
            {
                return _Cid;
            }
            set
            {
                // There is no equality check here, so writing the value Cid already holds still
                // sends both notifications to the change tracker.
                ReportPropertyChanging("Cid");
                _Cid = StructuralObject.SetValidValue(value, "Cid");
                ReportPropertyChanged("Cid");
            }
        }
        private Nullable<long> _Cid;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> IsParent
        {
            get
            {
                return _IsParent;
            }
            set
            {
                ReportPropertyChanging("IsParent");
                _IsParent = StructuralObject.SetValidValue(value, "IsParent");
                ReportPropertyChanged("IsParent");
            }
        }
        private Nullable<bool> _IsParent;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedTime
        {
            get
            {
                return _ModifiedTime;
            }
            set
            {
                ReportPropertyChanging("ModifiedTime");
                _ModifiedTime = StructuralObject.SetValidValue(value, "ModifiedTime");
                ReportPropertyChanged("ModifiedTime");
            }
        }
        private Nullable<global::System.DateTime> _ModifiedTime;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ModifiedType
        {
            get
            {
                return _ModifiedType;
            }
            set
            {
                ReportPropertyChanging("ModifiedType");
                // The true argument marks the string as nullable, so null is accepted. It has to
                // agree with IsNullable=true on the attribute if the column's nullability ever
                // changes in the model.
                _ModifiedType = StructuralObject.SetValidValue(value, true, "ModifiedType");
                ReportPropertyChanged("ModifiedType");
            }
        }
        private string _ModifiedType;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true, "Name");
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NameAlias
        {
            get
            {
                return _NameAlias;
            }
            set
            {
                ReportPropertyChanging("NameAlias");
                _NameAlias = StructuralObject.SetValidValue(value, true, "NameAlias");
                ReportPropertyChanged("NameAlias");
            }
        }
        private string _NameAlias;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> Pid
        {
            get
            {
                return _Pid;
            }
            set
            {
                ReportPropertyChanging("Pid");
                // Pid is a plain nullable column with the same unguarded notify-and-store pattern
                // as Cid.
                _Pid = StructuralObject.SetValidValue(value, "Pid");
                ReportPropertyChanged("Pid");
            }
        }
        private Nullable<long> _Pid;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PropName
        {
            get
            {
                return _PropName;
            }
            set
            {
                ReportPropertyChanging("PropName");
                _PropName = StructuralObject.SetValidValue(value, true, "PropName");
                ReportPropertyChanged("PropName");
            }
        }
        private string _PropName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> SortOrder
        {
            get
            {
                return _SortOrder;
            }
            set
            {
                ReportPropertyChanging("SortOrder");
                _SortOrder = StructuralObject.SetValidValue(value, "SortOrder");
                ReportPropertyChanged("SortOrder");
            }
        }
        private Nullable<long> _SortOrder;
    
        /// <summary>
        /// Stored as a nullable byte, so the value is null or a number from 0 to 255; nothing in
        /// this class checks which codes are allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> DeletionStateCode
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
        private Nullable<byte> _DeletionStateCode;

        #endregion
        #region Navigation Properties
        /// <summary>
        /// XML and SOAP serializers skip this link because they do not track references and would
        /// follow it back and forth between related objects. It stays a data member, so the
        /// data-contract serializer, with IsReference set, still carries the related object.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CategoryPropertyValues_CategoryProperties", "CategoryProperty")]
        public CategoryProperty CategoryProperty
        {
            get
            {
                // Returns the Value of the EntityReference for this association, which is null
                // when no related CategoryProperty is present.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CategoryProperty>("PelbeRex_DevelopeModel.FK_CategoryPropertyValues_CategoryProperties", "CategoryProperty").Value;
            }
            // Setting Value through the relationship manager keeps the other end of the
            // association consistent, and assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CategoryProperty>("PelbeRex_DevelopeModel.FK_CategoryPropertyValues_CategoryProperties", "CategoryProperty").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself for operations such as Load or reading its EntityKey.
        /// Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CategoryProperty> CategoryPropertyReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CategoryProperty>("PelbeRex_DevelopeModel.FK_CategoryPropertyValues_CategoryProperties", "CategoryProperty");
            }
            set
            {
                // A null argument is ignored rather than clearing the link. A non-null reference
                // is attached with InitializeRelatedReference, which lets a deserialized reference
                // be joined to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CategoryProperty>("PelbeRex_DevelopeModel.FK_CategoryPropertyValues_CategoryProperties", "CategoryProperty", value);
                }
            }
        }
        /// <summary>
        /// Gets the same serializer treatment as CategoryProperty. The association name string is
        /// the lookup key in the relationship manager, so it must match the model exactly.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CategoryPropertyValues_Categories", "Category")]
        public Category Category
        {
            get
            {
                // Reads through the Categories association in the same way CategoryProperty reads
                // through its own association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_CategoryPropertyValues_Categories", "Category").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_CategoryPropertyValues_Categories", "Category").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Category> CategoryReference {
            get {
                // Both the getter and the setter must name the same association and role, or they
                // would resolve different related ends.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_CategoryPropertyValues_Categories", "Category");
            }
            set {
                // As with CategoryPropertyReference, a null assignment leaves the existing
                // reference untouched.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Category>("PelbeRex_DevelopeModel.FK_CategoryPropertyValues_Categories", "Category", value);
                }
            }
        }

        #endregion
    }
}
