/*
 * Defines a change-tracked Entity Framework entity for one customer answer. It holds scalar values
 * for the key, the login account, the title, an optional choice answer, free text, audit fields, a
 * deletion state byte and a Guid, plus one navigation link to a QuestionnairesTitle. Each scalar
 * setter runs the same sequence: a partial "Changing" hook, then ReportPropertyChanging, then
 * validation and storage in the private backing field, then ReportPropertyChanged, then a partial
 * "Changed" hook. The navigation properties keep no state of their own; they read and write
 * through the relationship manager inherited from EntityObject.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerAnswer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerAnswer : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CustomerAnswer object.
        /// </summary>
        /// <param name="customerAnswerId">Initial value of the CustomerAnswerId property.</param>
        /// <param name="customerLoginAccountId">Initial value of the CustomerLoginAccountId property.</param>
        /// <param name="titleId">Initial value of the TitleId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static CustomerAnswer CreateCustomerAnswer(global::System.Int64 customerAnswerId, global::System.Int64 customerLoginAccountId, global::System.Int64 titleId, global::System.DateTime createdOn, global::System.String createdByName, global::System.Int64 createdById, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            // The factory fills every property mapped as non-nullable, so a new instance can be
            // saved without a missing required value. ChoiceAnswerId and Text are left at their
            // defaults (null), since both are nullable.
            CustomerAnswer customerAnswer = new CustomerAnswer();
            // Each assignment goes through the public setter rather than the field, so every value
            // raises the change notifications and passes the SetValidValue checks.
            customerAnswer.CustomerAnswerId = customerAnswerId;
            customerAnswer.CustomerLoginAccountId = customerLoginAccountId;
            customerAnswer.TitleId = titleId;
            customerAnswer.CreatedOn = createdOn;
            // Passing null for createdByName or modifiedByName fails here or a few lines later,
            // because those setters validate strings with isNullable set to false.
            customerAnswer.CreatedByName = createdByName;
            customerAnswer.CreatedById = createdById;
            customerAnswer.ModifiedOn = modifiedOn;
            customerAnswer.ModifiedById = modifiedById;
            customerAnswer.ModifiedByName = modifiedByName;
            customerAnswer.DeletionStateCode = deletionStateCode;
            // Assignments run in this order, so if a later setter throws, the earlier ones have
            // already run their notifications on an object that is then discarded.
            customerAnswer.UniqueId = uniqueId;
            // The returned object is not attached to any context; the caller must add it to one
            // for it to be saved.
            return customerAnswer;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CustomerAnswerId
        {
            get
            {
                return _CustomerAnswerId;
            }
            set
            {
                // Only the key setter compares old and new values. Assigning the current key again
                // skips every hook and notification, so an unchanged key never reaches the
                // change-tracking checks that guard key properties.
                if (_CustomerAnswerId != value)
                {
                    // The Changing hook runs before the field is written, so an implementation of
                    // it still sees the old value in _CustomerAnswerId.
                    OnCustomerAnswerIdChanging(value);
                    // ReportPropertyChanging must come before the write so the state manager can
                    // record the original value; ReportPropertyChanged must follow it.
                    ReportPropertyChanging("CustomerAnswerId");
                    // For a non-nullable Int64, SetValidValue just returns the value unchanged.
                    _CustomerAnswerId = StructuralObject.SetValidValue(value, "CustomerAnswerId");
                    ReportPropertyChanged("CustomerAnswerId");
                    // The Changed hook runs last, after notifications are sent, so it sees the
                    // stored new value.
                    OnCustomerAnswerIdChanged();
                }
            }
        }
        /// <summary>
        /// The backing field is written only through the setter above, so direct writes would
        /// bypass change tracking.
        /// </summary>
        private global::System.Int64 _CustomerAnswerId;
        /// <summary>
        /// These partial methods have no body here. Unless another part of this partial class
        /// implements them, calling them has no effect.
        /// </summary>
        partial void OnCustomerAnswerIdChanging(global::System.Int64 value);
        partial void OnCustomerAnswerIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CustomerLoginAccountId
        {
            get
            {
                return _CustomerLoginAccountId;
            }
            set
            {
                // Unlike the key setter, this one does not compare values. Assigning the same id
                // still raises both notifications and can mark the property as modified.
                OnCustomerLoginAccountIdChanging(value);
                ReportPropertyChanging("CustomerLoginAccountId");
                // This stores only the scalar id. No navigation property for the login account is
                // defined on this type.
                _CustomerLoginAccountId = StructuralObject.SetValidValue(value, "CustomerLoginAccountId");
                ReportPropertyChanged("CustomerLoginAccountId");
                OnCustomerLoginAccountIdChanged();
            }
        }
        private global::System.Int64 _CustomerLoginAccountId;
        partial void OnCustomerLoginAccountIdChanging(global::System.Int64 value);
        partial void OnCustomerLoginAccountIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ChoiceAnswerId
        {
            get
            {
                return _ChoiceAnswerId;
            }
            set
            {
                // ChoiceAnswerId is the only nullable numeric property. A value of null passes
                // validation because the property is mapped as nullable.
                OnChoiceAnswerIdChanging(value);
                ReportPropertyChanging("ChoiceAnswerId");
                // The nullable overload of SetValidValue is used here, so null is accepted and
                // stored as-is.
                _ChoiceAnswerId = StructuralObject.SetValidValue(value, "ChoiceAnswerId");
                ReportPropertyChanged("ChoiceAnswerId");
                OnChoiceAnswerIdChanged();
            }
        }
        /// <summary>
        /// It stays null after CreateCustomerAnswer unless set explicitly.
        /// </summary>
        private Nullable<global::System.Int64> _ChoiceAnswerId;
        partial void OnChoiceAnswerIdChanging(Nullable<global::System.Int64> value);
        partial void OnChoiceAnswerIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 TitleId
        {
            get
            {
                return _TitleId;
            }
            set
            {
                // TitleId is a plain scalar id. The QuestionnairesTitle navigation property below
                // goes through the FK_CustomerAnswers_Questions relationship instead, and this
                // setter does not update it.
                OnTitleIdChanging(value);
                ReportPropertyChanging("TitleId");
                _TitleId = StructuralObject.SetValidValue(value, "TitleId");
                ReportPropertyChanged("TitleId");
                OnTitleIdChanged();
            }
        }
        private global::System.Int64 _TitleId;
        partial void OnTitleIdChanging(global::System.Int64 value);
        partial void OnTitleIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // DateTime values are stored as given; SetValidValue applies no range check or
                // time-zone conversion here.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        /// <summary>
        /// Before assignment this holds default(DateTime), which the factory overwrites with
        /// createdOn.
        /// </summary>
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // The false argument marks the string as required, so assigning null throws a
                // ConstraintException before the field changes. The Changing hook and
                // ReportPropertyChanging have already run by then.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        /// <summary>
        /// The field is null on a freshly constructed object until the setter or the factory
        /// assigns it.
        /// </summary>
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // Nothing here keeps ModifiedOn in step with CreatedOn or with other changes;
                // callers must set it themselves.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // Like CreatedByName, this string is validated as non-nullable, so null throws
                // instead of being stored.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // The value is stored without interpretation. A Byte covers 0 to 255, and no range
                // check narrower than that is applied here.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // A Guid is a value type, so no null check applies. Guid.Empty is accepted like
                // any other value.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Text
        {
            get
            {
                return _Text;
            }
            set
            {
                OnTextChanging(value);
                ReportPropertyChanging("Text");
                // The true argument allows null, so Text is the only string property here that may
                // be cleared.
                _Text = StructuralObject.SetValidValue(value, true, "Text");
                ReportPropertyChanged("Text");
                OnTextChanged();
            }
        }
        /// <summary>
        /// Text is not set by the factory, so it starts as null.
        /// </summary>
        private global::System.String _Text;
        partial void OnTextChanging(global::System.String value);
        partial void OnTextChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerAnswers_Questions", "QuestionnairesTitle")]
        public QuestionnairesTitle QuestionnairesTitle
        {
            // Each read looks up the relationship by its full name and role; nothing is cached on
            // this object.
            get
            {
                // Value is whatever entity the relationship manager currently holds. It can be
                // null if the related title has not been loaded or attached, even when TitleId is
                // set.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionnairesTitle>("PelbeRex_DevelopeModel.FK_CustomerAnswers_Questions", "QuestionnairesTitle").Value;
            }
            // Assigning here changes the relationship through the relationship manager. Assigning
            // null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionnairesTitle>("PelbeRex_DevelopeModel.FK_CustomerAnswers_Questions", "QuestionnairesTitle").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<QuestionnairesTitle> QuestionnairesTitleReference
        {
            // Callers use this EntityReference to check IsLoaded or call Load explicitly when the
            // related title is not yet in memory.
            get
            {
                // Repeated calls return the reference held by the relationship manager for this
                // relationship name and role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<QuestionnairesTitle>("PelbeRex_DevelopeModel.FK_CustomerAnswers_Questions", "QuestionnairesTitle");
            }
            set
            {
                // A null assignment is ignored, so the existing reference is kept. A non-null
                // value is used to initialize the relationship for this role, for example when a
                // deserialized reference is put back on the entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<QuestionnairesTitle>("PelbeRex_DevelopeModel.FK_CustomerAnswers_Questions", "QuestionnairesTitle", value);
                }
            }
        }

        #endregion
    }
}
