/*
 * Defines an Entity Framework entity for one image attached to a comment detail, mapped to the
 * CommentImgs type of the PelbeRex_CommentModel conceptual model. A static factory sets every
 * non-nullable scalar in one call. Each scalar setter calls a partial Changing hook, reports the
 * change to the EntityObject change tracker, stores the value through
 * StructuralObject.SetValidValue, reports completion, then calls a partial Changed hook. The
 * CommentDetails navigation property and CommentDetailsReference both resolve the same
 * relationship end through the RelationshipManager by the FK_CommentImgs_CommentDetails name, so
 * changes through one are seen by the other.
 */
namespace Mellatec.Data.Comment.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_CommentModel", Name="CommentImgs")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CommentImgs: EntityObject
    {
        /// <summary>
        /// Values go through the property setters, so each assignment raises change notifications.
        /// The Id setter acts only when the value differs: a new instance holds Guid.Empty, so
        /// passing Guid.Empty leaves Id unchanged without calling its hooks or reporting a change.
        /// </summary>
        public static CommentImgs CreateCommentImgs(global::System.Guid id, global::System.Guid commentDetailId, global::System.String imageUrl, global::System.Int32 sort, global::System.DateTime creationTime, global::System.Int64 creatorUserId)
        {
            CommentImgs commentImgs = new CommentImgs();
            commentImgs.Id = id;
            commentImgs.CommentDetailId = commentDetailId;
            commentImgs.ImageUrl = imageUrl;
            commentImgs.Sort = sort;
            commentImgs.CreationTime = creationTime;
            commentImgs.CreatorUserId = creatorUserId;
            return commentImgs;
        }
        #region 原始类型属性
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
                // Because of this equality guard, assigning the current key again does not go
                // through change reporting. The other setters below have no such guard and report
                // every assignment, even of an equal value.
                if (_Id != value)
                {
                    // The Changing hook runs before the tracker is told, so an implementation can
                    // inspect the incoming value or throw before any state changes.
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        /// <summary>
        /// If no part of the class implements these partial methods, calls to them do nothing.
        /// </summary>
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
                OnCommentDetailIdChanging(value);
                ReportPropertyChanging("CommentDetailId");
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
        public global::System.String ImageUrl
        {
            get
            {
                return _ImageUrl;
            }
            set
            {
                OnImageUrlChanging(value);
                ReportPropertyChanging("ImageUrl");
                // The false argument marks the string as non-nullable, so assigning null throws a
                // ConstraintException and the field keeps its old value. Any string, including an
                // empty one, is accepted.
                _ImageUrl = StructuralObject.SetValidValue(value, false, "ImageUrl");
                ReportPropertyChanged("ImageUrl");
                OnImageUrlChanged();
            }
        }
        private global::System.String _ImageUrl;
        partial void OnImageUrlChanging(global::System.String value);
        partial void OnImageUrlChanged();
    
        /// <summary>
        /// Sort is stored as given. Nothing here checks its range or keeps it unique among images
        /// of the same detail.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Sort
        {
            get
            {
                return _Sort;
            }
            set
            {
                OnSortChanging(value);
                ReportPropertyChanging("Sort");
                _Sort = StructuralObject.SetValidValue(value, "Sort");
                ReportPropertyChanged("Sort");
                OnSortChanged();
            }
        }
        private global::System.Int32 _Sort;
        partial void OnSortChanging(global::System.Int32 value);
        partial void OnSortChanged();
    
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
        /// DataMember includes it in data contract serialization. IsReference=true on the class
        /// keeps shared references, so an image and its detail can point at each other without
        /// endless nesting.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_CommentModel", "FK_CommentImgs_CommentDetails", "CommentDetails")]
        public Mellatec.Data.Comment.SqlClient.CommentDetails CommentDetails
        {
            get
            {
                // Returns the related entity held by the reference, or null when none is attached
                // or loaded. Setting the property assigns the reference's Value, which updates the
                // same relationship end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.Comment.SqlClient.CommentDetails>("PelbeRex_CommentModel.FK_CommentImgs_CommentDetails", "CommentDetails").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.Comment.SqlClient.CommentDetails>("PelbeRex_CommentModel.FK_CommentImgs_CommentDetails", "CommentDetails").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, which callers can use to check load state or load
        /// the related detail explicitly. BrowsableAttribute(false) hides it from designer property
        /// grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Mellatec.Data.Comment.SqlClient.CommentDetails> CommentDetailsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.Comment.SqlClient.CommentDetails>("PelbeRex_CommentModel.FK_CommentImgs_CommentDetails", "CommentDetails");
            }
            set
            {
                // A null value is ignored, so the existing reference stays in place. A non-null
                // value initializes the relationship from the supplied reference, as when a
                // deserialized object graph is restored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mellatec.Data.Comment.SqlClient.CommentDetails>("PelbeRex_CommentModel.FK_CommentImgs_CommentDetails", "CommentDetails", value);
                }
            }
        }

        #endregion

    }
}
