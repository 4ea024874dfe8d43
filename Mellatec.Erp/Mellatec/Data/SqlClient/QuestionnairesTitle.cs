/*
 * Holds one questionnaire title, keyed by TitleId, as an Entity Framework EntityObject. It links a
 * Questionnaire and a QuestionType on one side with collections of Answer, CustomerAnswer and
 * CustomerTextAnswer objects on the other. CreateQuestionnairesTitle sets all twelve non-nullable
 * scalars through their setters; Coupon, the one nullable scalar, starts as null. The scalar
 * setters share the hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged, hook
 * order, and only the key setter skips work when the value is unchanged. The navigation properties
 * keep no fields: each access looks up its relationship end by name in the RelationshipManager, so
 * those association and role strings must match the model.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;

namespace Mellatec.Data.SqlClient
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="QuestionnairesTitle")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class QuestionnairesTitle : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new QuestionnairesTitle object.
        /// </summary>
        /// <param name="titleId">Initial value of the TitleId property.</param>
        /// <param name="questionnaireId">Initial value of the QuestionnaireId property.</param>
        /// <param name="title">Initial value of the Title property.</param>
        /// <param name="questionTypeId">Initial value of the QuestionTypeId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static QuestionnairesTitle CreateQuestionnairesTitle(global::System.Int64 titleId, global::System.Int64 questionnaireId, global::System.String title, global::System.Byte questionTypeId, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            // Detached object with default fields. The three string arguments, title,
            // createdByName and modifiedByName, must be non-null, or the setter for the first null
            // one throws and nothing is returned.
            QuestionnairesTitle questionnairesTitle = new QuestionnairesTitle();
            // titleId 0 equals the fresh default, so the key setter's guard skips all its work;
            // titleId 40 runs the hooks and notifications once.
            questionnairesTitle.TitleId = titleId;
            // Only the scalar id is set. The Questionnaire navigation is not assigned here and is
            // reached separately through the relationship manager.
            questionnairesTitle.QuestionnaireId = questionnaireId;
            questionnairesTitle.Title = title;
            // A byte, so ids range from 0 to 255. As with questionnaireId, the QuestionType
            // navigation is left unassigned.
            questionnairesTitle.QuestionTypeId = questionTypeId;
            questionnairesTitle.CreatedOn = createdOn;
            questionnairesTitle.CreatedById = createdById;
            questionnairesTitle.CreatedByName = createdByName;
            questionnairesTitle.ModifiedById = modifiedById;
            questionnairesTitle.ModifiedByName = modifiedByName;
            questionnairesTitle.ModifiedOn = modifiedOn;
            questionnairesTitle.DeletionStateCode = deletionStateCode;
            questionnairesTitle.UniqueId = uniqueId;
            // Returned with Coupon null and every related collection empty; attaching and linking
            // are the caller's steps.
            return questionnairesTitle;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 TitleId
        {
            get
            {
                return _TitleId;
            }
            set
            {
                // The only setter with an equality guard: assigning the current TitleId raises
                // nothing, so the change tracker never sees an unchanged key as modified.
                if (_TitleId != value)
                {
                    OnTitleIdChanging(value);
                    // Must run before the store, so tracking sees the change while the old key is
                    // still in place.
                    ReportPropertyChanging("TitleId");
                    // A long has no nullability to enforce, so SetValidValue returns the value
                    // unchanged.
                    _TitleId = StructuralObject.SetValidValue(value, "TitleId");
                    ReportPropertyChanged("TitleId");
                    // Fires only after the new key is stored and the change notification has been
                    // raised.
                    OnTitleIdChanged();
                }
            }
        }
        /// <summary>
        /// Key backing field; remains 0 until assigned through the setter.
        /// </summary>
        private global::System.Int64 _TitleId;
        partial void OnTitleIdChanging(global::System.Int64 value);
        partial void OnTitleIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 QuestionnaireId
        {
            get
            {
                return _QuestionnaireId;
            }
            set
            {
                // No guard here: setting the same id again still runs OnQuestionnaireIdChanging
                // and both notifications.
                OnQuestionnaireIdChanging(value);
                ReportPropertyChanging("QuestionnaireId");
                _QuestionnaireId = StructuralObject.SetValidValue(value, "QuestionnaireId");
                ReportPropertyChanged("QuestionnaireId");
                OnQuestionnaireIdChanged();
            }
        }
        /// <summary>
        /// The plain id exists alongside the Questionnaire navigation below. This setter itself
        /// changes only the field, not the navigation.
        /// </summary>
        private global::System.Int64 _QuestionnaireId;
        partial void OnQuestionnaireIdChanging(global::System.Int64 value);
        partial void OnQuestionnaireIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                OnTitleChanging(value);
                ReportPropertyChanging("Title");
                // The false argument forbids null: the throw happens after the Changing hook and
                // ReportPropertyChanging, so no changed notice follows and _Title keeps its old
                // value.
                _Title = StructuralObject.SetValidValue(value, false, "Title");
                ReportPropertyChanged("Title");
                OnTitleChanged();
            }
        }
        private global::System.String _Title;
        partial void OnTitleChanging(global::System.String value);
        partial void OnTitleChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte QuestionTypeId
        {
            get
            {
                return _QuestionTypeId;
            }
            set
            {
                OnQuestionTypeIdChanging(value);
                ReportPropertyChanging("QuestionTypeId");
                // A byte passes through unchecked. Whether the id matches an existing QuestionType
                // is not tested here.
                _QuestionTypeId = StructuralObject.SetValidValue(value, "QuestionTypeId");
                ReportPropertyChanged("QuestionTypeId");
                OnQuestionTypeIdChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 before the factory or a caller assigns it.
        /// </summary>
        private global::System.Byte _QuestionTypeId;
        partial void OnQuestionTypeIdChanging(global::System.Byte value);
        partial void OnQuestionTypeIdChanged();
        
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
                // Stored as given; nothing in this class assigns the current time.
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
                // Same non-null rule as Title; a null name aborts the assignment with a
                // ConstraintException.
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                // A non-nullable long, so there is no null state; 0 is an ordinary value.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                // Non-nullable here, as in Questionnaire, so null throws; QuestionReply accepts
                // null for its field of the same name.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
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
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // Must be supplied at creation and is never updated automatically when other
                // properties change.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();
        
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
                // Byte range 0 to 255; no narrower rule is applied in this setter.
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
                // Stored as passed; no new Guid is generated.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> Coupon
        {
            get
            {
                return _Coupon;
            }
            set
            {
                // The hook receives the Nullable<decimal> exactly as assigned, null included.
                OnCouponChanging(value);
                ReportPropertyChanging("Coupon");
                // Nullable in the model, so null is accepted and clears the value, while 12.50m is
                // stored as 12.50m.
                _Coupon = StructuralObject.SetValidValue(value, "Coupon");
                ReportPropertyChanged("Coupon");
                OnCouponChanged();
            }
        }
        /// <summary>
        /// Not a factory parameter, so every newly created title starts with null here.
        /// </summary>
        private Nullable<global::System.Decimal> _Coupon;
        partial void OnCouponChanging(Nullable<global::System.Decimal> value);
        partial void OnCouponChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_QuestionnairesTitles_QuestionTypes", "QuestionType")]
        public Mellatec.Data.SqlClient.QuestionType QuestionType
        {
            get
            {
                // Resolves the single QuestionType on the FK_QuestionnairesTitles_QuestionTypes
                // association by its role name; gives null when no related QuestionType is
                // available.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.QuestionType>("PelbeRex_DevelopeModel.FK_QuestionnairesTitles_QuestionTypes", "QuestionType").Value;
            }
            // Assigning replaces the related QuestionType, and null removes the link.
            // QuestionTypeId is not written by this setter itself.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.QuestionType>("PelbeRex_DevelopeModel.FK_QuestionnairesTitles_QuestionTypes", "QuestionType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Mellatec.Data.SqlClient.QuestionType> QuestionTypeReference
        {
            get
            {
                // Returns the EntityReference wrapper for QuestionType, for callers that need
                // loading state or the related key rather than the object.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.QuestionType>("PelbeRex_DevelopeModel.FK_QuestionnairesTitles_QuestionTypes", "QuestionType");
            }
            set
            {
                // Null is ignored and the current reference stays. A non-null reference goes to
                // InitializeRelatedReference, as when a serializer restores this DataMember.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mellatec.Data.SqlClient.QuestionType>("PelbeRex_DevelopeModel.FK_QuestionnairesTitles_QuestionTypes", "QuestionType", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Answers_Questions", "Answer")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Mellatec.Data.SqlClient.Answer> Answers
        {
            get
            {
                // Live collection of Answer objects on FK_Answers_Questions, with role Answer.
                // Adding or removing items changes the association rather than a field of this
                // class.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Mellatec.Data.SqlClient.Answer>("PelbeRex_DevelopeModel.FK_Answers_Questions", "Answer");
            }
            set
            {
                // A null assignment is ignored; a non-null collection is passed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Mellatec.Data.SqlClient.Answer>("PelbeRex_DevelopeModel.FK_Answers_Questions", "Answer", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerAnswers_Questions", "CustomerAnswer")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Mellatec.Data.SqlClient.CustomerAnswer> CustomerAnswers
        {
            get
            {
                // Collection end of FK_CustomerAnswers_Questions, with role CustomerAnswer; edits
                // to it change the relationship through the manager.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Mellatec.Data.SqlClient.CustomerAnswer>("PelbeRex_DevelopeModel.FK_CustomerAnswers_Questions", "CustomerAnswer");
            }
            set
            {
                // Same rule as the other collection setters: null is ignored, and anything else
                // initializes the related collection.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Mellatec.Data.SqlClient.CustomerAnswer>("PelbeRex_DevelopeModel.FK_CustomerAnswers_Questions", "CustomerAnswer", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerTextAnswers_QuestionnairesTitles", "CustomerTextAnswer")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Mellatec.Data.SqlClient.CustomerTextAnswer> CustomerTextAnswers
        {
            get
            {
                // Collection end of FK_CustomerTextAnswers_QuestionnairesTitles, with role
                // CustomerTextAnswer. The association string has to match the model exactly, or
                // the lookup fails.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Mellatec.Data.SqlClient.CustomerTextAnswer>("PelbeRex_DevelopeModel.FK_CustomerTextAnswers_QuestionnairesTitles", "CustomerTextAnswer");
            }
            set
            {
                // Null leaves the current collection as it is; a non-null value initializes it.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Mellatec.Data.SqlClient.CustomerTextAnswer>("PelbeRex_DevelopeModel.FK_CustomerTextAnswers_QuestionnairesTitles", "CustomerTextAnswer", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Questions_Questionnaires", "Questionnaire")]
        public Mellatec.Data.SqlClient.Questionnaire Questionnaire
        {
            get
            {
                // Single end of FK_Questions_Questionnaires, the same association whose other end
                // is Questionnaire.QuestionnairesTitles. Reading gives null when no related
                // questionnaire is available.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Questionnaire>("PelbeRex_DevelopeModel.FK_Questions_Questionnaires", "Questionnaire").Value;
            }
            // Assigning a questionnaire makes the relationship manager add this title to that
            // questionnaire's QuestionnairesTitles collection, and null removes it.
            // QuestionnaireId is not written by this setter itself.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Questionnaire>("PelbeRex_DevelopeModel.FK_Questions_Questionnaires", "Questionnaire").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Mellatec.Data.SqlClient.Questionnaire> QuestionnaireReference
        {
            get
            {
                // Exposes the EntityReference for the same association, so callers can load the
                // questionnaire or check its key without going through Value.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Questionnaire>("PelbeRex_DevelopeModel.FK_Questions_Questionnaires", "Questionnaire");
            }
            set
            {
                // A null assignment leaves the reference untouched; only a non-null one reaches
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mellatec.Data.SqlClient.Questionnaire>("PelbeRex_DevelopeModel.FK_Questions_Questionnaires", "Questionnaire", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
