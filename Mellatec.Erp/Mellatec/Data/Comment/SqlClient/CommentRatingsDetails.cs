/*
 * Represents one label chosen on a score: a Guid key, the Guid of the CommentRatings row it
 * belongs to and an integer label id, plus nullable creator and creation-time fields. Setters use
 * the usual EntityObject order of partial hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged, partial hook, and only the Id setter ignores an assignment of the value
 * already held. The link to the rating is held as the plain CommentRatingsId Guid.
 */
namespace Mellatec.Data.Comment.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_CommentModel", Name="CommentRatingsDetails")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CommentRatingsDetails: EntityObject
    {
        /// <summary>
        /// Factory for one chosen label on a rating; CreatorUserId and CreationTime are nullable
        /// and left null unless set afterwards.
        /// </summary>
        public static CommentRatingsDetails CreateCommentRatingsDetails(global::System.Guid id, global::System.Guid commentRatingsId, global::System.Int32 labelId)
        {
            // Each assignment goes through the property setters, so change notifications are
            // raised even though the new object is not attached to any context.
            CommentRatingsDetails commentRatingsDetails = new CommentRatingsDetails();
            commentRatingsDetails.Id = id;
            commentRatingsDetails.CommentRatingsId = commentRatingsId;
            commentRatingsDetails.LabelId = labelId;
            return commentRatingsDetails;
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
                // The equality check stops a no-op assignment from reporting a key change to the
                // context.
                if (_Id != value)
                {
                    // Example: if _Id holds Guid g, assigning g again does nothing, while
                    // assigning a different Guid runs the five steps in order.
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
        public global::System.Guid CommentRatingsId
        {
            get
            {
                return _CommentRatingsId;
            }
            set
            {
                // Nothing here checks that the Guid names an existing CommentRatings row, and the
                // same Guid may be repeated across many label rows of one rating.
                OnCommentRatingsIdChanging(value);
                ReportPropertyChanging("CommentRatingsId");
                _CommentRatingsId = StructuralObject.SetValidValue(value, "CommentRatingsId");
                ReportPropertyChanged("CommentRatingsId");
                OnCommentRatingsIdChanged();
            }
        }
        private global::System.Guid _CommentRatingsId;
        partial void OnCommentRatingsIdChanging(global::System.Guid value);
        partial void OnCommentRatingsIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LabelId
        {
            get
            {
                return _LabelId;
            }
            set
            {
                // The Int32 label id is taken as given; whether the label fits the rating's
                // dimension is not checked here.
                OnLabelIdChanging(value);
                ReportPropertyChanging("LabelId");
                _LabelId = StructuralObject.SetValidValue(value, "LabelId");
                ReportPropertyChanged("LabelId");
                OnLabelIdChanged();
            }
        }
        private global::System.Int32 _LabelId;
        partial void OnLabelIdChanging(global::System.Int32 value);
        partial void OnLabelIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                // Nullable here, unlike the Int64 CreatorUserId on CommentRatings, so null is a
                // valid stored value and readers must handle it.
                OnCreatorUserIdChanging(value);
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
                OnCreatorUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CreatorUserId;
        partial void OnCreatorUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnCreatorUserIdChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                // Also nullable; SetValidValue passes a null DateTime through unchanged.
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreationTime;
        partial void OnCreationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnCreationTimeChanged();

        #endregion

    }
}
