/*
 * Defines entity classes of the comment model for Entity Framework's ObjectContext; each class
 * derives from EntityObject and is tied by attributes to a type in PelbeRex_CommentModel, while
 * the assembly attributes declare the associations between comments, details, images and ratings.
 * Objects are either materialized by queries on the context's ObjectSets or built by a static
 * Create factory that fills the required properties, then handed to an AddTo method. Every scalar
 * setter follows the same path, ReportPropertyChanging, SetValidValue, then ReportPropertyChanged,
 * which is how a tracking context learns of each change. CommentDetails reaches its related
 * entities only through the RelationshipManager, using the relationship and role names declared in
 * the assembly attributes.
 */
#pragma warning disable 1591

// The model's relationships, which the navigation properties of its entities name.
[assembly: System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("PelbeRex_CommentModel", "FK_CommentDetails_Comments", "Comments", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Mellatec.Data.Comment.SqlClient.Comments), "CommentDetails", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.Comment.SqlClient.CommentDetails))]
[assembly: System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("PelbeRex_CommentModel", "FK_CommentImgs_CommentDetails", "CommentDetails", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Mellatec.Data.Comment.SqlClient.CommentDetails), "CommentImgs", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.Comment.SqlClient.CommentImgs))]
[assembly: System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("PelbeRex_CommentModel", "FK_CommentRatings_CommentDetails", "CommentDetails", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Mellatec.Data.Comment.SqlClient.CommentDetails), "CommentRatings", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.Comment.SqlClient.CommentRatings))]

namespace Mellatec.Data.Comment.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Data.Entity.Core.Objects;

    #region 实体

    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_CommentModel", Name="CommentatorTypes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CommentatorTypes : EntityObject
    {
        #region Factory Method
    
        /// <param name="id">Id 属性的初始值</param>
        /// <param name="name">Name 属性的初始值</param>
        /// <param name="cnName">CnName 属性的初始值</param>
        /// <param name="enName">EnName 属性的初始值</param>
        /// <param name="creationTime">CreationTime 属性的初始值</param>
        /// <param name="creatorUserId">CreatorUserId 属性的初始值</param>
        public static CommentatorTypes CreateCommentatorTypes(global::System.Byte id, global::System.String name, global::System.String cnName, global::System.String enName, global::System.DateTime creationTime, global::System.Int64 creatorUserId)
        {
            // The factory creates a detached object and fills only the non-nullable properties,
            // each through its setter, so the same checks apply as for later assignments. For
            // example, passing null for name throws a ConstraintException from the Name setter,
            // and no object is returned.
            CommentatorTypes commentatorTypes = new CommentatorTypes();
            commentatorTypes.Id = id;
            commentatorTypes.Name = name;
            commentatorTypes.CnName = cnName;
            commentatorTypes.EnName = enName;
            commentatorTypes.CreationTime = creationTime;
            commentatorTypes.CreatorUserId = creatorUserId;
            // The returned object has no EntityKey and no context yet. It is saved only after
            // being passed to AddToCommentatorTypes and calling SaveChanges.
            return commentatorTypes;
        }

        #endregion  Factory Method

        #region 简单属性

        /// <summary>
        /// The byte key limits this type to the values 0 through 255. EF builds the object's
        /// EntityKey from this property, which is how the context matches a row to one tracked
        /// instance.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Only key setters compare first, so assigning the current value again raises no
                // notifications. A different value still goes through ReportPropertyChanging,
                // where EF's change tracking can reject a key change on an object it tracks, so
                // keys are best set before the object is attached.
                if (_Id != value)
                {
                    // The order matters: the tracker takes the original value when
                    // ReportPropertyChanging runs and the new one at ReportPropertyChanged, so the
                    // field has to be written between the two calls.
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Byte _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // Non-key setters have no equality check, so every assignment, even of the same
                // string, raises the changing and changed notifications.
                this.ReportPropertyChanging("Name");
                // Passing false as the nullable flag makes SetValidValue throw a
                // ConstraintException for null; an empty string is accepted. CnName and EnName
                // below are checked the same way.
                _Name = StructuralObject.SetValidValue(value, false, "Name");
                this.ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                this.ReportPropertyChanging("CnName");
                _CnName = StructuralObject.SetValidValue(value, false, "CnName");
                this.ReportPropertyChanged("CnName");
            }
        }
        private global::System.String _CnName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                this.ReportPropertyChanging("EnName");
                _EnName = StructuralObject.SetValidValue(value, false, "EnName");
                this.ReportPropertyChanged("EnName");
            }
        }
        private global::System.String _EnName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this.ReportPropertyChanging("CreationTime");
                // For value types SetValidValue passes the value through unchanged, so any
                // DateTime, including the default one, is stored here without range checks.
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
    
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
                this.ReportPropertyChanging("CreatorUserId");
                // Any Int64 is accepted; nothing in this class checks the value against other
                // data.
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                this.ReportPropertyChanged("CreatorUserId");
            }
        }
        private global::System.Int64 _CreatorUserId;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_CommentModel", Name="CommentDetails")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CommentDetails : EntityObject
    {
        #region Factory Method
    
        /// <param name="id">Id 属性的初始值</param>
        /// <param name="commentId">CommentId 属性的初始值</param>
        /// <param name="path">Path 属性的初始值</param>
        /// <param name="praiseNum">PraiseNum 属性的初始值</param>
        /// <param name="isAnonymous">IsAnonymous 属性的初始值</param>
        /// <param name="commentatorTypeId">CommentatorTypeId 属性的初始值</param>
        /// <param name="commentator">Commentator 属性的初始值</param>
        /// <param name="creationTime">CreationTime 属性的初始值</param>
        /// <param name="creatorUserId">CreatorUserId 属性的初始值</param>
        /// <param name="isDeleted">IsDeleted 属性的初始值</param>
        public static CommentDetails CreateCommentDetails(global::System.Guid id, global::System.Guid commentId, global::System.Int32 path, global::System.Int32 praiseNum, global::System.Boolean isAnonymous, global::System.Byte commentatorTypeId, global::System.String commentator, global::System.DateTime creationTime, global::System.Int64 creatorUserId, global::System.Boolean isDeleted)
        {
            // Only the non-nullable properties are set. Comment, ReDetailId, ObjectTypeId,
            // ObjectId, DeletionTime, DeleterUserId and ExtraProperties keep their default of
            // null, the Comments navigation stays empty, and the image and rating collections
            // start with no members.
            CommentDetails commentDetails = new CommentDetails();
            commentDetails.Id = id;
            commentDetails.CommentId = commentId;
            commentDetails.Path = path;
            commentDetails.PraiseNum = praiseNum;
            commentDetails.IsAnonymous = isAnonymous;
            commentDetails.CommentatorTypeId = commentatorTypeId;
            commentDetails.Commentator = commentator;
            commentDetails.CreationTime = creationTime;
            commentDetails.CreatorUserId = creatorUserId;
            commentDetails.IsDeleted = isDeleted;
            // The returned detail is detached. AddToCommentDetails also adds any unattached images
            // or ratings already placed in its collections.
            return commentDetails;
        }

        #endregion  Factory Method

        #region 简单属性

        /// <summary>
        /// No Metadata Documentation available.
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
                // Same key guard as in CommentatorTypes: a repeated assignment of the current Guid
                // is silent, and any other value passes through ReportPropertyChanging, where a
                // tracked object's key change can be rejected.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid CommentId
        {
            get
            {
                return _CommentId;
            }
            set
            {
                // CommentId is a separate scalar from the Comments navigation property further
                // down. This setter stores only the Guid and does not itself touch the
                // relationship.
                this.ReportPropertyChanging("CommentId");
                _CommentId = StructuralObject.SetValidValue(value, "CommentId");
                this.ReportPropertyChanged("CommentId");
            }
        }
        private global::System.Guid _CommentId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                this.ReportPropertyChanging("Comment");
                // Passing true as the nullable flag lets null through, so a detail may be saved
                // without comment text.
                _Comment = StructuralObject.SetValidValue(value, true, "Comment");
                this.ReportPropertyChanged("Comment");
            }
        }
        private global::System.String _Comment;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Path
        {
            get
            {
                return _Path;
            }
            set
            {
                this.ReportPropertyChanging("Path");
                // Any Int32 is stored; the setter places no limit on range or sign.
                _Path = StructuralObject.SetValidValue(value, "Path");
                this.ReportPropertyChanged("Path");
            }
        }
        private global::System.Int32 _Path;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PraiseNum
        {
            get
            {
                return _PraiseNum;
            }
            set
            {
                this.ReportPropertyChanging("PraiseNum");
                // The setter replaces the stored count outright, so raising it from 4 to 5 means
                // reading 4 and assigning 5, and that assignment marks the property modified.
                _PraiseNum = StructuralObject.SetValidValue(value, "PraiseNum");
                this.ReportPropertyChanged("PraiseNum");
            }
        }
        private global::System.Int32 _PraiseNum;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> ReDetailId
        {
            get
            {
                return _ReDetailId;
            }
            set
            {
                this.ReportPropertyChanging("ReDetailId");
                // Null clears the value through the Nullable overload of SetValidValue. The
                // assembly attributes declare no relationship for this Guid, so it has no
                // navigation property and is not checked against other details.
                _ReDetailId = StructuralObject.SetValidValue(value, "ReDetailId");
                this.ReportPropertyChanged("ReDetailId");
            }
        }
        private Nullable<global::System.Guid> _ReDetailId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> ObjectTypeId
        {
            get
            {
                return _ObjectTypeId;
            }
            set
            {
                this.ReportPropertyChanging("ObjectTypeId");
                // Unlike CommentDimensions.ObjectTypeId, which is a required byte, this one may be
                // null.
                _ObjectTypeId = StructuralObject.SetValidValue(value, "ObjectTypeId");
                this.ReportPropertyChanged("ObjectTypeId");
            }
        }
        private Nullable<global::System.Byte> _ObjectTypeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ObjectId
        {
            get
            {
                return _ObjectId;
            }
            set
            {
                this.ReportPropertyChanging("ObjectId");
                // A nullable string, so unlike the numeric ids its content is not limited by its
                // type.
                _ObjectId = StructuralObject.SetValidValue(value, true, "ObjectId");
                this.ReportPropertyChanged("ObjectId");
            }
        }
        private global::System.String _ObjectId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsAnonymous
        {
            get
            {
                return _IsAnonymous;
            }
            set
            {
                this.ReportPropertyChanging("IsAnonymous");
                // IsAnonymous relaxes nothing else in this class. Commentator stays required and
                // CreatorUserId stays non-nullable even when this is true.
                _IsAnonymous = StructuralObject.SetValidValue(value, "IsAnonymous");
                this.ReportPropertyChanged("IsAnonymous");
            }
        }
        private global::System.Boolean _IsAnonymous;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte CommentatorTypeId
        {
            get
            {
                return _CommentatorTypeId;
            }
            set
            {
                this.ReportPropertyChanging("CommentatorTypeId");
                // The type matches the byte key of CommentatorTypes, but the assembly attributes
                // declare no relationship between the two. There is no navigation property, and
                // the value is not checked against that set here.
                _CommentatorTypeId = StructuralObject.SetValidValue(value, "CommentatorTypeId");
                this.ReportPropertyChanged("CommentatorTypeId");
            }
        }
        private global::System.Byte _CommentatorTypeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Commentator
        {
            get
            {
                return _Commentator;
            }
            set
            {
                this.ReportPropertyChanging("Commentator");
                // Required like Name in CommentatorTypes: null throws a ConstraintException,
                // including when it comes from the factory.
                _Commentator = StructuralObject.SetValidValue(value, false, "Commentator");
                this.ReportPropertyChanged("Commentator");
            }
        }
        private global::System.String _Commentator;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this.ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
    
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
                this.ReportPropertyChanging("CreatorUserId");
                // As in CommentatorTypes, any Int64 is stored unchecked.
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                this.ReportPropertyChanged("CreatorUserId");
            }
        }
        private global::System.Int64 _CreatorUserId;
    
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
                this.ReportPropertyChanging("IsDeleted");
                // This flag is stored on its own. Setting it does not fill DeletionTime or
                // DeleterUserId and does not remove the row, and queries over the set still return
                // flagged rows unless they filter on it.
                _IsDeleted = StructuralObject.SetValidValue(value, "IsDeleted");
                this.ReportPropertyChanged("IsDeleted");
            }
        }
        private global::System.Boolean _IsDeleted;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DeletionTime
        {
            get
            {
                return _DeletionTime;
            }
            set
            {
                this.ReportPropertyChanging("DeletionTime");
                _DeletionTime = StructuralObject.SetValidValue(value, "DeletionTime");
                this.ReportPropertyChanged("DeletionTime");
            }
        }
        private Nullable<global::System.DateTime> _DeletionTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> DeleterUserId
        {
            get
            {
                return _DeleterUserId;
            }
            set
            {
                this.ReportPropertyChanging("DeleterUserId");
                // Nullable Int64; null clears it, and no check against other data is made.
                _DeleterUserId = StructuralObject.SetValidValue(value, "DeleterUserId");
                this.ReportPropertyChanged("DeleterUserId");
            }
        }
        private Nullable<global::System.Int64> _DeleterUserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExtraProperties
        {
            get
            {
                return _ExtraProperties;
            }
            set
            {
                this.ReportPropertyChanging("ExtraProperties");
                // Stored as an opaque string; this class neither parses it nor checks its format.
                _ExtraProperties = StructuralObject.SetValidValue(value, true, "ExtraProperties");
                this.ReportPropertyChanged("ExtraProperties");
            }
        }
        private global::System.String _ExtraProperties;

        #endregion

        #region 导航属性

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_CommentModel", "FK_CommentDetails_Comments", "Comments")]
        public Comments Comments
        {
            get
            {
                // The getter looks up the reference end by the relationship name, qualified with
                // the model namespace, and the target role "Comments"; both must match the first
                // assembly attribute, or the lookup fails at runtime. Value is null while no
                // related Comments is attached or loaded, and on an attached object with lazy
                // loading on, reading it loads the related row first. Assigning through the setter
                // changes this end of the relationship, and null removes the link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Comments>("PelbeRex_CommentModel.FK_CommentDetails_Comments", "Comments").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Comments>("PelbeRex_CommentModel.FK_CommentDetails_Comments", "Comments").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Comments> CommentsReference
        {
            get
            {
                // Returns the EntityReference itself rather than its Value, so callers can check
                // IsLoaded or call Load to fetch the related Comments explicitly. It is the same
                // reference object the Comments property reads through.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Comments>("PelbeRex_CommentModel.FK_CommentDetails_Comments", "Comments");
            }
            set
            {
                // A null value is ignored. A non-null reference is adopted through
                // InitializeRelatedReference, which serialization relies on to restore the
                // reference, since the property carries DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Comments>("PelbeRex_CommentModel.FK_CommentDetails_Comments", "Comments", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_CommentModel", "FK_CommentImgs_CommentDetails", "CommentImgs")]
        public EntityCollection<CommentImgs> CommentImgs
        {
            get
            {
                // Returns the EntityCollection held by the RelationshipManager for this object.
                // Adding an image to it sets that image's end of FK_CommentImgs_CommentDetails,
                // and on an attached object with lazy loading enabled the first read fills it from
                // the database. XmlIgnore and SoapIgnore keep it out of XML and SOAP output, while
                // DataMember, together with IsReference on the class, lets DataContract
                // serialization include it without looping between detail and images.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CommentImgs>("PelbeRex_CommentModel.FK_CommentImgs_CommentDetails", "CommentImgs");
            }
            set
            {
                // As with CommentsReference, null is skipped, so a deserializer that supplies no
                // collection leaves the existing one in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CommentImgs>("PelbeRex_CommentModel.FK_CommentImgs_CommentDetails", "CommentImgs", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_CommentModel", "FK_CommentRatings_CommentDetails", "CommentRatings")]
        public EntityCollection<CommentRatings> CommentRatings
        {
            get
            {
                // Same pattern as CommentImgs, over FK_CommentRatings_CommentDetails: by the
                // declared multiplicities each detail is the single principal of many ratings.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CommentRatings>("PelbeRex_CommentModel.FK_CommentRatings_CommentDetails", "CommentRatings");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CommentRatings>("PelbeRex_CommentModel.FK_CommentRatings_CommentDetails", "CommentRatings", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_CommentModel", Name="CommentDimensions")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CommentDimensions : EntityObject
    {
        #region Factory Method
    
        /// <param name="id">Id 属性的初始值</param>
        /// <param name="dimensionCnName">DimensionCnName 属性的初始值</param>
        /// <param name="sort">Sort 属性的初始值</param>
        /// <param name="objectTypeId">ObjectTypeId 属性的初始值</param>
        /// <param name="orderSourceId">OrderSourceId 属性的初始值</param>
        /// <param name="maxRating">MaxRating 属性的初始值</param>
        /// <param name="creationTime">CreationTime 属性的初始值</param>
        /// <param name="creatorUserId">CreatorUserId 属性的初始值</param>
        /// <param name="isDeleted">IsDeleted 属性的初始值</param>
        public static CommentDimensions CreateCommentDimensions(global::System.Byte id, global::System.String dimensionCnName, global::System.Int32 sort, global::System.Byte objectTypeId, global::System.Byte orderSourceId, global::System.Int32 maxRating, global::System.DateTime creationTime, global::System.Int64 creatorUserId, global::System.Boolean isDeleted)
        {
            // Fills the required properties only. DimensionName and DimensionEnName are nullable
            // and stay null, while DimensionCnName is required, so passing null for it throws a
            // ConstraintException from its setter.
            CommentDimensions commentDimensions = new CommentDimensions();
            commentDimensions.Id = id;
            commentDimensions.DimensionCnName = dimensionCnName;
            commentDimensions.Sort = sort;
            commentDimensions.ObjectTypeId = objectTypeId;
            commentDimensions.OrderSourceId = orderSourceId;
            commentDimensions.MaxRating = maxRating;
            commentDimensions.CreationTime = creationTime;
            commentDimensions.CreatorUserId = creatorUserId;
            commentDimensions.IsDeleted = isDeleted;
            // Like the other factories, the returned object is detached until it is passed to
            // AddToCommentDimensions.
            return commentDimensions;
        }

        #endregion  Factory Method

        #region 简单属性

        /// <summary>
        /// Byte key again, so at most 256 dimensions, 0 through 255, can be held under distinct
        /// keys.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Byte _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DimensionName
        {
            get
            {
                return _DimensionName;
            }
            set
            {
                this.ReportPropertyChanging("DimensionName");
                // Both DimensionName and DimensionEnName accept null; only DimensionCnName, below,
                // is enforced.
                _DimensionName = StructuralObject.SetValidValue(value, true, "DimensionName");
                this.ReportPropertyChanged("DimensionName");
            }
        }
        private global::System.String _DimensionName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DimensionEnName
        {
            get
            {
                return _DimensionEnName;
            }
            set
            {
                this.ReportPropertyChanging("DimensionEnName");
                _DimensionEnName = StructuralObject.SetValidValue(value, true, "DimensionEnName");
                this.ReportPropertyChanged("DimensionEnName");
            }
        }
        private global::System.String _DimensionEnName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DimensionCnName
        {
            get
            {
                return _DimensionCnName;
            }
            set
            {
                this.ReportPropertyChanging("DimensionCnName");
                _DimensionCnName = StructuralObject.SetValidValue(value, false, "DimensionCnName");
                this.ReportPropertyChanged("DimensionCnName");
            }
        }
        private global::System.String _DimensionCnName;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Sort");
                // Sort is a plain Int32. This class does not enforce uniqueness or order among
                // dimensions, so any ordering by it is up to the query.
                _Sort = StructuralObject.SetValidValue(value, "Sort");
                this.ReportPropertyChanged("Sort");
            }
        }
        private global::System.Int32 _Sort;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ObjectTypeId
        {
            get
            {
                return _ObjectTypeId;
            }
            set
            {
                this.ReportPropertyChanging("ObjectTypeId");
                // A required byte. There is no declared relationship from this property to another
                // set, so any value 0 through 255 is accepted.
                _ObjectTypeId = StructuralObject.SetValidValue(value, "ObjectTypeId");
                this.ReportPropertyChanged("ObjectTypeId");
            }
        }
        private global::System.Byte _ObjectTypeId;
    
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
                this.ReportPropertyChanging("OrderSourceId");
                // Also a required byte, stored without any check against other data.
                _OrderSourceId = StructuralObject.SetValidValue(value, "OrderSourceId");
                this.ReportPropertyChanged("OrderSourceId");
            }
        }
        private global::System.Byte _OrderSourceId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MaxRating
        {
            get
            {
                return _MaxRating;
            }
            set
            {
                this.ReportPropertyChanging("MaxRating");
                // MaxRating is not compared here with any rating value. Ratings sit in
                // CommentRatings, which this class has no navigation property to, so no bound is
                // applied from this class.
                _MaxRating = StructuralObject.SetValidValue(value, "MaxRating");
                this.ReportPropertyChanged("MaxRating");
            }
        }
        private global::System.Int32 _MaxRating;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                this.ReportPropertyChanging("CreationTime");
                // Stored as given. The factory's creationTime argument is the only value set at
                // construction, and nothing here stamps the current time.
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
    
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
                this.ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                this.ReportPropertyChanged("CreatorUserId");
            }
        }
        private global::System.Int64 _CreatorUserId;
    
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
                this.ReportPropertyChanging("IsDeleted");
                // Setting IsDeleted to true only changes this column. The dimension stays in its
                // set and is still returned by queries that do not filter on it.
                _IsDeleted = StructuralObject.SetValidValue(value, "IsDeleted");
                this.ReportPropertyChanged("IsDeleted");
            }
        }
        private global::System.Boolean _IsDeleted;

        #endregion

    }

    #endregion

    
}
#pragma warning restore 1591
