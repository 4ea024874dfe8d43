/*
 * Represents one score row in PelbeRex_CommentModel: a Guid key, the Guid of the CommentDetails
 * row it belongs to, a byte dimension type, a decimal score and creation audit fields. Scalar
 * setters share the EntityObject sequence of partial hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged, partial hook, and only the Id setter skips equal values. The link to
 * CommentDetails is exposed twice: as the scalar CommentDetailId and through the
 * FK_CommentRatings_CommentDetails relationship. Both navigation properties resolve the same
 * EntityReference through the RelationshipManager, so CommentDetails is simply that reference's
 * Value.
 */
namespace Mellatec.Data.Comment.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_CommentModel", Name="CommentRatings")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CommentRatings: EntityObject
    {
        /// <summary>
        /// Factory for one score on one rating dimension of a review detail; labels chosen for this
        /// score live in CommentRatingsDetails via its CommentRatingsId.
        /// </summary>
        public static CommentRatings CreateCommentRatings(global::System.Guid id, global::System.Guid commentDetailId, global::System.Byte dimensionTypeId, global::System.Decimal commentRating, global::System.DateTime creationTime, global::System.Int64 creatorUserId)
        {
            // The factory does not touch the CommentDetails navigation; the link to the detail is
            // given only by the commentDetailId value.
            CommentRatings commentRatings = new CommentRatings();
            commentRatings.Id = id;
            commentRatings.CommentDetailId = commentDetailId;
            commentRatings.DimensionTypeId = dimensionTypeId;
            commentRatings.CommentRating = commentRating;
            commentRatings.CreationTime = creationTime;
            commentRatings.CreatorUserId = creatorUserId;
            return commentRatings;
        }
        #region 原始类型属性
        /// <summary>
        /// Guid key supplied by the caller, since the factory takes it as a parameter and nothing
        /// in this class generates one.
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
                // Change events are raised only for a different key value, keeping unchanged keys
                // from being flagged as modified.
                if (_Id != value)
                {
                    // Example: reassigning the Guid already held skips this block; a different
                    // Guid on an entity tracked as unchanged or modified is refused by Entity
                    // Framework as a key change.
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid CommentDetailId
        {
            get
            {
                return _CommentDetailId;
            }
            set
            {
                // Unlike Id, there is no equality check, so assigning the same Guid still runs
                // both hooks and both notifications.
                OnCommentDetailIdChanging(value);
                ReportPropertyChanging("CommentDetailId");
                // Holds the foreign key value; changing it does not by itself update the loaded
                // CommentDetails reference object.
                _CommentDetailId = StructuralObject.SetValidValue(value, "CommentDetailId");
                ReportPropertyChanged("CommentDetailId");
                OnCommentDetailIdChanged();
            }
        }
        private global::System.Guid _CommentDetailId;
        partial void OnCommentDetailIdChanging(global::System.Guid value);
        partial void OnCommentDetailIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DimensionTypeId
        {
            get
            {
                return _DimensionTypeId;
            }
            set
            {
                // As a byte the value is limited to 0 through 255, and it is not checked against
                // any list of dimension types here.
                OnDimensionTypeIdChanging(value);
                ReportPropertyChanging("DimensionTypeId");
                _DimensionTypeId = StructuralObject.SetValidValue(value, "DimensionTypeId");
                ReportPropertyChanged("DimensionTypeId");
                OnDimensionTypeIdChanged();
            }
        }
        private global::System.Byte _DimensionTypeId;
        partial void OnDimensionTypeIdChanging(global::System.Byte value);
        partial void OnDimensionTypeIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CommentRating
        {
            get
            {
                return _CommentRating;
            }
            set
            {
                // This setter applies no range or scale check, so values such as 4.5 or -1 are
                // stored unchanged.
                OnCommentRatingChanging(value);
                ReportPropertyChanging("CommentRating");
                _CommentRating = StructuralObject.SetValidValue(value, "CommentRating");
                ReportPropertyChanged("CommentRating");
                OnCommentRatingChanged();
            }
        }
        private global::System.Decimal _CommentRating;
        partial void OnCommentRatingChanging(global::System.Decimal value);
        partial void OnCommentRatingChanged();
    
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
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                OnCreatorUserIdChanging(value);
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
                OnCreatorUserIdChanged();
            }
        }
        private global::System.Int64 _CreatorUserId;
        partial void OnCreatorUserIdChanging(global::System.Int64 value);
        partial void OnCreatorUserIdChanged();

        #endregion

        #region 导航属性
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this property out of XML and SOAP serialization, while
        /// DataMember keeps it in DataContract serialization, where IsReference=true lets a rating
        /// and its detail refer to each other without nesting forever.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_CommentModel", "FK_CommentRatings_CommentDetails", "CommentDetails")]
        public Mellatec.Data.Comment.SqlClient.CommentDetails CommentDetails
        {
            get
            {
                // Returns null when the related CommentDetails is neither loaded nor attached, so
                // callers should load CommentDetailsReference first.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.Comment.SqlClient.CommentDetails>("PelbeRex_CommentModel.FK_CommentRatings_CommentDetails", "CommentDetails").Value;
            }
            // Assigning an object sets the Value of the same EntityReference the getter reads;
            // assigning null clears the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.Comment.SqlClient.CommentDetails>("PelbeRex_CommentModel.FK_CommentRatings_CommentDetails", "CommentDetails").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides this from designer property grids; it exposes the EntityReference
        /// itself, whose Load method fetches the detail when it is not yet in memory.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Mellatec.Data.Comment.SqlClient.CommentDetails> CommentDetailsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.Comment.SqlClient.CommentDetails>("PelbeRex_CommentModel.FK_CommentRatings_CommentDetails", "CommentDetails");
            }
            // The setter exists because the property carries DataMember, so DataContract
            // deserialization can hand in a reference object, which InitializeRelatedReference
            // binds to this entity.
            set
            {
                // Null values are ignored, so assigning null leaves the existing reference
                // untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mellatec.Data.Comment.SqlClient.CommentDetails>("PelbeRex_CommentModel.FK_CommentRatings_CommentDetails", "CommentDetails", value);
                }
            }
        }

        #endregion

    }
}
