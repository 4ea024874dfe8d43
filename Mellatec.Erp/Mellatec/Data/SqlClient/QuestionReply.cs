/*
 * Holds one reply to a question as an Entity Framework EntityObject, keyed by ReplyId, whose
 * Question navigation points at no more than one related Question. CreateQuestionReply fills every
 * non-nullable property through the public setters, so a new object goes through the same checks
 * and notifications as a later edit. Each scalar setter runs the same steps in order: a partial
 * Changing hook, ReportPropertyChanging, the store through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. This order keeps the change tracker and any
 * PropertyChanged listeners in step with the fields. Question and QuestionReference read the same
 * relationship end from the RelationshipManager, one as the related object and one as its
 * EntityReference wrapper.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;

namespace Mellatec.Data.SqlClient
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="QuestionReply")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class QuestionReply : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new QuestionReply object.
        /// </summary>
        /// <param name="replyId">Initial value of the ReplyId property.</param>
        /// <param name="questionId">Initial value of the QuestionId property.</param>
        /// <param name="reply">Initial value of the Reply property.</param>
        /// <param name="isByCustomer">Initial value of the IsByCustomer property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static QuestionReply CreateQuestionReply(global::System.Int64 replyId, global::System.Int64 questionId, global::System.String reply, global::System.Boolean isByCustomer, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            // Starts with a detached object whose fields hold their type defaults. Each required
            // value is assigned through its property, not its backing field, so the SetValidValue
            // checks run here as well. ModifiedOn, ModifiedById and ModifiedByName are nullable in
            // this entity, are not parameters, and stay null until a caller sets them.
            QuestionReply questionReply = new QuestionReply();
            // A fresh object's _ReplyId is 0. Passing replyId 0 therefore makes the key setter's
            // equality guard skip its whole body, with no hooks and no notifications. Passing 7
            // runs them once. Either way the field ends up equal to the argument.
            questionReply.ReplyId = replyId;
            questionReply.QuestionId = questionId;
            // reply and createdByName are the only reference-type arguments. A null for either
            // throws at that assignment, so the object is never returned and the later properties
            // are never set.
            questionReply.Reply = reply;
            questionReply.IsByCustomer = isByCustomer;
            questionReply.CreatedOn = createdOn;
            questionReply.CreatedById = createdById;
            questionReply.CreatedByName = createdByName;
            // deletionStateCode is stored without any check, so any byte from 0 to 255 is
            // accepted.
            questionReply.DeletionStateCode = deletionStateCode;
            // No Guid is generated here; uniqueId is stored exactly as the caller passes it.
            questionReply.UniqueId = uniqueId;
            // The object is not added to any context here; attaching it, or adding it for insert,
            // is left to the caller.
            return questionReply;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ReplyId
        {
            get
            {
                return _ReplyId;
            }
            set
            {
                // Only the key setter compares before writing. Assigning the current value returns
                // without raising either notification, so re-assigning an unchanged key never
                // reaches the change tracker.
                if (_ReplyId != value)
                {
                    // If no part of the partial class gives OnReplyIdChanging a body, the C#
                    // partial-method rules remove this call, along with evaluation of its
                    // argument.
                    OnReplyIdChanging(value);
                    // Must come before the field write, so the tracker and PropertyChanging
                    // listeners are told of the change while the old value can still be read.
                    ReportPropertyChanging("ReplyId");
                    // For a non-nullable long, SetValidValue has nothing to reject and returns the
                    // value; the name is passed only for error reporting.
                    _ReplyId = StructuralObject.SetValidValue(value, "ReplyId");
                    // Raised after the write, so PropertyChanged subscribers and the tracker
                    // observe the new value.
                    ReportPropertyChanged("ReplyId");
                    // Runs last, after both notifications, so an implementation reads the value
                    // already stored.
                    OnReplyIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key (EntityKeyProperty=true); it holds 0 until a value is
        /// assigned.
        /// </summary>
        private global::System.Int64 _ReplyId;
        partial void OnReplyIdChanging(global::System.Int64 value);
        partial void OnReplyIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 QuestionId
        {
            get
            {
                return _QuestionId;
            }
            set
            {
                // There is no equality guard here, unlike ReplyId: assigning the value already
                // held still runs both hooks and both notifications.
                OnQuestionIdChanging(value);
                ReportPropertyChanging("QuestionId");
                _QuestionId = StructuralObject.SetValidValue(value, "QuestionId");
                ReportPropertyChanged("QuestionId");
                OnQuestionIdChanged();
            }
        }
        /// <summary>
        /// Stores the question id as a plain long. The Question navigation below is reached through
        /// the RelationshipManager, and this setter does not touch it itself.
        /// </summary>
        private global::System.Int64 _QuestionId;
        partial void OnQuestionIdChanging(global::System.Int64 value);
        partial void OnQuestionIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Reply
        {
            get
            {
                return _Reply;
            }
            set
            {
                OnReplyChanging(value);
                ReportPropertyChanging("Reply");
                // The false argument marks the string as non-nullable, so null throws a
                // System.Data.ConstraintException. By then OnReplyChanging and
                // ReportPropertyChanging have already run, so listeners see a changing notice with
                // no matching changed notice, and the old value stays in _Reply.
                _Reply = StructuralObject.SetValidValue(value, false, "Reply");
                ReportPropertyChanged("Reply");
                OnReplyChanged();
            }
        }
        private global::System.String _Reply;
        partial void OnReplyChanging(global::System.String value);
        partial void OnReplyChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsByCustomer
        {
            get
            {
                return _IsByCustomer;
            }
            set
            {
                OnIsByCustomerChanging(value);
                ReportPropertyChanging("IsByCustomer");
                // A bool passes through SetValidValue unchanged. Since false is both the default
                // and a valid value, the field alone cannot show whether it was ever assigned.
                _IsByCustomer = StructuralObject.SetValidValue(value, "IsByCustomer");
                ReportPropertyChanged("IsByCustomer");
                OnIsByCustomerChanged();
            }
        }
        private global::System.Boolean _IsByCustomer;
        partial void OnIsByCustomerChanging(global::System.Boolean value);
        partial void OnIsByCustomerChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // The time is stored as the caller passes it; no clock is read anywhere in this
                // class.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // Same non-null rule as Reply: a null name throws, while any non-null string is
                // stored.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // Nullable here, so assigning null clears it. The factory never sets it, so a new
                // reply starts with null.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int64> ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                // Nullable<long>: null means no value, which is different from 0.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ModifiedById;
        partial void OnModifiedByIdChanging(Nullable<global::System.Int64> value);
        partial void OnModifiedByIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // The true argument allows null, unlike Reply and CreatedByName, so clearing this
                // name never throws.
                _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_QuestionReplys_Questions", "Question")]
        public Mellatec.Data.SqlClient.Question Question
        {
            get
            {
                // Looks up the reference end by relationship name and target role name. These
                // strings must match the association declared in the model, or the lookup fails.
                // Value gives null when no related Question is available.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Question>("PelbeRex_DevelopeModel.FK_QuestionReplys_Questions", "Question").Value;
            }
            // Assigning sets or replaces the single related Question through the relationship
            // manager; assigning null removes the relationship.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Question>("PelbeRex_DevelopeModel.FK_QuestionReplys_Questions", "Question").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Mellatec.Data.SqlClient.Question> QuestionReference
        {
            get
            {
                // Returns the EntityReference itself rather than its target, for callers that need
                // members such as Load, IsLoaded or EntityKey.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Question>("PelbeRex_DevelopeModel.FK_QuestionReplys_Questions", "Question");
            }
            set
            {
                // A null assignment is ignored and the existing reference remains. A non-null one
                // goes to InitializeRelatedReference, which lets serializers restore this
                // DataMember.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mellatec.Data.SqlClient.Question>("PelbeRex_DevelopeModel.FK_QuestionReplys_Questions", "Question", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
