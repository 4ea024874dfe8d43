/*
 * Holds one questionnaire as an Entity Framework EntityObject keyed by QuestionnaireId, with its
 * title objects reachable through the QuestionnairesTitles collection. CreateQuestionnaire assigns
 * all eleven non-nullable properties through their setters; only Intro is left out and starts as
 * null. Every scalar setter calls a hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged and a second hook in that order, so the change tracker hears of a change
 * both before and after the field is written. The collection is one end of the
 * FK_Questions_Questionnaires association, whose other end is the Questionnaire reference on
 * QuestionnairesTitle, and both ends are served by the RelationshipManager rather than by fields.
 */
using System.Data.Entity.Core.Objects.DataClasses;

namespace Mellatec.Data.SqlClient
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Questionnaire")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Questionnaire : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Questionnaire object.
        /// </summary>
        /// <param name="questionnaireId">Initial value of the QuestionnaireId property.</param>
        /// <param name="title">Initial value of the Title property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="frontWebsiteId">Initial value of the FrontWebsiteId property.</param>
        public static Questionnaire CreateQuestionnaire(global::System.Int64 questionnaireId, global::System.String title, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Byte deletionStateCode, global::System.Guid uniqueId, global::System.Int32 frontWebsiteId)
        {
            // Here the modified-by id, name and time are non-nullable, so they are required
            // parameters, unlike in CreateQuestionReply. title, createdByName and modifiedByName
            // must each be non-null, or the matching setter throws a ConstraintException and no
            // object is returned.
            Questionnaire questionnaire = new Questionnaire();
            // The key setter compares against the default 0 first: questionnaireId 0 leaves every
            // hook and notification unrun, while 12 runs them once before storing.
            questionnaire.QuestionnaireId = questionnaireId;
            questionnaire.Title = title;
            questionnaire.CreatedOn = createdOn;
            questionnaire.CreatedById = createdById;
            questionnaire.CreatedByName = createdByName;
            questionnaire.ModifiedById = modifiedById;
            questionnaire.ModifiedByName = modifiedByName;
            // modifiedOn is a plain DateTime and cannot be null. default(DateTime) is accepted and
            // stored like any other value.
            questionnaire.ModifiedOn = modifiedOn;
            questionnaire.DeletionStateCode = deletionStateCode;
            questionnaire.UniqueId = uniqueId;
            // Any int, negative values included, is stored; the setter checks nothing about it.
            questionnaire.FrontWebsiteId = frontWebsiteId;
            // Returned detached, with QuestionnairesTitles empty; linking titles and attaching to
            // a context happen afterwards.
            return questionnaire;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 QuestionnaireId
        {
            get
            {
                return _QuestionnaireId;
            }
            set
            {
                // Assigning the key its current value is a no-op, so the change tracker sees no
                // change for it.
                if (_QuestionnaireId != value)
                {
                    OnQuestionnaireIdChanging(value);
                    // Called while _QuestionnaireId still holds the old value; moving it after the
                    // write would report the change only once the old value is gone.
                    ReportPropertyChanging("QuestionnaireId");
                    _QuestionnaireId = StructuralObject.SetValidValue(value, "QuestionnaireId");
                    ReportPropertyChanged("QuestionnaireId");
                    OnQuestionnaireIdChanged();
                }
            }
        }
        /// <summary>
        /// Key backing field (EntityKeyProperty=true); 0 until assigned.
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
                // false makes Title required: null throws after OnTitleChanging and
                // ReportPropertyChanging have run, and _Title keeps its previous value.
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Intro
        {
            get
            {
                return _Intro;
            }
            set
            {
                OnIntroChanging(value);
                ReportPropertyChanging("Intro");
                // true lets Intro be null, which is why the factory can omit it.
                _Intro = StructuralObject.SetValidValue(value, true, "Intro");
                ReportPropertyChanged("Intro");
                OnIntroChanged();
            }
        }
        private global::System.String _Intro;
        partial void OnIntroChanging(global::System.String value);
        partial void OnIntroChanged();
        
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
                // The value passes straight through SetValidValue; no range or existence check is
                // made on the id.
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
                // Here ModifiedById is a plain long, so 0 is a stored value and not absence; the
                // QuestionReply property of the same name is Nullable<long> and can be null.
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
                // Non-nullable in this entity: a null name throws, unlike
                // QuestionReply.ModifiedByName, which accepts null.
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
                // Always holds a DateTime here. Nothing in this class refreshes it when other
                // properties change; callers must assign it themselves.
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
                // A byte, so values range from 0 to 255 and nothing narrower is enforced in this
                // setter.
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
                // No equality guard on this setter: reassigning the same Guid still raises both
                // notifications.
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 FrontWebsiteId
        {
            get
            {
                return _FrontWebsiteId;
            }
            set
            {
                OnFrontWebsiteIdChanging(value);
                ReportPropertyChanging("FrontWebsiteId");
                // int-valued, so a negative number is stored without complaint.
                _FrontWebsiteId = StructuralObject.SetValidValue(value, "FrontWebsiteId");
                ReportPropertyChanged("FrontWebsiteId");
                OnFrontWebsiteIdChanged();
            }
        }
        private global::System.Int32 _FrontWebsiteId;
        partial void OnFrontWebsiteIdChanging(global::System.Int32 value);
        partial void OnFrontWebsiteIdChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Questions_Questionnaires", "QuestionnairesTitle")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<QuestionnairesTitle> QuestionnairesTitles
        {
            get
            {
                // Returns the live EntityCollection for this end. Adding or removing
                // QuestionnairesTitle objects through it changes the association, and the
                // relationship manager keeps each title's Questionnaire reference in step.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<QuestionnairesTitle>("PelbeRex_DevelopeModel.FK_Questions_Questionnaires", "QuestionnairesTitle");
            }
            set
            {
                // A null assignment leaves the current collection untouched. A non-null collection
                // goes to InitializeRelatedCollection, the path serializers use to restore this
                // DataMember.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<QuestionnairesTitle>("PelbeRex_DevelopeModel.FK_Questions_Questionnaires", "QuestionnairesTitle", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
