/*
 * Maps e-mail related tables onto Entity Framework ObjectContext types. One context class exposes
 * seven entity sets, and three entity classes, Email, EmailAccount and EmailAttachment, hold the
 * scalar columns and relationships of their rows. A caller constructs the context, then reads or
 * queries through the ObjectSet properties, which are created lazily and cached. New entities go
 * in through those sets or the AddTo methods and are written by the base SaveChanges. Each entity
 * setter wraps its assignment in ReportPropertyChanging and ReportPropertyChanged, so the
 * context's change tracker knows which columns to write. Relationship properties go through the
 * RelationshipManager, so related rows belong to whichever context the entity is attached to.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Mellatec.Data.Notify.SqlClient
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class Mellatec_NotifyEntities : ObjectContext
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new Mellatec_NotifyEntities object using the connection string found in the 'Mellatec_NotifyEntities' section of the application configuration file.
        /// </summary>
        public Mellatec_NotifyEntities() : base("name=Mellatec_NotifyEntities", "Mellatec_NotifyEntities")
        {
            // With lazy loading on, a navigation property such as EmailAccount.EmailQueues or
            // EmailAttachment.EmailQueue queries the database the first time it is read, as long
            // as the entity is attached to a live context. With it off, those properties return an
            // empty collection or null until Load is called explicitly.
            this.ContextOptions.LazyLoadingEnabled = true;
            // Called last, after lazy loading is set, so any implementation of the hook sees a
            // fully configured context. If no part of the partial class supplies a body, the
            // language drops this call and construction does nothing extra.
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new Mellatec_NotifyEntities object.
        /// </summary>
        public Mellatec_NotifyEntities(string connectionString) : base(connectionString, "Mellatec_NotifyEntities")
        {
            // Same setup as the parameterless constructor, but the caller supplies either a full
            // entity connection string or a "name=" reference. The second base argument fixes the
            // default container name, and the entity set names used below resolve against that
            // container.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new Mellatec_NotifyEntities object.
        /// </summary>
        public Mellatec_NotifyEntities(EntityConnection connection) : base(connection, "Mellatec_NotifyEntities")
        {
            // Here the caller hands in an existing EntityConnection, and the context uses it
            // instead of building one from configuration. Lazy loading and the creation hook are
            // applied exactly as in the other two constructors.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        #endregion
        #region Partial Methods
        
        /// <summary>
        /// Extension point for other parts of this partial class; each of the three constructors
        /// calls it once, as its final step. It takes no arguments and returns void, as a partial
        /// method that may be left without a body must.
        /// </summary>
        partial void OnContextCreated();
        #endregion
        #region ObjectSet Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EmailAccount> EmailAccounts
        {
            get
            {
                // Created on first access and cached in the field for the lifetime of this
                // context. Every later read returns the same ObjectSet instance, so queries built
                // from it share this context's tracking.
                if ((_EmailAccounts == null))
                {
                    // The string must match an entity set name in the container. A mismatch
                    // surfaces as an exception at this first access, not when the context is
                    // constructed.
                    _EmailAccounts = base.CreateObjectSet<EmailAccount>("EmailAccounts");
                }
                return _EmailAccounts;
            }
        }
        /// <summary>
        /// Stays null until EmailAccounts is first read; there is no other assignment to it.
        /// </summary>
        private ObjectSet<EmailAccount> _EmailAccounts;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EmailAttachment> EmailAttachments
        {
            get
            {
                // Same lazy create-and-cache pattern as EmailAccounts: the first read builds the
                // set, later reads reuse it.
                if ((_EmailAttachments == null))
                {
                    // This set name is also passed by AddToEmailAttachments, and the two strings
                    // have to stay identical for both routes to reach the same set.
                    _EmailAttachments = base.CreateObjectSet<EmailAttachment>("EmailAttachments");
                }
                return _EmailAttachments;
            }
        }
        private ObjectSet<EmailAttachment> _EmailAttachments;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EmailQueue> EmailQueues
        {
            get
            {
                // Built on first read and then cached, like the other set properties.
                if ((_EmailQueues == null))
                {
                    // EmailQueue entities are also reachable through EmailAccount.EmailQueues and
                    // EmailAttachment.EmailQueue. Within one context, tracked queries through any
                    // of these routes return the same object for a given key.
                    _EmailQueues = base.CreateObjectSet<EmailQueue>("EmailQueues");
                }
                return _EmailQueues;
            }
        }
        private ObjectSet<EmailQueue> _EmailQueues;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Email> Emails
        {
            get
            {
                // Lazily built on first access, then reused for the life of the context.
                if ((_Emails == null))
                {
                    // The Email type's key is its UniqueId Guid, so entities in this set are
                    // identified by that value rather than by a numeric id.
                    _Emails = base.CreateObjectSet<Email>("Emails");
                }
                return _Emails;
            }
        }
        private ObjectSet<Email> _Emails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EmailTemplateDetail> EmailTemplateDetails
        {
            get
            {
                if ((_EmailTemplateDetails == null))
                {
                    // Same lazy create-and-cache pattern; the name must match
                    // AddToEmailTemplateDetails and the container.
                    _EmailTemplateDetails = base.CreateObjectSet<EmailTemplateDetail>("EmailTemplateDetails");
                }
                return _EmailTemplateDetails;
            }
        }
        private ObjectSet<EmailTemplateDetail> _EmailTemplateDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EmailTemplate> EmailTemplates
        {
            get
            {
                if ((_EmailTemplates == null))
                {
                    // Created once per context on first read; later reads return this cached set.
                    _EmailTemplates = base.CreateObjectSet<EmailTemplate>("EmailTemplates");
                }
                return _EmailTemplates;
            }
        }
        private ObjectSet<EmailTemplate> _EmailTemplates;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<WebsiteEmailSetting> WebsiteEmailSettings
        {
            get
            {
                if ((_WebsiteEmailSettings == null))
                {
                    // The set name here must match the one AddToWebsiteEmailSettings passes to
                    // AddObject.
                    _WebsiteEmailSettings = base.CreateObjectSet<WebsiteEmailSetting>("WebsiteEmailSettings");
                }
                return _WebsiteEmailSettings;
            }
        }
        private ObjectSet<WebsiteEmailSetting> _WebsiteEmailSettings;
        #endregion
        #region AddTo Methods
        
        /// <summary>
        /// Deprecated Method for adding a new object to the EmailAccounts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEmailAccounts(EmailAccount emailAccount)
        {
            // Puts the object into the EmailAccounts set in the Added state; nothing reaches the
            // database until SaveChanges runs on this context. An entity already tracked by a
            // different context cannot be added here, and the base call throws.
            base.AddObject("EmailAccounts", emailAccount);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EmailAttachments EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEmailAttachments(EmailAttachment emailAttachment)
        {
            // Equivalent to EmailAttachments.AddObject: the attachment becomes Added and is
            // inserted at the next SaveChanges.
            base.AddObject("EmailAttachments", emailAttachment);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EmailQueues EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEmailQueues(EmailQueue emailQueue)
        {
            // Marks the queue entity as Added in this context. An insert is issued only when
            // SaveChanges is called.
            base.AddObject("EmailQueues", emailQueue);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Emails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEmails(Email email)
        {
            // Adds an Email in the Added state; its UniqueId should already be set, since the key
            // is a Guid the caller supplies.
            base.AddObject("Emails", email);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EmailTemplateDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEmailTemplateDetails(EmailTemplateDetail emailTemplateDetail)
        {
            // Routes to the EmailTemplateDetails set by name; the string must agree with the set
            // property above.
            base.AddObject("EmailTemplateDetails", emailTemplateDetail);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EmailTemplates EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEmailTemplates(EmailTemplate emailTemplate)
        {
            // Tracks the template as Added until SaveChanges inserts it.
            base.AddObject("EmailTemplates", emailTemplate);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the WebsiteEmailSettings EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWebsiteEmailSettings(WebsiteEmailSetting websiteEmailSetting)
        {
            // Same pattern as the other AddTo methods, keyed by the WebsiteEmailSettings set name.
            base.AddObject("WebsiteEmailSettings", websiteEmailSetting);
        }
        #endregion
    }

    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    /// <KeyProperties>
    /// UniqueId
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="PELVORA_DevelopeModel", Name="Email")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Email : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Email object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        public static Email CreateEmail(global::System.Guid uniqueId, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode)
        {
            // Builds an Email with only the columns the model marks non-nullable; SendFrom,
            // SendTo, Subject and Content stay null. Every assignment goes through a property
            // setter, so a null createdByName or modifiedByName throws here rather than at save
            // time.
            Email email = new Email();
            email.UniqueId = uniqueId;
            email.CreatedOn = createdOn;
            email.CreatedById = createdById;
            email.CreatedByName = createdByName;
            email.ModifiedOn = modifiedOn;
            email.ModifiedById = modifiedById;
            email.ModifiedByName = modifiedByName;
            email.DeletionStateCode = deletionStateCode;
            // The returned entity is detached. It has to be added through Emails.AddObject or
            // AddToEmails before SaveChanges will insert it.
            return email;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // Assigning the current value is a no-op, so no change notification fires.
                // Changing the key of an entity that is tracked in any state other than Added
                // makes the change tracker throw, and this guard keeps equal assignments from ever
                // reaching that path.
                if (_UniqueId != value)
                {
                    ReportPropertyChanging("UniqueId");
                    // For a Guid this just returns the value; the name argument is only for error
                    // reporting.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                }
            }
        }
        private global::System.Guid _UniqueId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SendFrom
        {
            get
            {
                return _SendFrom;
            }
            set
            {
                ReportPropertyChanging("SendFrom");
                // The true argument allows null, so clearing the sender is accepted. Unlike the
                // key setter, assigning the same value again still raises both notifications.
                _SendFrom = StructuralObject.SetValidValue(value, true, "SendFrom");
                ReportPropertyChanged("SendFrom");
            }
        }
        private global::System.String _SendFrom;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SendTo
        {
            get
            {
                return _SendTo;
            }
            set
            {
                ReportPropertyChanging("SendTo");
                // Held as one string. The setter neither parses nor validates addresses, so
                // separators and recipient counts are kept exactly as given.
                _SendTo = StructuralObject.SetValidValue(value, true, "SendTo");
                ReportPropertyChanged("SendTo");
            }
        }
        private global::System.String _SendTo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                ReportPropertyChanging("Subject");
                // Nullable; an empty string and null are both stored as given.
                _Subject = StructuralObject.SetValidValue(value, true, "Subject");
                ReportPropertyChanged("Subject");
            }
        }
        private global::System.String _Subject;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Content
        {
            get
            {
                return _Content;
            }
            set
            {
                ReportPropertyChanging("Content");
                // No length check happens here. Any column limit applies only when SaveChanges
                // writes the row.
                _Content = StructuralObject.SetValidValue(value, true, "Content");
                ReportPropertyChanged("Content");
            }
        }
        private global::System.String _Content;
        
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
                ReportPropertyChanging("CreatedOn");
                // DateTime has no null form, so an Email built without the factory has CreatedOn
                // at DateTime.MinValue until this is set.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
        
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
                ReportPropertyChanging("CreatedById");
                // A plain Int64 column with no navigation property, so nothing here links it to
                // another entity.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;
        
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
                ReportPropertyChanging("CreatedByName");
                // The false argument rejects null: assigning null throws a ConstraintException
                // before the field changes, so CreatedByName keeps its old value.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
        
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
                ReportPropertyChanging("ModifiedOn");
                // No other setter updates ModifiedOn when a property changes; callers must set it
                // themselves.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
        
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
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Int64 _ModifiedById;
        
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
                ReportPropertyChanging("ModifiedByName");
                // Non-nullable like CreatedByName; a null value throws and leaves the field
                // unchanged.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
        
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
                ReportPropertyChanging("DeletionStateCode");
                // A byte, so it ranges from 0 to 255, and the setter accepts any of these values
                // without checking.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;
        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    /// <KeyProperties>
    /// AccountId
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="PELVORA_DevelopeModel", Name="EmailAccount")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EmailAccount : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new EmailAccount object.
        /// </summary>
        /// <param name="accountId">Initial value of the AccountId property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        /// <param name="email">Initial value of the Email property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="smtpHost">Initial value of the SmtpHost property.</param>
        /// <param name="smtpPort">Initial value of the SmtpPort property.</param>
        /// <param name="fromName">Initial value of the FromName property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="useSsl">Initial value of the UseSsl property.</param>
        /// <param name="todayCalledCount">Initial value of the TodayCalledCount property.</param>
        /// <param name="oneDayLimit">Initial value of the OneDayLimit property.</param>
        /// <param name="lastCalledOn">Initial value of the LastCalledOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static EmailAccount CreateEmailAccount(global::System.Int64 accountId, global::System.Int32 websiteId, global::System.String email, global::System.String password, global::System.String smtpHost, global::System.String smtpPort, global::System.String fromName, global::System.String userName, global::System.Int32 useSsl, global::System.Int32 todayCalledCount, global::System.Int32 oneDayLimit, global::System.DateTime lastCalledOn, global::System.Int64 createdById, global::System.DateTime createdOn, global::System.String createdByName, global::System.Int64 modifiedById, global::System.DateTime modifiedOn, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            // Sets every non-nullable column; Remark and WebsiteUniqueId are left null and can be
            // set afterwards. Any string argument passed as null throws from its setter before the
            // object is returned.
            EmailAccount emailAccount = new EmailAccount();
            emailAccount.AccountId = accountId;
            emailAccount.WebsiteId = websiteId;
            emailAccount.Email = email;
            emailAccount.Password = password;
            emailAccount.SmtpHost = smtpHost;
            emailAccount.SmtpPort = smtpPort;
            emailAccount.FromName = fromName;
            emailAccount.UserName = userName;
            emailAccount.UseSsl = useSsl;
            emailAccount.TodayCalledCount = todayCalledCount;
            emailAccount.OneDayLimit = oneDayLimit;
            emailAccount.LastCalledOn = lastCalledOn;
            emailAccount.CreatedById = createdById;
            emailAccount.CreatedOn = createdOn;
            emailAccount.CreatedByName = createdByName;
            emailAccount.ModifiedById = modifiedById;
            emailAccount.ModifiedOn = modifiedOn;
            emailAccount.ModifiedByName = modifiedByName;
            emailAccount.DeletionStateCode = deletionStateCode;
            // In this entity UniqueId is not the key; AccountId is. So UniqueId is assigned like
            // any other column, and its setter has no equality guard.
            emailAccount.UniqueId = uniqueId;
            return emailAccount;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 AccountId
        {
            get
            {
                return _AccountId;
            }
            set
            {
                // Key guard: only an actual change to AccountId reaches the change tracker, which
                // rejects key changes on tracked, non-Added entities.
                if (_AccountId != value)
                {
                    ReportPropertyChanging("AccountId");
                    _AccountId = StructuralObject.SetValidValue(value, "AccountId");
                    ReportPropertyChanged("AccountId");
                }
            }
        }
        private global::System.Int64 _AccountId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                // WebsiteId is an Int32 and WebsiteUniqueId is a nullable Guid. They are
                // independent columns, and no setter here keeps them in step.
                ReportPropertyChanging("WebsiteId");
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
            }
        }
        private global::System.Int32 _WebsiteId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                // Optional text; null is accepted because of the true argument.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                ReportPropertyChanging("Email");
                // Required: a null address throws a ConstraintException. The value is not
                // otherwise validated, so any non-null text is stored.
                _Email = StructuralObject.SetValidValue(value, false, "Email");
                ReportPropertyChanged("Email");
            }
        }
        private global::System.String _Email;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging("Password");
                // Stored exactly as assigned, with no transformation in the setter; null throws.
                _Password = StructuralObject.SetValidValue(value, false, "Password");
                ReportPropertyChanged("Password");
            }
        }
        private global::System.String _Password;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SmtpHost
        {
            get
            {
                return _SmtpHost;
            }
            set
            {
                ReportPropertyChanging("SmtpHost");
                // Non-nullable host name; the setter does not check its format.
                _SmtpHost = StructuralObject.SetValidValue(value, false, "SmtpHost");
                ReportPropertyChanged("SmtpHost");
            }
        }
        private global::System.String _SmtpHost;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SmtpPort
        {
            get
            {
                return _SmtpPort;
            }
            set
            {
                ReportPropertyChanging("SmtpPort");
                // Kept as a string, not a number, so the setter does not check that it is numeric.
                // For example, both "587" and "abc" are accepted here.
                _SmtpPort = StructuralObject.SetValidValue(value, false, "SmtpPort");
                ReportPropertyChanged("SmtpPort");
            }
        }
        private global::System.String _SmtpPort;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FromName
        {
            get
            {
                return _FromName;
            }
            set
            {
                ReportPropertyChanging("FromName");
                // Required display name; null throws, but an empty string passes.
                _FromName = StructuralObject.SetValidValue(value, false, "FromName");
                ReportPropertyChanged("FromName");
            }
        }
        private global::System.String _FromName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                // Required; it is a separate column from Email, and no setter copies one into the
                // other.
                _UserName = StructuralObject.SetValidValue(value, false, "UserName");
                ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UseSsl
        {
            get
            {
                return _UseSsl;
            }
            set
            {
                ReportPropertyChanging("UseSsl");
                // An Int32 rather than a bool, so any integer is accepted. This class gives no
                // meaning to particular values.
                _UseSsl = StructuralObject.SetValidValue(value, "UseSsl");
                ReportPropertyChanged("UseSsl");
            }
        }
        private global::System.Int32 _UseSsl;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TodayCalledCount
        {
            get
            {
                return _TodayCalledCount;
            }
            set
            {
                ReportPropertyChanging("TodayCalledCount");
                // A plain counter column: nothing in this class increments it, resets it or
                // compares it with OneDayLimit. For example, a count of 120 with a limit of 100 is
                // stored without complaint.
                _TodayCalledCount = StructuralObject.SetValidValue(value, "TodayCalledCount");
                ReportPropertyChanged("TodayCalledCount");
            }
        }
        private global::System.Int32 _TodayCalledCount;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OneDayLimit
        {
            get
            {
                return _OneDayLimit;
            }
            set
            {
                ReportPropertyChanging("OneDayLimit");
                // Accepts any Int32, including zero and negative values; no check against
                // TodayCalledCount happens here.
                _OneDayLimit = StructuralObject.SetValidValue(value, "OneDayLimit");
                ReportPropertyChanged("OneDayLimit");
            }
        }
        private global::System.Int32 _OneDayLimit;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime LastCalledOn
        {
            get
            {
                return _LastCalledOn;
            }
            set
            {
                ReportPropertyChanging("LastCalledOn");
                // Starts at DateTime.MinValue when the entity is built without the factory, and no
                // property in this class updates it.
                _LastCalledOn = StructuralObject.SetValidValue(value, "LastCalledOn");
                ReportPropertyChanged("LastCalledOn");
            }
        }
        private global::System.DateTime _LastCalledOn;
        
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
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;
        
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
                ReportPropertyChanging("CreatedOn");
                // CreatedOn appears here after CreatedById, unlike in Email, but the order of
                // properties has no effect on mapping.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
        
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
                ReportPropertyChanging("CreatedByName");
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
        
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
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Int64 _ModifiedById;
        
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
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
        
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
                ReportPropertyChanging("ModifiedByName");
                // Required; a null name throws before the field changes.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
        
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
                ReportPropertyChanging("DeletionStateCode");
                // Any byte from 0 to 255 is accepted without validation.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;
        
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
                ReportPropertyChanging("UniqueId");
                // No equality guard here, because UniqueId is not this entity's key; reassigning
                // the same Guid still raises notifications.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> WebsiteUniqueId
        {
            get
            {
                return _WebsiteUniqueId;
            }
            set
            {
                ReportPropertyChanging("WebsiteUniqueId");
                // A nullable Guid: assigning null clears it, and SetValidValue passes both null
                // and non-null values through unchanged.
                _WebsiteUniqueId = StructuralObject.SetValidValue(value, "WebsiteUniqueId");
                ReportPropertyChanged("WebsiteUniqueId");
            }
        }
        private Nullable<global::System.Guid> _WebsiteUniqueId;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PELVORA_DevelopeModel", "FK_EmailQueues_EmailAccounts", "EmailQueue")]
        public EntityCollection<EmailQueue> EmailQueues
        {
            get
            {
                // Returns the context-managed collection for the queue end of this account's
                // relationship. With lazy loading on and the account attached, it is filled from
                // the database on first use. Adding a queue to it relates the two entities so that
                // SaveChanges can persist the link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EmailQueue>("PELVORA_DevelopeModel.FK_EmailQueues_EmailAccounts", "EmailQueue");
            }
            set
            {
                // A null value is ignored, leaving the existing collection in place. A non-null
                // value goes to InitializeRelatedCollection, which sets up the collection when an
                // account is deserialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EmailQueue>("PELVORA_DevelopeModel.FK_EmailQueues_EmailAccounts", "EmailQueue", value);
                }
            }
        }
        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    /// <KeyProperties>
    /// AttachmentId
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="PELVORA_DevelopeModel", Name="EmailAttachment")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EmailAttachment : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new EmailAttachment object.
        /// </summary>
        /// <param name="attachmentId">Initial value of the AttachmentId property.</param>
        /// <param name="title">Initial value of the Title property.</param>
        /// <param name="fileSize">Initial value of the FileSize property.</param>
        /// <param name="filePath">Initial value of the FilePath property.</param>
        /// <param name="emailId">Initial value of the EmailId property.</param>
        public static EmailAttachment CreateEmailAttachment(global::System.Int64 attachmentId, global::System.String title, global::System.Int32 fileSize, global::System.String filePath, global::System.Int64 emailId)
        {
            // Sets all non-nullable scalars. The EmailQueue reference is left empty and can be set
            // through the navigation property after creation. title and filePath must not be null,
            // or their setters throw.
            EmailAttachment emailAttachment = new EmailAttachment();
            emailAttachment.AttachmentId = attachmentId;
            emailAttachment.Title = title;
            emailAttachment.FileSize = fileSize;
            emailAttachment.FilePath = filePath;
            // The factory assigns EmailId but does not touch the EmailQueue navigation reference.
            emailAttachment.EmailId = emailId;
            return emailAttachment;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 AttachmentId
        {
            get
            {
                return _AttachmentId;
            }
            set
            {
                // Only an actual change of AttachmentId reaches the tracker; re-assigning the same
                // id is silently skipped.
                if (_AttachmentId != value)
                {
                    ReportPropertyChanging("AttachmentId");
                    _AttachmentId = StructuralObject.SetValidValue(value, "AttachmentId");
                    ReportPropertyChanged("AttachmentId");
                }
            }
        }
        private global::System.Int64 _AttachmentId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                ReportPropertyChanging("Title");
                // Required; null throws a ConstraintException, while any non-null text is kept.
                _Title = StructuralObject.SetValidValue(value, false, "Title");
                ReportPropertyChanged("Title");
            }
        }
        private global::System.String _Title;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FileSize
        {
            get
            {
                return _FileSize;
            }
            set
            {
                ReportPropertyChanging("FileSize");
                // An Int32, so sizes above 2,147,483,647 cannot be stored. The setter also accepts
                // zero and negative values unchecked.
                _FileSize = StructuralObject.SetValidValue(value, "FileSize");
                ReportPropertyChanged("FileSize");
            }
        }
        private global::System.Int32 _FileSize;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FilePath
        {
            get
            {
                return _FilePath;
            }
            set
            {
                ReportPropertyChanging("FilePath");
                // Required path text; the setter does not check that a file exists at this path.
                _FilePath = StructuralObject.SetValidValue(value, false, "FilePath");
                ReportPropertyChanged("FilePath");
            }
        }
        private global::System.String _FilePath;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 EmailId
        {
            get
            {
                return _EmailId;
            }
            set
            {
                ReportPropertyChanging("EmailId");
                // A plain Int64 assignment with notifications; no lookup of a related row happens
                // here.
                _EmailId = StructuralObject.SetValidValue(value, "EmailId");
                ReportPropertyChanged("EmailId");
            }
        }
        private global::System.Int64 _EmailId;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PELVORA_DevelopeModel", "FK_EmailAttachment_EmailQueues", "EmailQueue")]
        public EmailQueue EmailQueue
        {
            get
            {
                // Reads through the EntityReference. With lazy loading on and the attachment
                // attached, the first read loads the related queue; if nothing is related, it
                // returns null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailQueue>("PELVORA_DevelopeModel.FK_EmailAttachment_EmailQueues", "EmailQueue").Value;
            }
            // Assigning Value changes the relationship inside the context, and assigning null
            // removes it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailQueue>("PELVORA_DevelopeModel.FK_EmailAttachment_EmailQueues", "EmailQueue").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EmailQueue> EmailQueueReference
        {
            get
            {
                // Exposes the EntityReference itself. Callers can then call Load, check IsLoaded
                // or read its EntityKey without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailQueue>("PELVORA_DevelopeModel.FK_EmailAttachment_EmailQueues", "EmailQueue");
            }
            set
            {
                // Null is ignored. A non-null reference is installed with
                // InitializeRelatedReference, which sets up the reference when an attachment is
                // deserialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EmailQueue>("PELVORA_DevelopeModel.FK_EmailAttachment_EmailQueues", "EmailQueue", value);
                }
            }
        }
        #endregion

    
    }
    
    #endregion

    
}
