// The model's relationships, which the navigation properties of its entities name.
[assembly: System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("PELVORA_DevelopeModel", "FK_EmailQueues_EmailAccounts", "EmailAccount", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Mellatec.Data.Notify.SqlClient.EmailAccount), "EmailQueue", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.Notify.SqlClient.EmailQueue))]
[assembly: System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("PELVORA_DevelopeModel", "FK_EmailAttachment_EmailQueues", "EmailQueue", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Mellatec.Data.Notify.SqlClient.EmailQueue), "EmailAttachment", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.Notify.SqlClient.EmailAttachment))]
[assembly: System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("PELVORA_DevelopeModel", "FK_EmailTemplateDetails_EmailTemplates", "EmailTemplate", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Mellatec.Data.Notify.SqlClient.EmailTemplate), "EmailTemplateDetail", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.Notify.SqlClient.EmailTemplateDetail))]

namespace Mellatec.Data.Notify.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    #region 实体

        /// <summary>
        /// 出邮件队列
        /// </summary>
        [EdmEntityTypeAttribute(NamespaceName="PELVORA_DevelopeModel", Name="EmailQueue")]
        [Serializable()]
        [DataContractAttribute(IsReference=true)]
        public partial class EmailQueue : EntityObject
        {
            #region 工厂方法
            
            /// <summary>
            /// 创建 EmailQueue 对象
            /// </summary>
            /// <param name="emailId">邮件ID</param>
            /// <param name="accountId">发送帐号ID</param>
            /// <param name="to">To</param>
            /// <param name="sentOn">发送时间</param>
            /// <param name="subject">邮件主题</param>
            /// <param name="body">邮件HTML正文</param>
            /// <param name="status">邮件发送状态</param>
            /// <param name="createdById">创建人ID</param>
            /// <param name="createdOn">创建时间</param>
            /// <param name="createdByName">创建人姓名</param>
            /// <param name="modifiedById">修改人ID</param>
            /// <param name="modifiedOn">最后修改时间</param>
            /// <param name="modifiedByName">修改人姓名</param>
            /// <param name="deletionStateCode">是否已删除</param>
            /// <param name="uniqueId">主键</param>
            public static EmailQueue CreateEmailQueue(global::System.Int64 emailId, global::System.Int64 accountId, global::System.String to, global::System.DateTime sentOn, global::System.String subject, global::System.String body, global::System.Int64 status, global::System.Int64 createdById, global::System.DateTime createdOn, global::System.String createdByName, global::System.Int64 modifiedById, global::System.DateTime modifiedOn, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
            {
                // The factory assigns every non-nullable property through its setter, so each null
                // check and change hook runs once. Cc and Bcc stay null. Any string argument
                // passed as null throws before the object is returned.
                EmailQueue emailQueue = new EmailQueue();
                // The object is new, so each setter starts from default field values. With emailId
                // 0 the key guard sees no change, the hooks and change reports are skipped, and
                // EmailId stays at its default 0. Any other value goes through the full setter
                // body.
                emailQueue.EmailId = emailId;
                // Only the AccountId scalar is written. No EmailAccount is looked up or attached,
                // so the EmailAccount navigation property of the returned message stays null until
                // a caller loads or assigns it.
                emailQueue.AccountId = accountId;
                // To, Subject, Body, CreatedByName and ModifiedByName are stored exactly as
                // passed. The setters do not trim, split or parse them, and they reject only null,
                // so an empty recipient string gets through here.
                emailQueue.To = to;
                // A send time has to be supplied when the message is created. The value is stored
                // as given and is not compared with CreatedOn or with the current time.
                emailQueue.SentOn = sentOn;
                // An empty subject is accepted, because the required-string check looks only for
                // null.
                emailQueue.Subject = subject;
                // The body text passes the same null check as Subject. Its content and length are
                // not inspected, so any markup in it is kept byte for byte.
                emailQueue.Body = body;
                // The status number goes in unchanged. The factory supplies no default and checks
                // no range.
                emailQueue.Status = status;
                // All six audit values come from the caller. Nothing here derives ModifiedOn or
                // ModifiedById from the creator fields, or the other way round.
                emailQueue.CreatedById = createdById;
                emailQueue.CreatedOn = createdOn;
                emailQueue.CreatedByName = createdByName;
                emailQueue.ModifiedById = modifiedById;
                emailQueue.ModifiedOn = modifiedOn;
                emailQueue.ModifiedByName = modifiedByName;
                // A new message starts with whatever deletion byte the caller passes. The class
                // has no built-in default for it.
                emailQueue.DeletionStateCode = deletionStateCode;
                // UniqueId is assigned like any other column. The entity key is EmailId, not this
                // Guid, whatever its summary says.
                emailQueue.UniqueId = uniqueId;
                // The returned message is not yet tracked by any context. The ReportProperty calls
                // made during construction have no state entry to update until a caller adds the
                // object.
                return emailQueue;
            }

            #endregion

            #region 基本属性
            /// <summary>
            /// 邮件ID
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int64 EmailId
            {
                // EmailId is the entity key. The context identifies tracked queue rows by this
                // value.
                get
                {
                    // Returns the backing field as last assigned or materialized. The getter never
                    // reads from the store.
                    return _EmailId;
                }
                set
                {
                    // Worked case: with _EmailId at 5, assigning 5 skips the whole body, including
                    // both hooks and both reports. Assigning 6 enters the body.
                    if (_EmailId != value)
                    {
                        // The partial hook runs before change tracking is told, so a hook that
                        // throws aborts the assignment with the entity still unmodified.
                        OnEmailIdChanging(value);
                        // The tracker must see this call before the field is overwritten, so that
                        // it can keep the old value as the original. Moving it below the
                        // assignment would record the new value as the original.
                        ReportPropertyChanging("EmailId");
                        // Assigning the current key value again is a no-op because of the guard
                        // above. Changing the key of an entity the context already tracks makes
                        // ReportPropertyChanging throw, so only a real change reaches these calls.
                        _EmailId = StructuralObject.SetValidValue(value, "EmailId");
                        // Raises PropertyChanged and tells the tracker that the new value is now
                        // in place. It closes the pair opened by ReportPropertyChanging above.
                        ReportPropertyChanged("EmailId");
                        // Runs last, when both the field and the tracker already hold the new key.
                        OnEmailIdChanged();
                    }
                }
            }
            /// <summary>
            /// The field starts at 0 on a new instance. The setter guard compares against it before
            /// anything else runs.
            /// </summary>
            private global::System.Int64 _EmailId;
            /// <summary>
            /// If no other part of this partial class gives this hook a body, the C# language
            /// removes the call and the evaluation of its argument. The hook then costs nothing.
            /// </summary>
            partial void OnEmailIdChanging(global::System.Int64 value);
            partial void OnEmailIdChanged();

            /// <summary>
            /// 发送帐号ID
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int64 AccountId
            {
                // Reading AccountId never touches the relationship manager, so the id is available
                // even when the account object was never loaded.
                get
                {
                    return _AccountId;
                }
                set
                {
                    // Non-key setters report a change even when the new value equals the old one.
                    // Extra assignments can therefore mark the entity Modified without any real
                    // difference.
                    OnAccountIdChanging(value);
                    ReportPropertyChanging("AccountId");
                    // For a long, SetValidValue returns the value unchanged. Any Int64 is
                    // accepted, including 0 and negative numbers.
                    _AccountId = StructuralObject.SetValidValue(value, "AccountId");
                    ReportPropertyChanged("AccountId");
                    OnAccountIdChanged();
                }
            }
            private global::System.Int64 _AccountId;
            /// <summary>
            /// Receives the incoming id while _AccountId still holds the old one. An implementation
            /// can therefore compare the two, or throw to refuse the change before the tracker
            /// hears of it.
            /// </summary>
            partial void OnAccountIdChanging(global::System.Int64 value);
            partial void OnAccountIdChanged();

            /// <summary>
            /// To
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String To
            {
                get
                {
                    // Returns the recipient string exactly as stored. It is not reformatted on the
                    // way out.
                    return _To;
                }
                set
                {
                    // The hook sees the raw argument, including null, before SetValidValue has a
                    // chance to reject it.
                    OnToChanging(value);
                    ReportPropertyChanging("To");
                    // Passing false to SetValidValue rejects null with a ConstraintException, so
                    // every queued message needs a To value. An empty string passes the check.
                    _To = StructuralObject.SetValidValue(value, false, "To");
                    // If SetValidValue throws, this line and OnToChanged are skipped, even though
                    // ReportPropertyChanging has already run for To.
                    ReportPropertyChanged("To");
                    OnToChanged();
                }
            }
            /// <summary>
            /// One string holds the whole To value. If it lists several recipients, this class does
            /// not split or validate them.
            /// </summary>
            private global::System.String _To;
            partial void OnToChanging(global::System.String value);
            partial void OnToChanged();

            /// <summary>
            /// Cc
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String Cc
            {
                get
                {
                    // Returns null on any message built by the factory until a Cc value is
                    // assigned.
                    return _Cc;
                }
                set
                {
                    OnCcChanging(value);
                    ReportPropertyChanging("Cc");
                    // Passing true here lets Cc be null, which matches IsNullable=true. The
                    // factory never sets it, so a new message has no Cc until one is assigned.
                    _Cc = StructuralObject.SetValidValue(value, true, "Cc");
                    // Setting Cc to null is reported like any other value, so clearing it on a
                    // tracked message marks the message as modified.
                    ReportPropertyChanged("Cc");
                    OnCcChanged();
                }
            }
            private global::System.String _Cc;
            partial void OnCcChanging(global::System.String value);
            partial void OnCcChanged();

            /// <summary>
            /// Bcc
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String Bcc
            {
                get
                {
                    // A null result means no Bcc was given. Readers should check for null before
                    // treating it as text.
                    return _Bcc;
                }
                set
                {
                    OnBccChanging(value);
                    // Clearing Bcc still goes through ReportPropertyChanging and
                    // ReportPropertyChanged, so the tracker records the removal as a change.
                    ReportPropertyChanging("Bcc");
                    // Bcc accepts null for the same reason as Cc and is also left unset by the
                    // factory.
                    _Bcc = StructuralObject.SetValidValue(value, true, "Bcc");
                    ReportPropertyChanged("Bcc");
                    OnBccChanged();
                }
            }
            private global::System.String _Bcc;
            partial void OnBccChanging(global::System.String value);
            partial void OnBccChanged();
    
            /// <summary>
            /// 发送时间
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.DateTime SentOn
            {
                get
                {
                    // Returns the stored DateTime as given. This class does no time-zone or Kind
                    // conversion on read or write.
                    return _SentOn;
                }
                set
                {
                    OnSentOnChanging(value);
                    ReportPropertyChanging("SentOn");
                    // SentOn is non-nullable, so the factory requires a value even for a message
                    // that is still only queued.
                    _SentOn = StructuralObject.SetValidValue(value, "SentOn");
                    ReportPropertyChanged("SentOn");
                    OnSentOnChanged();
                }
            }
            /// <summary>
            /// The field has no initializer. An instance made with new, and never given a SentOn,
            /// holds DateTime.MinValue, the default for DateTime.
            /// </summary>
            private global::System.DateTime _SentOn;
            partial void OnSentOnChanging(global::System.DateTime value);
            partial void OnSentOnChanged();
    
            /// <summary>
            /// 邮件主题
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String Subject
            {
                get
                {
                    return _Subject;
                }
                set
                {
                    OnSubjectChanging(value);
                    ReportPropertyChanging("Subject");
                    // The false argument makes Subject required. Assigning null throws
                    // ConstraintException naming "Subject", and the previous subject stays in the
                    // field.
                    _Subject = StructuralObject.SetValidValue(value, false, "Subject");
                    ReportPropertyChanged("Subject");
                    OnSubjectChanged();
                }
            }
            private global::System.String _Subject;
            partial void OnSubjectChanging(global::System.String value);
            partial void OnSubjectChanged();
    
            /// <summary>
            /// 邮件HTML正文
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String Body
            {
                get
                {
                    return _Body;
                }
                set
                {
                    OnBodyChanging(value);
                    ReportPropertyChanging("Body");
                    // Same required-string rule as Subject. The setter sets no length limit on the
                    // body.
                    _Body = StructuralObject.SetValidValue(value, false, "Body");
                    ReportPropertyChanged("Body");
                    OnBodyChanged();
                }
            }
            private global::System.String _Body;
            partial void OnBodyChanging(global::System.String value);
            partial void OnBodyChanged();
    
            /// <summary>
            /// 邮件发送状态
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int64 Status
            {
                get
                {
                    // Returns the raw status number. Any meaning of particular values lies outside
                    // this class.
                    return _Status;
                }
                set
                {
                    // The Changing hook receives the proposed status before it is stored. An
                    // implementation is the only place in this class where a transition between
                    // values could be checked.
                    OnStatusChanging(value);
                    ReportPropertyChanging("Status");
                    // Status is stored as a raw Int64. The setter accepts any value, and nothing
                    // here restricts the range.
                    _Status = StructuralObject.SetValidValue(value, "Status");
                    ReportPropertyChanged("Status");
                    OnStatusChanged();
                }
            }
            private global::System.Int64 _Status;
            partial void OnStatusChanging(global::System.Int64 value);
            partial void OnStatusChanged();
    
            /// <summary>
            /// 创建人ID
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
                    // SetValidValue returns the long unchanged, so any creator id is stored,
                    // including 0.
                    _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                    ReportPropertyChanged("CreatedById");
                    OnCreatedByIdChanged();
                }
            }
            private global::System.Int64 _CreatedById;
            partial void OnCreatedByIdChanging(global::System.Int64 value);
            partial void OnCreatedByIdChanged();
    
            /// <summary>
            /// 创建时间
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.DateTime CreatedOn
            {
                get
                {
                    // Returns the creation time exactly as the caller or the store supplied it.
                    return _CreatedOn;
                }
                set
                {
                    OnCreatedOnChanging(value);
                    ReportPropertyChanging("CreatedOn");
                    // The audit columns are plain required values. The setters do not fill in
                    // times or user ids, so callers must set CreatedOn and ModifiedOn themselves.
                    _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                    ReportPropertyChanged("CreatedOn");
                    OnCreatedOnChanged();
                }
            }
            private global::System.DateTime _CreatedOn;
            partial void OnCreatedOnChanging(global::System.DateTime value);
            partial void OnCreatedOnChanged();
    
            /// <summary>
            /// 创建人姓名
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String CreatedByName
            {
                get
                {
                    // Returns the creator name. It is never null once the setter or the factory
                    // has run, because null is refused there.
                    return _CreatedByName;
                }
                set
                {
                    OnCreatedByNameChanging(value);
                    ReportPropertyChanging("CreatedByName");
                    // A null creator name throws a ConstraintException. An empty string is
                    // accepted.
                    _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                    ReportPropertyChanged("CreatedByName");
                    OnCreatedByNameChanged();
                }
            }
            private global::System.String _CreatedByName;
            partial void OnCreatedByNameChanging(global::System.String value);
            partial void OnCreatedByNameChanged();
    
            /// <summary>
            /// 修改人ID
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
                    // ModifiedById is not updated when other properties change. Callers who want
                    // it current must assign it together with their edit.
                    _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                    ReportPropertyChanged("ModifiedById");
                    OnModifiedByIdChanged();
                }
            }
            private global::System.Int64 _ModifiedById;
            partial void OnModifiedByIdChanging(global::System.Int64 value);
            partial void OnModifiedByIdChanged();
    
            /// <summary>
            /// 最后修改时间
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
                    // No rule here keeps ModifiedOn at or after CreatedOn. Any such ordering
                    // depends on callers.
                    _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                    ReportPropertyChanged("ModifiedOn");
                    OnModifiedOnChanged();
                }
            }
            private global::System.DateTime _ModifiedOn;
            partial void OnModifiedOnChanging(global::System.DateTime value);
            partial void OnModifiedOnChanged();
    
            /// <summary>
            /// 修改人姓名
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String ModifiedByName
            {
                get
                {
                    // Returns the modifier name as stored. It is not looked up from ModifiedById.
                    return _ModifiedByName;
                }
                set
                {
                    OnModifiedByNameChanging(value);
                    ReportPropertyChanging("ModifiedByName");
                    // A null modifier name throws a ConstraintException, the same rule as for
                    // CreatedByName.
                    _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                    ReportPropertyChanged("ModifiedByName");
                    OnModifiedByNameChanged();
                }
            }
            private global::System.String _ModifiedByName;
            partial void OnModifiedByNameChanging(global::System.String value);
            partial void OnModifiedByNameChanged();
    
            /// <summary>
            /// 是否已删除
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Byte DeletionStateCode
            {
                get
                {
                    // Returns the raw flag byte. The class offers no helper that turns it into a
                    // yes or no answer.
                    return _DeletionStateCode;
                }
                set
                {
                    OnDeletionStateCodeChanging(value);
                    ReportPropertyChanging("DeletionStateCode");
                    // A byte flag rather than a physical delete. Rows flagged here stay in the
                    // table and remain reachable through queries and navigation properties unless
                    // callers filter on it.
                    _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                    ReportPropertyChanged("DeletionStateCode");
                    OnDeletionStateCodeChanged();
                }
            }
            /// <summary>
            /// The field is a byte rather than a bool, so it can hold values other than 0 and 1.
            /// Nothing in the setter restricts it.
            /// </summary>
            private global::System.Byte _DeletionStateCode;
            partial void OnDeletionStateCodeChanging(global::System.Byte value);
            partial void OnDeletionStateCodeChanged();
    
            /// <summary>
            /// 主键
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Guid UniqueId
            {
                // This value is not part of the entity key (EntityKeyProperty=false), so its
                // setter has no equality guard and reports a change on every assignment.
                get
                {
                    // Returns the stored Guid. The class never generates one, so every value comes
                    // from the factory argument, a caller, or the store.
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
            /// <summary>
            /// Starts as the default Guid on an instance made with new. The factory always
            /// overwrites it with its uniqueId argument.
            /// </summary>
            private global::System.Guid _UniqueId;
            partial void OnUniqueIdChanging(global::System.Guid value);
            partial void OnUniqueIdChanged();

            #endregion

            #region 导航属性
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("PELVORA_DevelopeModel", "FK_EmailQueues_EmailAccounts", "EmailAccount")]
            public EmailAccount EmailAccount
            {
                // Each access asks the relationship manager by relationship name and role name.
                // Both strings must match the assembly-level EdmRelationshipAttribute exactly, or
                // the lookup fails.
                get
                {
                    // Reads the related account only if it has already been loaded or attached.
                    // Value is null when the reference has not been loaded through
                    // EmailAccountReference.Load or an Include, even when AccountId is set.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailAccount>("PELVORA_DevelopeModel.FK_EmailQueues_EmailAccounts", "EmailAccount").Value;
                }
                // Assigning null through Value removes the relationship. Assigning an account
                // changes the association that is tracked, not the AccountId scalar.
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailAccount>("PELVORA_DevelopeModel.FK_EmailQueues_EmailAccounts", "EmailAccount").Value = value;
                }
            }
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<EmailAccount> EmailAccountReference
            {
                // Exposes the EntityReference object itself. Callers use it to load the account
                // explicitly, to check IsLoaded, or to read the related EntityKey without loading
                // the account.
                get
                {
                    // This is the same reference whose Value the EmailAccount property reads and
                    // writes, so a change made through either one is seen by both.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailAccount>("PELVORA_DevelopeModel.FK_EmailQueues_EmailAccounts", "EmailAccount");
                }
                set
                {
                    // The null check lets a serializer pass null here without effect.
                    // InitializeRelatedReference is only reached with a real reference, and it
                    // cannot replace one the manager already holds for a tracked entity.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EmailAccount>("PELVORA_DevelopeModel.FK_EmailQueues_EmailAccounts", "EmailAccount", value);
                    }
                }
            }
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("PELVORA_DevelopeModel", "FK_EmailAttachment_EmailQueues", "EmailAttachment")]
            public EntityCollection<EmailAttachment> EmailAttachments
            {
                // Adding an EmailAttachment to this collection fixes up that attachment's
                // reference to point back at this message. The association end for the message is
                // declared One in the assembly attribute.
                get
                {
                    // The collection is created on first access and is empty until loaded. An
                    // empty result does not prove the message has no attachments in the store.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EmailAttachment>("PELVORA_DevelopeModel.FK_EmailAttachment_EmailQueues", "EmailAttachment");
                }
                set
                {
                    // A null collection from deserialization is ignored. A non-null one is
                    // attached as this entity's attachment collection.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EmailAttachment>("PELVORA_DevelopeModel.FK_EmailAttachment_EmailQueues", "EmailAttachment", value);
                    }
                }
            }
            #endregion

        }

        /// <summary>
        /// 邮件模板
        /// </summary>
        [EdmEntityTypeAttribute(NamespaceName="PELVORA_DevelopeModel", Name="EmailTemplate")]
        [Serializable()]
        [DataContractAttribute(IsReference=true)]
        public partial class EmailTemplate : EntityObject
        {
            #region 工厂方法
            
            /// <summary>
            /// 创建 EmailTemplate 对象
            /// </summary>
            /// <param name="templateId">邮件模板ID</param>
            /// <param name="templateName">邮件模板名称</param>
            /// <param name="createdById">创建人ID</param>
            /// <param name="createdOn">创建时间</param>
            /// <param name="createdByName">创建人姓名</param>
            /// <param name="modifiedById">修改人ID</param>
            /// <param name="modifiedOn">最后修改时间</param>
            /// <param name="modifiedByName">修改人姓名</param>
            /// <param name="deletionStateCode">是否已删除</param>
            /// <param name="uniqueId">主键</param>
            public static EmailTemplate CreateEmailTemplate(global::System.Int64 templateId, global::System.String templateName, global::System.Int64 createdById, global::System.DateTime createdOn, global::System.String createdByName, global::System.Int64 modifiedById, global::System.DateTime modifiedOn, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
            {
                // Only TemplateId and the audit columns are required. ImagePath stays null, and
                // the per-language content lives in separate EmailTemplateDetail rows.
                EmailTemplate emailTemplate = new EmailTemplate();
                // The template key uses the same equality guard, so templateId 0 leaves the key at
                // its default without calling the key hooks.
                emailTemplate.TemplateId = templateId;
                // A null template name throws at this point, before any audit field has been set
                // on the object being built.
                emailTemplate.TemplateName = templateName;
                emailTemplate.CreatedById = createdById;
                emailTemplate.CreatedOn = createdOn;
                emailTemplate.CreatedByName = createdByName;
                emailTemplate.ModifiedById = modifiedById;
                emailTemplate.ModifiedOn = modifiedOn;
                emailTemplate.ModifiedByName = modifiedByName;
                // The deletion flag of a new template comes only from the caller. No default is
                // applied.
                emailTemplate.DeletionStateCode = deletionStateCode;
                emailTemplate.UniqueId = uniqueId;
                // No EmailTemplateDetail rows are created here. The returned template's
                // EmailTemplateDetails collection starts empty.
                return emailTemplate;
            }

            #endregion

            #region 基本属性
            /// <summary>
            /// 邮件模板ID
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int64 TemplateId
            {
                // TemplateId is the key of the template. EmailTemplateDetail rows refer to it
                // through their own TemplateId.
                get
                {
                    // Returns the key value. Detail rows that belong to this template carry the
                    // same number in their TemplateId.
                    return _TemplateId;
                }
                set
                {
                    // Same guard as EmailId: re-setting an unchanged key is skipped, while
                    // changing the key of a tracked template throws.
                    if (_TemplateId != value)
                    {
                        // The key hooks sit inside the guard, so they run only when the key
                        // actually changes. This differs from the non-key setters, whose hooks run
                        // on every assignment.
                        OnTemplateIdChanging(value);
                        ReportPropertyChanging("TemplateId");
                        // SetValidValue returns the long unchanged. Only the guard and the tracker
                        // decide whether a key change is allowed.
                        _TemplateId = StructuralObject.SetValidValue(value, "TemplateId");
                        ReportPropertyChanged("TemplateId");
                        OnTemplateIdChanged();
                    }
                }
            }
            /// <summary>
            /// Starts at 0 on a new instance. The setter's guard compares incoming values against
            /// this field.
            /// </summary>
            private global::System.Int64 _TemplateId;
            partial void OnTemplateIdChanging(global::System.Int64 value);
            partial void OnTemplateIdChanged();

            /// <summary>
            /// 邮件模板名称
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String TemplateName
            {
                get
                {
                    // Returns the template name. It is never null once assigned through the
                    // setter.
                    return _TemplateName;
                }
                set
                {
                    OnTemplateNameChanging(value);
                    ReportPropertyChanging("TemplateName");
                    // A null template name throws a ConstraintException.
                    _TemplateName = StructuralObject.SetValidValue(value, false, "TemplateName");
                    ReportPropertyChanged("TemplateName");
                    // Runs only after the name passed the null check and the tracker was told of
                    // the change.
                    OnTemplateNameChanged();
                }
            }
            private global::System.String _TemplateName;
            partial void OnTemplateNameChanging(global::System.String value);
            partial void OnTemplateNameChanged();

            /// <summary>
            /// 图片Path
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public global::System.String ImagePath
            {
                get
                {
                    // Returns null when no image path was assigned. This includes every template
                    // made by the factory.
                    return _ImagePath;
                }
                set
                {
                    OnImagePathChanging(value);
                    ReportPropertyChanging("ImagePath");
                    // ImagePath is optional and may be null.
                    _ImagePath = StructuralObject.SetValidValue(value, true, "ImagePath");
                    // Clearing ImagePath to null is reported as a change, so the tracker records
                    // the removal.
                    ReportPropertyChanged("ImagePath");
                    OnImagePathChanged();
                }
            }
            private global::System.String _ImagePath;
            partial void OnImagePathChanging(global::System.String value);
            partial void OnImagePathChanged();

            /// <summary>
            /// 创建人ID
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
                    // The template's audit ids pass through unchanged, like those of EmailQueue.
                    // None is filled in automatically.
                    _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                    ReportPropertyChanged("CreatedById");
                    OnCreatedByIdChanged();
                }
            }
            private global::System.Int64 _CreatedById;
            partial void OnCreatedByIdChanging(global::System.Int64 value);
            partial void OnCreatedByIdChanged();
    
            /// <summary>
            /// 创建时间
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
                    OnCreatedOnChanging(value);
                    ReportPropertyChanging("CreatedOn");
                    // The creation time is stored as given, with no check against ModifiedOn.
                    _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                    ReportPropertyChanged("CreatedOn");
                    OnCreatedOnChanged();
                }
            }
            private global::System.DateTime _CreatedOn;
            partial void OnCreatedOnChanging(global::System.DateTime value);
            partial void OnCreatedOnChanged();
    
            /// <summary>
            /// 创建人姓名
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
                    // Null is refused here as in the other name fields, so a template always
                    // carries a creator name string, even if it is empty.
                    _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                    ReportPropertyChanged("CreatedByName");
                    OnCreatedByNameChanged();
                }
            }
            private global::System.String _CreatedByName;
            partial void OnCreatedByNameChanging(global::System.String value);
            partial void OnCreatedByNameChanged();
    
            /// <summary>
            /// 修改人ID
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
                    // Assign ModifiedById together with other edits if it should reflect the last
                    // editor. The class does not link the two.
                    _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                    ReportPropertyChanged("ModifiedById");
                    OnModifiedByIdChanged();
                }
            }
            private global::System.Int64 _ModifiedById;
            partial void OnModifiedByIdChanging(global::System.Int64 value);
            partial void OnModifiedByIdChanged();
    
            /// <summary>
            /// 最后修改时间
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
                    // ModifiedOn is not refreshed when other template properties change. Callers
                    // set it themselves.
                    _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                    ReportPropertyChanged("ModifiedOn");
                    OnModifiedOnChanged();
                }
            }
            private global::System.DateTime _ModifiedOn;
            partial void OnModifiedOnChanging(global::System.DateTime value);
            partial void OnModifiedOnChanged();
    
            /// <summary>
            /// 修改人姓名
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
                    // A null modifier name throws ConstraintException. The previous name stays in
                    // the field.
                    _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                    ReportPropertyChanged("ModifiedByName");
                    OnModifiedByNameChanged();
                }
            }
            private global::System.String _ModifiedByName;
            partial void OnModifiedByNameChanging(global::System.String value);
            partial void OnModifiedByNameChanged();
    
            /// <summary>
            /// 是否已删除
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
                    // Flagging a template leaves its EmailTemplateDetails untouched. Each detail
                    // has its own DeletionStateCode, which must be set separately.
                    _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                    ReportPropertyChanged("DeletionStateCode");
                    OnDeletionStateCodeChanged();
                }
            }
            private global::System.Byte _DeletionStateCode;
            partial void OnDeletionStateCodeChanging(global::System.Byte value);
            partial void OnDeletionStateCodeChanged();
    
            /// <summary>
            /// 主键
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
                    // The template's Guid is stored unchanged. The class does not check it for
                    // uniqueness.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
            private global::System.Guid _UniqueId;
            partial void OnUniqueIdChanging(global::System.Guid value);
            partial void OnUniqueIdChanged();

            #endregion

            #region 导航属性
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("PELVORA_DevelopeModel", "FK_EmailTemplateDetails_EmailTemplates", "EmailTemplateDetail")]
            public EntityCollection<EmailTemplateDetail> EmailTemplateDetails
            {
                // Nothing in this class keeps WebsiteId and Language pairs unique within this
                // collection. Picking one version out of it is left to the callers' own filtering.
                get
                {
                    // Each detail holds one version of the template for one WebsiteId and
                    // Language. This collection shows only the details already loaded into the
                    // context.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EmailTemplateDetail>("PELVORA_DevelopeModel.FK_EmailTemplateDetails_EmailTemplates", "EmailTemplateDetail");
                }
                set
                {
                    // A null collection is skipped, so deserialization cannot clear the loaded
                    // details through this setter.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EmailTemplateDetail>("PELVORA_DevelopeModel.FK_EmailTemplateDetails_EmailTemplates", "EmailTemplateDetail", value);
                    }
                }
            }
            #endregion

        }

            /// <summary>
            /// 邮件模板详细信息
            /// </summary>
        [EdmEntityTypeAttribute(NamespaceName="PELVORA_DevelopeModel", Name="EmailTemplateDetail")]
        [Serializable()]
        [DataContractAttribute(IsReference=true)]
        public partial class EmailTemplateDetail : EntityObject
        {
            #region 工厂方法
            
            /// <summary>
            /// 创建 EmailTemplateDetail 对象
            /// </summary>
            /// <param name="detailId">邮件模板详细ID</param>
            /// <param name="websiteId">站点ID</param>
            /// <param name="templateId">邮件模板ID</param>
            /// <param name="language">语言</param>
            /// <param name="title">主题</param>
            /// <param name="body">HTML正文</param>
            /// <param name="createdById">创建人ID</param>
            /// <param name="createdOn">创建时间</param>
            /// <param name="createdByName">创建人姓名</param>
            /// <param name="modifiedById">修改人ID</param>
            /// <param name="modifiedOn">修改时间</param>
            /// <param name="modifiedByName">修改人姓名</param>
            /// <param name="deletionStateCode">是否已删除</param>
            /// <param name="uniqueId">主键</param>
            public static EmailTemplateDetail CreateEmailTemplateDetail(global::System.Int64 detailId, global::System.Int32 websiteId, global::System.Int64 templateId, global::System.String language, global::System.String title, global::System.String body, global::System.Int64 createdById, global::System.DateTime createdOn, global::System.String createdByName, global::System.Int64 modifiedById, global::System.DateTime modifiedOn, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
            {
                // The factory requires WebsiteId, TemplateId, Language, Title and Body.
                // EmailAccountId is nullable and left unset, so a new detail names no sending
                // account until one is assigned.
                EmailTemplateDetail emailTemplateDetail = new EmailTemplateDetail();
                // DetailId uses the key guard, so passing 0 leaves the key at its default without
                // running its hooks or change reports.
                emailTemplateDetail.DetailId = detailId;
                // The site id is an int parameter. It is stored unchanged, and the factory does
                // not check that the site exists.
                emailTemplateDetail.WebsiteId = websiteId;
                // TemplateId is set as a plain scalar. It does not load or attach the parent
                // EmailTemplate, so EmailTemplate stays null until the relationship is loaded or
                // assigned.
                emailTemplateDetail.TemplateId = templateId;
                // The language string is stored as given, with no case or format normalization.
                // Lookups by Language only match if callers use one spelling.
                emailTemplateDetail.Language = language;
                // Title and Body are both required strings. A null in either throws, and the
                // half-filled object is never returned to the caller.
                emailTemplateDetail.Title = title;
                emailTemplateDetail.Body = body;
                emailTemplateDetail.CreatedById = createdById;
                emailTemplateDetail.CreatedOn = createdOn;
                emailTemplateDetail.CreatedByName = createdByName;
                emailTemplateDetail.ModifiedById = modifiedById;
                emailTemplateDetail.ModifiedOn = modifiedOn;
                emailTemplateDetail.ModifiedByName = modifiedByName;
                emailTemplateDetail.DeletionStateCode = deletionStateCode;
                emailTemplateDetail.UniqueId = uniqueId;
                // The returned detail is not tracked, and it is not in any template's
                // EmailTemplateDetails collection until a caller adds it there or attaches it.
                return emailTemplateDetail;
            }

            #endregion

            #region 基本属性
            /// <summary>
            /// 邮件模板详细ID
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int64 DetailId
            {
                // DetailId is the key of a template version.
                get
                {
                    // Returns the detail key as last assigned or materialized.
                    return _DetailId;
                }
                set
                {
                    // Same guard as EmailId: re-setting an unchanged key is skipped, while
                    // changing the key of a tracked detail throws.
                    if (_DetailId != value)
                    {
                        // The hooks run only on a real key change, because they are inside the
                        // guard.
                        OnDetailIdChanging(value);
                        ReportPropertyChanging("DetailId");
                        _DetailId = StructuralObject.SetValidValue(value, "DetailId");
                        ReportPropertyChanged("DetailId");
                        OnDetailIdChanged();
                    }
                }
            }
            /// <summary>
            /// Starts at 0 on a new instance. The setter's guard compares against it.
            /// </summary>
            private global::System.Int64 _DetailId;
            partial void OnDetailIdChanging(global::System.Int64 value);
            partial void OnDetailIdChanged();
    
            /// <summary>
            /// 站点ID
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int32 WebsiteId
            {
                get
                {
                    // Returns the site id as an int.
                    return _WebsiteId;
                }
                set
                {
                    // WebsiteId is Int32, unlike the Int64 ids elsewhere, so a caller holding a
                    // long must convert it explicitly.
                    OnWebsiteIdChanging(value);
                    ReportPropertyChanging("WebsiteId");
                    // SetValidValue returns the int unchanged. Any Int32, including 0 and negative
                    // values, is accepted.
                    _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                    ReportPropertyChanged("WebsiteId");
                    OnWebsiteIdChanged();
                }
            }
            /// <summary>
            /// Backing field for the site id. It starts at 0 until the factory or a caller assigns
            /// it.
            /// </summary>
            private global::System.Int32 _WebsiteId;
            partial void OnWebsiteIdChanging(global::System.Int32 value);
            partial void OnWebsiteIdChanged();
    
            /// <summary>
            /// 邮件模板ID
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.Int64 TemplateId
            {
                get
                {
                    // Returns the stored parent id even while the EmailTemplate navigation
                    // property is null because the parent was never loaded.
                    return _TemplateId;
                }
                set
                {
                    // This TemplateId is not a key here, so its setter has no equality guard.
                    // Every assignment reports a change, even one that repeats the current id.
                    OnTemplateIdChanging(value);
                    ReportPropertyChanging("TemplateId");
                    _TemplateId = StructuralObject.SetValidValue(value, "TemplateId");
                    ReportPropertyChanged("TemplateId");
                    OnTemplateIdChanged();
                }
            }
            /// <summary>
            /// Each detail must point to a template. This column is non-nullable and backs the
            /// FK_EmailTemplateDetails_EmailTemplates association.
            /// </summary>
            private global::System.Int64 _TemplateId;
            /// <summary>
            /// Receives the proposed parent id before the field changes. An implementation could
            /// refuse the move by throwing.
            /// </summary>
            partial void OnTemplateIdChanging(global::System.Int64 value);
            partial void OnTemplateIdChanged();
    
            /// <summary>
            /// 语言
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String Language
            {
                get
                {
                    // Returns the language string as stored. It is not reformatted.
                    return _Language;
                }
                set
                {
                    // The hook sees the raw argument, including null, before the required check
                    // rejects it.
                    OnLanguageChanging(value);
                    ReportPropertyChanging("Language");
                    // Language is required. A null value throws a ConstraintException, and the
                    // setter does not check the language format.
                    _Language = StructuralObject.SetValidValue(value, false, "Language");
                    ReportPropertyChanged("Language");
                    OnLanguageChanged();
                }
            }
            private global::System.String _Language;
            partial void OnLanguageChanging(global::System.String value);
            partial void OnLanguageChanged();
    
            /// <summary>
            /// 主题
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String Title
            {
                get
                {
                    // Returns the subject line of this version as stored.
                    return _Title;
                }
                set
                {
                    // A null title passed here reaches the Changing hook and
                    // ReportPropertyChanging before SetValidValue throws.
                    OnTitleChanging(value);
                    ReportPropertyChanging("Title");
                    // Title is the subject line of this version and cannot be null.
                    _Title = StructuralObject.SetValidValue(value, false, "Title");
                    ReportPropertyChanged("Title");
                    OnTitleChanged();
                }
            }
            private global::System.String _Title;
            partial void OnTitleChanging(global::System.String value);
            partial void OnTitleChanged();
    
            /// <summary>
            /// HTML正文
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
            [DataMemberAttribute()]
            public global::System.String Body
            {
                get
                {
                    // Returns this version's body text unchanged.
                    return _Body;
                }
                set
                {
                    // The body is replaced as a whole on each assignment. No merging with the old
                    // text takes place.
                    OnBodyChanging(value);
                    ReportPropertyChanging("Body");
                    // Body holds the HTML body of this version and cannot be null.
                    _Body = StructuralObject.SetValidValue(value, false, "Body");
                    ReportPropertyChanged("Body");
                    OnBodyChanged();
                }
            }
            private global::System.String _Body;
            partial void OnBodyChanging(global::System.String value);
            partial void OnBodyChanged();
    
            /// <summary>
            /// 创建人ID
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
                    // The detail's creator id is stored unchanged, with no check against the
                    // parent template's creator.
                    _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                    ReportPropertyChanged("CreatedById");
                    OnCreatedByIdChanged();
                }
            }
            private global::System.Int64 _CreatedById;
            partial void OnCreatedByIdChanging(global::System.Int64 value);
            partial void OnCreatedByIdChanged();
    
            /// <summary>
            /// 创建时间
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
                    OnCreatedOnChanging(value);
                    ReportPropertyChanging("CreatedOn");
                    // The creation time of a detail is independent of the template's CreatedOn.
                    // Nothing links the two.
                    _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                    ReportPropertyChanged("CreatedOn");
                    OnCreatedOnChanged();
                }
            }
            private global::System.DateTime _CreatedOn;
            partial void OnCreatedOnChanging(global::System.DateTime value);
            partial void OnCreatedOnChanged();
    
            /// <summary>
            /// 创建人姓名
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
                    // A null creator name throws ConstraintException and leaves the previous value
                    // in place.
                    _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                    ReportPropertyChanged("CreatedByName");
                    OnCreatedByNameChanged();
                }
            }
            private global::System.String _CreatedByName;
            partial void OnCreatedByNameChanging(global::System.String value);
            partial void OnCreatedByNameChanged();
    
            /// <summary>
            /// 修改人ID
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
                    // ModifiedById is not updated when Title, Body or other fields change. Callers
                    // assign it alongside their edit.
                    _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                    ReportPropertyChanged("ModifiedById");
                    OnModifiedByIdChanged();
                }
            }
            private global::System.Int64 _ModifiedById;
            partial void OnModifiedByIdChanging(global::System.Int64 value);
            partial void OnModifiedByIdChanged();
    
            /// <summary>
            /// 修改时间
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
                    // No rule keeps ModifiedOn at or after CreatedOn for a detail.
                    _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                    ReportPropertyChanged("ModifiedOn");
                    OnModifiedOnChanged();
                }
            }
            private global::System.DateTime _ModifiedOn;
            partial void OnModifiedOnChanging(global::System.DateTime value);
            partial void OnModifiedOnChanged();
    
            /// <summary>
            /// 修改人姓名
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
                    // Null is refused, so a detail always holds a modifier name string once set.
                    _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                    ReportPropertyChanged("ModifiedByName");
                    OnModifiedByNameChanged();
                }
            }
            private global::System.String _ModifiedByName;
            partial void OnModifiedByNameChanging(global::System.String value);
            partial void OnModifiedByNameChanged();
    
            /// <summary>
            /// 是否已删除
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
                    // Marking a detail as deleted changes only this row. The parent template's
                    // flag is not read or written here.
                    _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                    ReportPropertyChanged("DeletionStateCode");
                    OnDeletionStateCodeChanged();
                }
            }
            private global::System.Byte _DeletionStateCode;
            partial void OnDeletionStateCodeChanging(global::System.Byte value);
            partial void OnDeletionStateCodeChanged();
    
            /// <summary>
            /// 主键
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
                    // The detail's Guid is stored as given. The class does not generate or check
                    // it.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
            private global::System.Guid _UniqueId;
            partial void OnUniqueIdChanging(global::System.Guid value);
            partial void OnUniqueIdChanged();
    
            /// <summary>
            /// 邮件发送账户ID
            /// </summary>
            [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
            [DataMemberAttribute()]
            public Nullable<global::System.Int64> EmailAccountId
            {
                get
                {
                    // Returns null when no sending account is named. Callers should check HasValue
                    // before reading Value.
                    return _EmailAccountId;
                }
                set
                {
                    // The Changing hook can receive null, because the column is nullable.
                    OnEmailAccountIdChanging(value);
                    ReportPropertyChanging("EmailAccountId");
                    // The nullable overload keeps null as null, so a detail can exist without a
                    // sending account.
                    _EmailAccountId = StructuralObject.SetValidValue(value, "EmailAccountId");
                    ReportPropertyChanged("EmailAccountId");
                    OnEmailAccountIdChanged();
                }
            }
            /// <summary>
            /// No relationship attribute in this file covers EmailAccountId. It is read and written
            /// only as a number, and no EmailAccount object can be reached from a detail through
            /// it.
            /// </summary>
            private Nullable<global::System.Int64> _EmailAccountId;
            partial void OnEmailAccountIdChanging(Nullable<global::System.Int64> value);
            partial void OnEmailAccountIdChanged();

            #endregion

            #region 导航属性
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [XmlIgnoreAttribute()]
            [SoapIgnoreAttribute()]
            [DataMemberAttribute()]
            [EdmRelationshipNavigationPropertyAttribute("PELVORA_DevelopeModel", "FK_EmailTemplateDetails_EmailTemplates", "EmailTemplate")]
            public EmailTemplate EmailTemplate
            {
                // The lookup names the EmailTemplate role of
                // FK_EmailTemplateDetails_EmailTemplates, which is the One end in the assembly
                // attribute. The result is therefore a single template or null.
                get
                {
                    // Returns the parent template only once it is loaded or attached. Otherwise
                    // this is null even when TemplateId holds a value.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailTemplate>("PELVORA_DevelopeModel.FK_EmailTemplateDetails_EmailTemplates", "EmailTemplate").Value;
                }
                // Assigning here changes the tracked association, and assigning null detaches the
                // detail from its template. The TemplateId scalar is not written by this setter.
                set
                {
                    ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailTemplate>("PELVORA_DevelopeModel.FK_EmailTemplateDetails_EmailTemplates", "EmailTemplate").Value = value;
                }
            }
            /// <summary>
            /// No Metadata Documentation available.
            /// </summary>
            [BrowsableAttribute(false)]
            [DataMemberAttribute()]
            public EntityReference<EmailTemplate> EmailTemplateReference
            {
                // Callers use this reference to load the parent template explicitly, check
                // IsLoaded, or read its EntityKey without materializing the template.
                get
                {
                    // This is the same reference object whose Value the EmailTemplate property
                    // uses, so both views stay in step.
                    return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailTemplate>("PELVORA_DevelopeModel.FK_EmailTemplateDetails_EmailTemplates", "EmailTemplate");
                }
                set
                {
                    // Ignores null, as EmailAccountReference does, so a deserialized empty
                    // reference leaves the existing one untouched.
                    if ((value != null))
                    {
                        ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EmailTemplate>("PELVORA_DevelopeModel.FK_EmailTemplateDetails_EmailTemplates", "EmailTemplate", value);
                    }
                }
            }
            #endregion

        }

    #endregion

}
