#pragma warning disable 1591

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Category")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Category : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Category object.
        /// </summary>
        /// <param name="categoryId">Initial value of the CategoryId property.</param>
        /// <param name="categoryName">Initial value of the CategoryName property.</param>
        /// <param name="parentId">Initial value of the ParentId property.</param>
        /// <param name="sortOrder">Initial value of the SortOrder property.</param>
        /// <param name="code">Initial value of the Code property.</param>
        /// <param name="isVisible">Initial value of the IsVisible property.</param>
        /// <param name="freightCalculateModeId">Initial value of the FreightCalculateModeId property.</param>
        /// <param name="standardWeight">Initial value of the StandardWeight property.</param>
        /// <param name="standardVolume">Initial value of the StandardVolume property.</param>
        /// <param name="createOn">Initial value of the CreateOn property.</param>
        /// <param name="createById">Initial value of the CreateById property.</param>
        /// <param name="createByName">Initial value of the CreateByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static Category CreateCategory(global::System.Int64 categoryId, global::System.String categoryName, global::System.Int64 parentId, global::System.Int64 sortOrder, global::System.String code, global::System.Boolean isVisible, global::System.Byte freightCalculateModeId, global::System.Decimal standardWeight, global::System.Decimal standardVolume, global::System.DateTime createOn, global::System.Int64 createById, global::System.String createByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            Category category = new Category();
            category.CategoryId = categoryId;
            category.CategoryName = categoryName;
            category.ParentId = parentId;
            category.SortOrder = sortOrder;
            category.Code = code;
            category.IsVisible = isVisible;
            category.FreightCalculateModeId = freightCalculateModeId;
            category.StandardWeight = standardWeight;
            category.StandardVolume = standardVolume;
            category.CreateOn = createOn;
            category.CreateById = createById;
            category.CreateByName = createByName;
            category.DeletionStateCode = deletionStateCode;
            category.UniqueId = uniqueId;
            return category;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CategoryId
        {
            get
            {
                return this._CategoryId;
            }
            set
            {
                if (this._CategoryId != value)
                {
                    this.ReportPropertyChanging("CategoryId");
                    this._CategoryId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CategoryId");
                    this.ReportPropertyChanged("CategoryId");
                }
            }
        }
        private global::System.Int64 _CategoryId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CategoryName
        {
            get
            {
                return this._CategoryName;
            }
            set
            {
                this.ReportPropertyChanging("CategoryName");
                this._CategoryName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CategoryName");
                this.ReportPropertyChanged("CategoryName");
            }
        }
        private global::System.String _CategoryName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CategoryThName
        {
            get
            {
                return this._CategoryThName;
            }
            set
            {
                this.ReportPropertyChanging("CategoryThName");
                this._CategoryThName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CategoryThName");
                this.ReportPropertyChanged("CategoryThName");
            }
        }
        private global::System.String _CategoryThName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ThTranslatedOn
        {
            get
            {
                return this._ThTranslatedOn;
            }
            set
            {
                this.ReportPropertyChanging("ThTranslatedOn");
                this._ThTranslatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ThTranslatedOn");
                this.ReportPropertyChanged("ThTranslatedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ThTranslatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CategoryEnName
        {
            get
            {
                return this._CategoryEnName;
            }
            set
            {
                this.ReportPropertyChanging("CategoryEnName");
                this._CategoryEnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CategoryEnName");
                this.ReportPropertyChanged("CategoryEnName");
            }
        }
        private global::System.String _CategoryEnName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> EnTranslatedOn
        {
            get
            {
                return this._EnTranslatedOn;
            }
            set
            {
                this.ReportPropertyChanging("EnTranslatedOn");
                this._EnTranslatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "EnTranslatedOn");
                this.ReportPropertyChanged("EnTranslatedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _EnTranslatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ParentId
        {
            get
            {
                return this._ParentId;
            }
            set
            {
                this.ReportPropertyChanging("ParentId");
                this._ParentId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ParentId");
                this.ReportPropertyChanged("ParentId");
            }
        }
        private global::System.Int64 _ParentId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 SortOrder
        {
            get
            {
                return this._SortOrder;
            }
            set
            {
                this.ReportPropertyChanging("SortOrder");
                this._SortOrder = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SortOrder");
                this.ReportPropertyChanged("SortOrder");
            }
        }
        private global::System.Int64 _SortOrder;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                this.ReportPropertyChanging("Code");
                this._Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Code");
                this.ReportPropertyChanged("Code");
            }
        }
        private global::System.String _Code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsVisible
        {
            get
            {
                return this._IsVisible;
            }
            set
            {
                this.ReportPropertyChanging("IsVisible");
                this._IsVisible = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsVisible");
                this.ReportPropertyChanged("IsVisible");
            }
        }
        private global::System.Boolean _IsVisible;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte FreightCalculateModeId
        {
            get
            {
                return this._FreightCalculateModeId;
            }
            set
            {
                this.ReportPropertyChanging("FreightCalculateModeId");
                this._FreightCalculateModeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "FreightCalculateModeId");
                this.ReportPropertyChanged("FreightCalculateModeId");
            }
        }
        private global::System.Byte _FreightCalculateModeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> WeightCategoryId
        {
            get
            {
                return this._WeightCategoryId;
            }
            set
            {
                this.ReportPropertyChanging("WeightCategoryId");
                this._WeightCategoryId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WeightCategoryId");
                this.ReportPropertyChanged("WeightCategoryId");
            }
        }
        private global::System.Nullable<global::System.Byte> _WeightCategoryId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> VolumeCategoryId
        {
            get
            {
                return this._VolumeCategoryId;
            }
            set
            {
                this.ReportPropertyChanging("VolumeCategoryId");
                this._VolumeCategoryId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "VolumeCategoryId");
                this.ReportPropertyChanged("VolumeCategoryId");
            }
        }
        private global::System.Nullable<global::System.Byte> _VolumeCategoryId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TaobaoUrl
        {
            get
            {
                return this._TaobaoUrl;
            }
            set
            {
                this.ReportPropertyChanging("TaobaoUrl");
                this._TaobaoUrl = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TaobaoUrl");
                this.ReportPropertyChanged("TaobaoUrl");
            }
        }
        private global::System.String _TaobaoUrl;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Keywords
        {
            get
            {
                return this._Keywords;
            }
            set
            {
                this.ReportPropertyChanging("Keywords");
                this._Keywords = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Keywords");
                this.ReportPropertyChanged("Keywords");
            }
        }
        private global::System.String _Keywords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                this._Description = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Description");
                this.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Summary
        {
            get
            {
                return this._Summary;
            }
            set
            {
                this.ReportPropertyChanging("Summary");
                this._Summary = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Summary");
                this.ReportPropertyChanged("Summary");
            }
        }
        private global::System.String _Summary;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Introduce
        {
            get
            {
                return this._Introduce;
            }
            set
            {
                this.ReportPropertyChanging("Introduce");
                this._Introduce = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Introduce");
                this.ReportPropertyChanged("Introduce");
            }
        }
        private global::System.String _Introduce;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal StandardWeight
        {
            get
            {
                return this._StandardWeight;
            }
            set
            {
                this.ReportPropertyChanging("StandardWeight");
                this._StandardWeight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StandardWeight");
                this.ReportPropertyChanged("StandardWeight");
            }
        }
        private global::System.Decimal _StandardWeight;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal StandardVolume
        {
            get
            {
                return this._StandardVolume;
            }
            set
            {
                this.ReportPropertyChanging("StandardVolume");
                this._StandardVolume = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StandardVolume");
                this.ReportPropertyChanged("StandardVolume");
            }
        }
        private global::System.Decimal _StandardVolume;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this.ReportPropertyChanging("Remark");
                this._Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateOn
        {
            get
            {
                return this._CreateOn;
            }
            set
            {
                this.ReportPropertyChanging("CreateOn");
                this._CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
            }
        }
        private global::System.DateTime _CreateOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CreateById
        {
            get
            {
                return this._CreateById;
            }
            set
            {
                this.ReportPropertyChanging("CreateById");
                this._CreateById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateById");
                this.ReportPropertyChanged("CreateById");
            }
        }
        private global::System.Int64 _CreateById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreateByName
        {
            get
            {
                return this._CreateByName;
            }
            set
            {
                this.ReportPropertyChanging("CreateByName");
                this._CreateByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreateByName");
                this.ReportPropertyChanged("CreateByName");
            }
        }
        private global::System.String _CreateByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return this._ModifiedOn;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ModifiedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ModifiedById
        {
            get
            {
                return this._ModifiedById;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedById");
                this._ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Nullable<global::System.Int64> _ModifiedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return this._ModifiedByName;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                this._ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return this._DeletionStateCode;
            }
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                this._DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IsBrandItem
        {
            get
            {
                return this._IsBrandItem;
            }
            set
            {
                this.ReportPropertyChanging("IsBrandItem");
                this._IsBrandItem = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsBrandItem");
                this.ReportPropertyChanged("IsBrandItem");
            }
        }
        private global::System.Nullable<global::System.Boolean> _IsBrandItem;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> ItemFreightTypeId
        {
            get
            {
                return this._ItemFreightTypeId;
            }
            set
            {
                this.ReportPropertyChanging("ItemFreightTypeId");
                this._ItemFreightTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ItemFreightTypeId");
                this.ReportPropertyChanged("ItemFreightTypeId");
            }
        }
        private global::System.Nullable<global::System.Byte> _ItemFreightTypeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String E3CataCode
        {
            get
            {
                return this._E3CataCode;
            }
            set
            {
                this.ReportPropertyChanging("E3CataCode");
                this._E3CataCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "E3CataCode");
                this.ReportPropertyChanged("E3CataCode");
            }
        }
        private global::System.String _E3CataCode;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CategoryFront2Backgrounds_Categories", "CategoryFront2Backgrounds")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::Mellatec.Data.SqlClient.CategoryFront2Backgrounds> CategoryFront2Backgrounds
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Mellatec.Data.SqlClient.CategoryFront2Backgrounds>("PelbeRex_DevelopeModel.FK_CategoryFront2Backgrounds_Categories", "CategoryFront2Backgrounds");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Mellatec.Data.SqlClient.CategoryFront2Backgrounds>("PelbeRex_DevelopeModel.FK_CategoryFront2Backgrounds_Categories", "CategoryFront2Backgrounds", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CategoryProperties_Categories", "CategoryProperty")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::Mellatec.Data.SqlClient.CategoryProperty> CategoryProperties
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Mellatec.Data.SqlClient.CategoryProperty>("PelbeRex_DevelopeModel.FK_CategoryProperties_Categories", "CategoryProperty");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Mellatec.Data.SqlClient.CategoryProperty>("PelbeRex_DevelopeModel.FK_CategoryProperties_Categories", "CategoryProperty", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CategoryPropertyValues_Categories", "CategoryPropertyValue")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::Mellatec.Data.SqlClient.CategoryPropertyValue> CategoryPropertyValues
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Mellatec.Data.SqlClient.CategoryPropertyValue>("PelbeRex_DevelopeModel.FK_CategoryPropertyValues_Categories", "CategoryPropertyValue");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Mellatec.Data.SqlClient.CategoryPropertyValue>("PelbeRex_DevelopeModel.FK_CategoryPropertyValues_Categories", "CategoryPropertyValue", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Features_Categories", "Feature")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::Mellatec.Data.SqlClient.Feature> Features
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Mellatec.Data.SqlClient.Feature>("PelbeRex_DevelopeModel.FK_Features_Categories", "Feature");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Mellatec.Data.SqlClient.Feature>("PelbeRex_DevelopeModel.FK_Features_Categories", "Feature", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Categories_FreightCalculateModes", "FreightCalculateMode")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Mellatec.Data.SqlClient.FreightCalculateMode FreightCalculateMode
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.FreightCalculateMode>("PelbeRex_DevelopeModel.FK_Categories_FreightCalculateModes", "FreightCalculateMode").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.FreightCalculateMode>("PelbeRex_DevelopeModel.FK_Categories_FreightCalculateModes", "FreightCalculateMode").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Mellatec.Data.SqlClient.FreightCalculateMode> FreightCalculateModeReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.FreightCalculateMode>("PelbeRex_DevelopeModel.FK_Categories_FreightCalculateModes", "FreightCalculateMode");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Mellatec.Data.SqlClient.FreightCalculateMode>("PelbeRex_DevelopeModel.FK_Categories_FreightCalculateModes", "FreightCalculateMode", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Categories_ItemFreightTypes", "ItemFreightType")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Mellatec.Data.SqlClient.ItemFreightType ItemFreightType
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.ItemFreightType>("PelbeRex_DevelopeModel.FK_Categories_ItemFreightTypes", "ItemFreightType").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.ItemFreightType>("PelbeRex_DevelopeModel.FK_Categories_ItemFreightTypes", "ItemFreightType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Mellatec.Data.SqlClient.ItemFreightType> ItemFreightTypeReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.ItemFreightType>("PelbeRex_DevelopeModel.FK_Categories_ItemFreightTypes", "ItemFreightType");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Mellatec.Data.SqlClient.ItemFreightType>("PelbeRex_DevelopeModel.FK_Categories_ItemFreightTypes", "ItemFreightType", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Category2FreightPrices_Categories", "Category2FreightPrices")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::Mellatec.Data.SqlClient.Category2FreightPrices> Category2FreightPrices
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Mellatec.Data.SqlClient.Category2FreightPrices>("PelbeRex_DevelopeModel.FK_Category2FreightPrices_Categories", "Category2FreightPrices");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Mellatec.Data.SqlClient.Category2FreightPrices>("PelbeRex_DevelopeModel.FK_Category2FreightPrices_Categories", "Category2FreightPrices", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Goods_Category", "Good")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::Mellatec.Data.SqlClient.Good> Goods
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Mellatec.Data.SqlClient.Good>("PelbeRex_DevelopeModel.FK_Goods_Category", "Good");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Mellatec.Data.SqlClient.Good>("PelbeRex_DevelopeModel.FK_Goods_Category", "Good", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_OrderGoods_Categories", "CustomerOrderItem")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<global::Mellatec.Data.SqlClient.CustomerOrderItem> CustomerOrderItems
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Mellatec.Data.SqlClient.CustomerOrderItem>("PelbeRex_DevelopeModel.FK_OrderGoods_Categories", "CustomerOrderItem");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Mellatec.Data.SqlClient.CustomerOrderItem>("PelbeRex_DevelopeModel.FK_OrderGoods_Categories", "CustomerOrderItem", value);
                }
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
