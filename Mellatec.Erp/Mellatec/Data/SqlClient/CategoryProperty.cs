/*
 * Represents a category property row as an Entity Framework EntityObject keyed by Pid, the only
 * non-nullable column; every other scalar, from Cid and the boolean flags to Name, Type, SortOrder
 * and DeletionStateCode, is nullable. Each setter wraps its field write in ReportPropertyChanging
 * and ReportPropertyChanged, so the context's change tracker and PropertyChanging/PropertyChanged
 * listeners see it. Only the Pid setter skips that for an unchanged value. The row points to one
 * Category through a reference and owns a collection of CategoryPropertyValue rows, both resolved
 * through the RelationshipManager on each access rather than held in fields. The factory needs
 * only Pid, since every other column may stay null.
 */
#pragma warning disable 1591

using System;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CategoryProperty")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class CategoryProperty : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CategoryProperty object.
        /// </summary>
        /// <param name="pid">Initial value of the Pid property.</param>
        public static CategoryProperty CreateCategoryProperty(long pid)
        {
            // A new object starts with every nullable column null and both navigations empty;
            // CreateCategoryProperty(55) yields Pid 55 and nothing else set, ready to be filled
            // and added to a context.
            CategoryProperty categoryProperty = new CategoryProperty();
            categoryProperty.Pid = pid;
            return categoryProperty;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Pid
        {
            get
            {
                return _Pid;
            }
            set
            {
                // Entity Framework rejects a key change on an attached entity that is not in the
                // Added state, so the guard matters: setting Pid 55 over 55 reports nothing, while
                // changing it to 56 on such a row fails during ReportPropertyChanging.
                if (_Pid != value)
                {
                    ReportPropertyChanging("Pid");
                    // The long overload of SetValidValue has no check to make and returns the
                    // value as given.
                    _Pid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Pid");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; within this class it is written only through the Pid setter,
        /// so the guard and notifications always apply.
        /// </summary>
        private long _Pid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ChildTemplate
        {
            get
            {
                return _ChildTemplate;
            }
            set
            {
                // Reported unconditionally, like every non-key setter in this class, so even
                // re-assigning the same text raises both notifications.
                ReportPropertyChanging("ChildTemplate");
                // The true argument tells SetValidValue that null is permitted, so null is stored
                // as is; the string is not trimmed or length-checked here.
                _ChildTemplate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ChildTemplate");
            }
        }
        private string _ChildTemplate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> Cid
        {
            get
            {
                return _Cid;
            }
            set
            {
                // Cid is a nullable long set apart from the Category navigation: this setter
                // stores the number only and does not touch the Category reference below.
                ReportPropertyChanging("Cid");
                _Cid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cid");
            }
        }
        private Nullable<long> _Cid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IsAllowAlias
        {
            get
            {
                return _IsAllowAlias;
            }
            set
            {
                // The boolean flags are three-valued, and null is distinct from false: a test of
                // IsAllowAlias == true is false for null, while IsAllowAlias != false is true for
                // null.
                ReportPropertyChanging("IsAllowAlias");
                _IsAllowAlias = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAllowAlias");
            }
        }
        private Nullable<bool> _IsAllowAlias;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IsColorProp
        {
            get
            {
                return _IsColorProp;
            }
            set
            {
                // For IsColorProp, GetValueOrDefault() turns null into false and so merges unset
                // with false; code that needs to tell them apart has to test HasValue first.
                ReportPropertyChanging("IsColorProp");
                _IsColorProp = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsColorProp");
            }
        }
        private Nullable<bool> _IsColorProp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IsEnumProp
        {
            get
            {
                return _IsEnumProp;
            }
            set
            {
                // SetValidValue on a Nullable<bool> returns it unchanged, null included, so each
                // of the three states survives the write.
                ReportPropertyChanging("IsEnumProp");
                _IsEnumProp = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsEnumProp");
            }
        }
        private Nullable<bool> _IsEnumProp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IsInputProp
        {
            get
            {
                return _IsInputProp;
            }
            set
            {
                // Like the other flags, IsInputProp is reported on every assignment, so moving it
                // from null to false counts as a change just as false to true does.
                ReportPropertyChanging("IsInputProp");
                _IsInputProp = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsInputProp");
            }
        }
        private Nullable<bool> _IsInputProp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IsItemProp
        {
            get
            {
                return _IsItemProp;
            }
            set
            {
                // IsItemProp has no link to any other flag in this class; setting it true leaves
                // IsKeyProp, IsSaleProp and the rest as they were.
                ReportPropertyChanging("IsItemProp");
                _IsItemProp = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsItemProp");
            }
        }
        private Nullable<bool> _IsItemProp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IsKeyProp
        {
            get
            {
                return _IsKeyProp;
            }
            set
            {
                // IsKeyProp is only a stored column and has no bearing on the entity key, which
                // remains Pid alone.
                ReportPropertyChanging("IsKeyProp");
                _IsKeyProp = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsKeyProp");
            }
        }
        private Nullable<bool> _IsKeyProp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> IsSaleProp
        {
            get
            {
                return _IsSaleProp;
            }
            set
            {
                // IsSaleProp follows the same three-valued rule; a filter on IsSaleProp == false
                // leaves out rows where it is null.
                ReportPropertyChanging("IsSaleProp");
                _IsSaleProp = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsSaleProp");
            }
        }
        private Nullable<bool> _IsSaleProp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedTime
        {
            get
            {
                return _ModifiedTime;
            }
            set
            {
                // The setter stores whatever DateTime is assigned, its Kind included, and null
                // clears it; nothing here stamps the time when other columns change.
                ReportPropertyChanging("ModifiedTime");
                _ModifiedTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ModifiedTime");
            }
        }
        private Nullable<global::System.DateTime> _ModifiedTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedType
        {
            get
            {
                return _ModifiedType;
            }
            set
            {
                // ModifiedType accepts null like the other strings; it is set independently of
                // ModifiedTime, and nothing here keeps the two in step.
                ReportPropertyChanging("ModifiedType");
                _ModifiedType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ModifiedType");
            }
        }
        private string _ModifiedType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Multi
        {
            get
            {
                return _Multi;
            }
            set
            {
                // Multi is another nullable flag; a null value reads as neither true nor false,
                // and HasValue tells it apart.
                ReportPropertyChanging("Multi");
                _Multi = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Multi");
            }
        }
        private Nullable<bool> _Multi;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Must
        {
            get
            {
                return _Must;
            }
            set
            {
                // Must and Required are two separate columns with no code tying them together;
                // setting one leaves the other unchanged.
                ReportPropertyChanging("Must");
                _Must = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Must");
            }
        }
        private Nullable<bool> _Must;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // Name may be null or empty; the true argument only relaxes the null check, and
                // this class does not prevent duplicates across rows.
                ReportPropertyChanging("Name");
                _Name = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
            }
        }
        private string _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> ParentPid
        {
            get
            {
                return _ParentPid;
            }
            set
            {
                // ParentPid and ParentVid are plain nullable numbers; no navigation property in
                // this class is tied to them, so assigning one loads or links no other row.
                ReportPropertyChanging("ParentPid");
                _ParentPid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentPid");
            }
        }
        private Nullable<long> _ParentPid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> ParentVid
        {
            get
            {
                return _ParentVid;
            }
            set
            {
                // ParentVid is reported and stored without reference to ParentPid; either can be
                // null while the other holds a value.
                ReportPropertyChanging("ParentVid");
                _ParentVid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentVid");
            }
        }
        private Nullable<long> _ParentVid;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> Required
        {
            get
            {
                return _Required;
            }
            set
            {
                // Required shares the three-valued rule: Required.GetValueOrDefault() is false
                // both for null and for an explicit false.
                ReportPropertyChanging("Required");
                _Required = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Required");
            }
        }
        private Nullable<bool> _Required;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> SortOrder
        {
            get
            {
                return _SortOrder;
            }
            set
            {
                // SortOrder is a nullable long, so ordering by it has to deal with null rows; for
                // example, OrderBy(p => p.SortOrder ?? long.MaxValue) places them last.
                ReportPropertyChanging("SortOrder");
                _SortOrder = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SortOrder");
            }
        }
        private Nullable<long> _SortOrder;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                // The byte type holds 0 to 255; an int such as 300 needs a cast, and an unchecked
                // cast wraps it to 44 before it ever reaches this setter.
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private Nullable<byte> _DeletionStateCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                // Type is a nullable string with no check against a fixed set of values; assigning
                // it does not alter any of the boolean flags.
                ReportPropertyChanging("Type");
                _Type = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Type");
            }
        }
        private string _Type;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CategoryProperties_Categories", "Category")]
        public Category Category
        {
            // XmlIgnore and SoapIgnore drop this navigation from XML and SOAP output; DataMember
            // keeps it for data-contract serialization, where IsReference stops the Category link
            // from looping.
            get
            {
                // Resolved through the RelationshipManager on every read; Value is null when no
                // Category is attached or loaded for this property row.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_CategoryProperties_Categories", "Category").Value;
            }
            // Assigning a Category adds or replaces this end of the association, and assigning
            // null removes it.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_CategoryProperties_Categories", "Category").Value = value;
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
                // Hands back the EntityReference so a caller can test IsLoaded and call Load
                // before reading Category.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("PelbeRex_DevelopeModel.FK_CategoryProperties_Categories", "Category");
            }
            set
            {
                // Only a non-null reference is passed on to InitializeRelatedReference; null
                // leaves the existing reference alone.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Category>("PelbeRex_DevelopeModel.FK_CategoryProperties_Categories", "Category", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMember()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CategoryPropertyValues_CategoryProperties", "CategoryPropertyValue")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<CategoryPropertyValue> CategoryPropertyValues
        {
            // Adding a CategoryPropertyValue to this collection also links it back to this row
            // from the other side, through Entity Framework's relationship fix-up.
            get
            {
                // GetRelatedCollection creates the collection on first use, so this getter returns
                // an EntityCollection rather than null; it stays empty until rows are loaded with
                // Load or added.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CategoryPropertyValue>("PelbeRex_DevelopeModel.FK_CategoryPropertyValues_CategoryProperties", "CategoryPropertyValue");
            }
            set
            {
                // A null collection is ignored; a non-null one is attached through
                // InitializeRelatedCollection for this relationship and role.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CategoryPropertyValue>("PelbeRex_DevelopeModel.FK_CategoryPropertyValues_CategoryProperties", "CategoryPropertyValue", value);
                }
            }
        }

        #endregion

    }
}
#pragma warning restore 1591
