/*
 * Represents the review header of one order: a Guid key, the order number string, a byte order
 * source, creation audit fields and a soft-delete flag. Scalar setters follow the EntityObject
 * sequence of partial hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged, partial
 * hook, and only the key setter skips an assignment of the current value. Its details are reached
 * through the FK_CommentDetails_Comments relationship, which the CommentDetails property exposes
 * as a tracked EntityCollection. From a detail the chain continues to CommentRatings through their
 * CommentDetailId, and from a rating to CommentRatingsDetails through CommentRatingsId.
 */
namespace Mellatec.Data.Comment.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_CommentModel", Name="Comments")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Comments: EntityObject
    {        
        /// <summary>
        /// Factory for the review header of one order; the CommentDetails collection starts empty
        /// and is filled through the relationship.
        /// </summary>
        public static Comments CreateComments(global::System.Guid id, global::System.String orderNo, global::System.Byte orderSourceId, global::System.DateTime creationTime, global::System.Int64 creatorUserId, global::System.Boolean isDeleted)
        {
            // Assignments run in parameter order, and a null orderNo throws at its own assignment,
            // so no instance is returned in that case.
            Comments comments = new Comments();
            comments.Id = id;
            comments.OrderNo = orderNo;
            comments.OrderSourceId = orderSourceId;
            comments.CreationTime = creationTime;
            comments.CreatorUserId = creatorUserId;
            comments.IsDeleted = isDeleted;
            return comments;
        }
        #region 原始类型属性
        /// <summary>
        /// EntityKeyProperty=true marks this Guid as the identity the context uses, so one context
        /// cannot track two Comments with the same Id.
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
                // Only a real change of key raises change events, so reassigning the same Guid is
                // harmless on a tracked entity.
                if (_Id != value)
                {
                    // Example: a tracked header loaded with key k accepts Id = k silently, but any
                    // other Guid counts as a key change, which Entity Framework refuses for
                    // unchanged or modified entities.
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
        public global::System.String OrderNo
        {
            get
            {
                return _OrderNo;
            }
            set
            {
                // This runs on every assignment, even of the same string, because this setter has
                // no equality check.
                OnOrderNoChanging(value);
                ReportPropertyChanging("OrderNo");
                // Null is rejected by the false argument; the order number is a string, so
                // formatting or uniqueness is not checked here.
                _OrderNo = StructuralObject.SetValidValue(value, false, "OrderNo");
                ReportPropertyChanged("OrderNo");
                OnOrderNoChanged();
            }
        }
        private global::System.String _OrderNo;
        partial void OnOrderNoChanging(global::System.String value);
        partial void OnOrderNoChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte OrderSourceId
        {
            get
            {
                return _OrderSourceId;
            }
            set
            {
                // A byte code from 0 to 255; its meaning is not defined in this class, and no
                // range check is applied.
                OnOrderSourceIdChanging(value);
                ReportPropertyChanging("OrderSourceId");
                _OrderSourceId = StructuralObject.SetValidValue(value, "OrderSourceId");
                ReportPropertyChanged("OrderSourceId");
                OnOrderSourceIdChanged();
            }
        }
        private global::System.Byte _OrderSourceId;
        partial void OnOrderSourceIdChanging(global::System.Byte value);
        partial void OnOrderSourceIdChanged();
    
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
                // The DateTime is stored exactly as passed; its Kind is not normalized here.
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
    
        /// <summary>
        /// Soft-delete flag; the related CommentDetails rows are not touched by setting it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsDeleted
        {
            get
            {
                return _IsDeleted;
            }
            set
            {
                // No equality check, so the hooks and notifications run even when the flag already
                // holds the assigned value.
                OnIsDeletedChanging(value);
                ReportPropertyChanging("IsDeleted");
                _IsDeleted = StructuralObject.SetValidValue(value, "IsDeleted");
                ReportPropertyChanged("IsDeleted");
                OnIsDeletedChanged();
            }
        }
        private global::System.Boolean _IsDeleted;
        partial void OnIsDeletedChanging(global::System.Boolean value);
        partial void OnIsDeletedChanged();

        #endregion

        #region 导航属性
        /// <summary>
        /// Excluded from XML and SOAP serialization but kept for DataContract serialization, where
        /// IsReference=true lets a header and its details point at each other without endless
        /// nesting.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_CommentModel", "FK_CommentDetails_Comments", "CommentDetails")]
        public EntityCollection<Mellatec.Data.Comment.SqlClient.CommentDetails> CommentDetails
        {
            get
            {
                // Returns the live tracked collection; adding to it attaches the detail to this
                // review through FK_CommentDetails_Comments.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Mellatec.Data.Comment.SqlClient.CommentDetails>("PelbeRex_CommentModel.FK_CommentDetails_Comments", "CommentDetails");
            }
            // The setter exists so DataContract deserialization can supply this DataMember
            // collection, which InitializeRelatedCollection binds to this entity.
            set
            {
                // Null is ignored, so the collection cannot be cleared by assignment; remove items
                // from it instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Mellatec.Data.Comment.SqlClient.CommentDetails>("PelbeRex_CommentModel.FK_CommentDetails_Comments", "CommentDetails", value);
                }
            }
        }

        #endregion

    }
}
