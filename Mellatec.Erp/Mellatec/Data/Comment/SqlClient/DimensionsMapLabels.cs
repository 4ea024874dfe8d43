/*
 * Represents one mapping row that ties a dimension id to a rating type and, optionally, a label
 * id, with three localized rating-type names, a sort value, a delete marker and creator fields.
 * Only Id, DimensionId and RatingType are non-nullable; every other column is a Nullable value
 * type or a string that accepts null, so readers must cope with missing values. Setters use the
 * common EntityObject order of partial hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged, partial hook, with the equality shortcut only on the key. LabelId and
 * DimensionId are plain integer columns here, with no relationship attribute attached.
 */
namespace Mellatec.Data.Comment.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_CommentModel", Name="DimensionsMapLabels")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class DimensionsMapLabels: EntityObject
    {
        /// <summary>
        /// Factory for one dimension-to-label mapping row; all other columns are nullable and stay
        /// null unless set.
        /// </summary>
        public static DimensionsMapLabels CreateDimensionsMapLabels(global::System.Int32 id, global::System.Int32 dimensionId, global::System.Int16 ratingType)
        {
            // Unlike the Guid and byte keys of the other entities in this model, the key here is
            // an Int32 taken from the caller.
            DimensionsMapLabels dimensionsMapLabels = new DimensionsMapLabels();
            dimensionsMapLabels.Id = id;
            dimensionsMapLabels.DimensionId = dimensionId;
            dimensionsMapLabels.RatingType = ratingType;
            return dimensionsMapLabels;
        }
        #region 原始类型属性
        /// <summary>
        /// The context identifies rows by this Int32 key, so it cannot track two
        /// DimensionsMapLabels instances with the same Id.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The key setter raises change events only when the Int32 actually differs.
                if (_Id != value)
                {
                    // Example: with _Id at 12, assigning 12 leaves at once, while assigning 13
                    // runs both hooks and both notifications.
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Int32 _Id;
        /// <summary>
        /// Calls to these hooks and to each pair declared after later fields run only if some part
        /// of the partial class implements them; otherwise they are skipped, arguments included.
        /// </summary>
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DimensionId
        {
            get
            {
                return _DimensionId;
            }
            set
            {
                // Int32 here, while CommentRatings stores DimensionTypeId as a byte; these classes
                // do not convert between the two.
                OnDimensionIdChanging(value);
                ReportPropertyChanging("DimensionId");
                _DimensionId = StructuralObject.SetValidValue(value, "DimensionId");
                ReportPropertyChanged("DimensionId");
                OnDimensionIdChanged();
            }
        }
        private global::System.Int32 _DimensionId;
        partial void OnDimensionIdChanging(global::System.Int32 value);
        partial void OnDimensionIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 RatingType
        {
            get
            {
                return _RatingType;
            }
            set
            {
                // The Int16 is accepted as given; no set of allowed rating types is enforced in
                // this setter.
                OnRatingTypeChanging(value);
                ReportPropertyChanging("RatingType");
                _RatingType = StructuralObject.SetValidValue(value, "RatingType");
                ReportPropertyChanged("RatingType");
                OnRatingTypeChanged();
            }
        }
        private global::System.Int16 _RatingType;
        partial void OnRatingTypeChanging(global::System.Int16 value);
        partial void OnRatingTypeChanged();
    
        /// <summary>
        /// IsNullable=true here must agree with the true passed to SetValidValue in the setter, or
        /// the model and the setter disagree about nulls.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RatingTypeCnName
        {
            get
            {
                return _RatingTypeCnName;
            }
            set
            {
                OnRatingTypeCnNameChanging(value);
                ReportPropertyChanging("RatingTypeCnName");
                // The true argument allows null, so any of the three localized names may be
                // missing and readers must fall back.
                _RatingTypeCnName = StructuralObject.SetValidValue(value, true, "RatingTypeCnName");
                ReportPropertyChanged("RatingTypeCnName");
                OnRatingTypeCnNameChanged();
            }
        }
        private global::System.String _RatingTypeCnName;
        partial void OnRatingTypeCnNameChanging(global::System.String value);
        partial void OnRatingTypeCnNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RatingTypeEnName
        {
            get
            {
                return _RatingTypeEnName;
            }
            set
            {
                OnRatingTypeEnNameChanging(value);
                ReportPropertyChanging("RatingTypeEnName");
                // Nullable like the other name columns; a null here is stored as NULL.
                _RatingTypeEnName = StructuralObject.SetValidValue(value, true, "RatingTypeEnName");
                ReportPropertyChanged("RatingTypeEnName");
                OnRatingTypeEnNameChanged();
            }
        }
        private global::System.String _RatingTypeEnName;
        partial void OnRatingTypeEnNameChanging(global::System.String value);
        partial void OnRatingTypeEnNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RatingTypeKnName
        {
            get
            {
                return _RatingTypeKnName;
            }
            set
            {
                OnRatingTypeKnNameChanging(value);
                ReportPropertyChanging("RatingTypeKnName");
                // Same nullable rule as the Cn and En names.
                _RatingTypeKnName = StructuralObject.SetValidValue(value, true, "RatingTypeKnName");
                ReportPropertyChanged("RatingTypeKnName");
                OnRatingTypeKnNameChanged();
            }
        }
        private global::System.String _RatingTypeKnName;
        partial void OnRatingTypeKnNameChanging(global::System.String value);
        partial void OnRatingTypeKnNameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> LabelId
        {
            get
            {
                return _LabelId;
            }
            set
            {
                // Null is allowed, so a row may map a dimension and rating type without any label;
                // SetValidValue passes null through unchanged.
                OnLabelIdChanging(value);
                ReportPropertyChanging("LabelId");
                _LabelId = StructuralObject.SetValidValue(value, "LabelId");
                ReportPropertyChanged("LabelId");
                OnLabelIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _LabelId;
        partial void OnLabelIdChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnLabelIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> Sort
        {
            get
            {
                return _Sort;
            }
            set
            {
                // Nullable Int16; callers that order rows by it must decide where null values go,
                // since nothing here supplies a default.
                OnSortChanging(value);
                ReportPropertyChanging("Sort");
                _Sort = StructuralObject.SetValidValue(value, "Sort");
                ReportPropertyChanged("Sort");
                OnSortChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _Sort;
        partial void OnSortChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnSortChanged();
    
        /// <summary>
        /// The delete marker is a nullable byte, unlike the bool IsDeleted on Comments and
        /// CommentObjects, so null and every byte value are distinct stored states, and this class
        /// does not map them to true or false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> IsDelete
        {
            get
            {
                return _IsDelete;
            }
            set
            {
                OnIsDeleteChanging(value);
                ReportPropertyChanging("IsDelete");
                _IsDelete = StructuralObject.SetValidValue(value, "IsDelete");
                ReportPropertyChanged("IsDelete");
                OnIsDeleteChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _IsDelete;
        partial void OnIsDeleteChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnIsDeleteChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                // Nullable, so a mapping row may have no recorded creator.
                OnCreatorUserIdChanging(value);
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
                OnCreatorUserIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _CreatorUserId;
        partial void OnCreatorUserIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnCreatorUserIdChanged();
    
        /// <summary>
        /// Named CreatorTime here, not CreationTime as on the other entities, so code or queries
        /// that address the property by name must use this spelling.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatorTime
        {
            get
            {
                return _CreatorTime;
            }
            set
            {
                // No equality check, so the hooks and notifications fire on every assignment,
                // including a repeat of the current value.
                OnCreatorTimeChanging(value);
                ReportPropertyChanging("CreatorTime");
                _CreatorTime = StructuralObject.SetValidValue(value, "CreatorTime");
                ReportPropertyChanged("CreatorTime");
                OnCreatorTimeChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreatorTime;
        partial void OnCreatorTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCreatorTimeChanged();
    
        /// <summary>
        /// A nullable byte whose meaning this class does not fix; null and each byte value pass
        /// through SetValidValue unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> RatingIsCheckLabel
        {
            get
            {
                return _RatingIsCheckLabel;
            }
            set
            {
                OnRatingIsCheckLabelChanging(value);
                ReportPropertyChanging("RatingIsCheckLabel");
                _RatingIsCheckLabel = StructuralObject.SetValidValue(value, "RatingIsCheckLabel");
                ReportPropertyChanged("RatingIsCheckLabel");
                OnRatingIsCheckLabelChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _RatingIsCheckLabel;
        partial void OnRatingIsCheckLabelChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnRatingIsCheckLabelChanged();

        #endregion

    }
}
