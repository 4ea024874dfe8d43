/*
 * Maps one queued email row onto an Entity Framework EntityObject: an account id, recipients,
 * subject, body, a numeric status, audit fields for creation and last change, a deletion code and
 * a Guid. Each scalar setter passes the value through StructuralObject.SetValidValue between
 * ReportPropertyChanging and ReportPropertyChanged, so the change tracker and listeners learn of
 * every edit and required strings refuse null. Two relationships hang off it: a single
 * EmailAccount via FK_EmailQueues_EmailAccounts, and a collection of EmailAttachment objects via
 * FK_EmailAttachment_EmailQueues, the same association that EmailAttachment.EmailQueue navigates
 * from the other end.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Reference-preserving serialization lets the queue and its attachments, which point back at
    /// it, serialize without endless recursion.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="EmailQueue")]
    public class EmailQueue : EntityObject
    {
        /// <summary>
        /// Takes every property the model marks non-nullable, in declaration order, and routes each
        /// through its setter; Cc and Bcc are not parameters and stay null. A null to, subject,
        /// body, createdByName or modifiedByName throws ConstraintException partway through, after
        /// the earlier properties were set on an object that is never returned. The caller supplies
        /// uniqueId and all timestamps; nothing here generates them.
        /// </summary>
        public static EmailQueue CreateEmailQueue(long emailId, long accountId, string to, global::System.DateTime sentOn, string subject, string body, long status, long createdById, global::System.DateTime createdOn, string createdByName, long modifiedById, global::System.DateTime modifiedOn, string modifiedByName, byte deletionStateCode, global::System.Guid uniqueId)
        {
            EmailQueue emailQueue = new EmailQueue();
            emailQueue.EmailId = emailId;
            emailQueue.AccountId = accountId;
            emailQueue.To = to;
            emailQueue.SentOn = sentOn;
            emailQueue.Subject = subject;
            emailQueue.Body = body;
            emailQueue.Status = status;
            emailQueue.CreatedById = createdById;
            emailQueue.CreatedOn = createdOn;
            emailQueue.CreatedByName = createdByName;
            emailQueue.ModifiedById = modifiedById;
            emailQueue.ModifiedOn = modifiedOn;
            emailQueue.ModifiedByName = modifiedByName;
            emailQueue.DeletionStateCode = deletionStateCode;
            emailQueue.UniqueId = uniqueId;
            return emailQueue;
        }
        private long _EmailId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long EmailId
        {
            get
            {
                return _EmailId;
            }
            set
            {
                // Only a differing key is reported, so reassigning the same key raises no change;
                // a new key on a tracked entity goes to the change tracker, which may reject it.
                if (_EmailId != value)
                {
                    this.ReportPropertyChanging("EmailId");
                    _EmailId = StructuralObject.SetValidValue(value, "EmailId");
                    this.ReportPropertyChanged("EmailId");
                }
            }
        }
        private long _AccountId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long AccountId
        {
            get
            {
                return _AccountId;
            }
            set
            {
                // Non-key setters report a change on every call, even when the value is unchanged.
                this.ReportPropertyChanging("AccountId");
                _AccountId = StructuralObject.SetValidValue(value, "AccountId");
                this.ReportPropertyChanged("AccountId");
            }
        }
        private string _To;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string To
        {
            get
            {
                return _To;
            }
            set
            {
                this.ReportPropertyChanging("To");
                // The false argument makes SetValidValue throw ConstraintException on null and
                // leaves _To as it was; an empty string passes.
                _To = StructuralObject.SetValidValue(value, false, "To");
                this.ReportPropertyChanged("To");
            }
        }
        private string _Cc;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Cc
        {
            get
            {
                return _Cc;
            }
            set
            {
                this.ReportPropertyChanging("Cc");
                // Cc and Bcc pass true, so null is stored as is; they are the only nullable
                // scalars of this entity.
                _Cc = StructuralObject.SetValidValue(value, true, "Cc");
                this.ReportPropertyChanged("Cc");
            }
        }
        private string _Bcc;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Bcc
        {
            get
            {
                return _Bcc;
            }
            set
            {
                this.ReportPropertyChanging("Bcc");
                _Bcc = StructuralObject.SetValidValue(value, true, "Bcc");
                this.ReportPropertyChanged("Bcc");
            }
        }
        private global::System.DateTime _SentOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SentOn
        {
            get
            {
                return _SentOn;
            }
            set
            {
                this.ReportPropertyChanging("SentOn");
                // SentOn is a non-nullable DateTime, so an instance not built by the factory holds
                // DateTime.MinValue until assigned; the setter does no range check of its own.
                _SentOn = StructuralObject.SetValidValue(value, "SentOn");
                this.ReportPropertyChanged("SentOn");
            }
        }
        private string _Subject;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                this.ReportPropertyChanging("Subject");
                _Subject = StructuralObject.SetValidValue(value, false, "Subject");
                this.ReportPropertyChanged("Subject");
            }
        }
        private string _Body;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Body
        {
            get
            {
                return _Body;
            }
            set
            {
                this.ReportPropertyChanging("Body");
                // Body has no length check here; only null is refused.
                _Body = StructuralObject.SetValidValue(value, false, "Body");
                this.ReportPropertyChanged("Body");
            }
        }
        private long _Status;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long Status
        {
            get
            {
                return _Status;
            }
            set
            {
                this.ReportPropertyChanging("Status");
                // Status is a plain long, and the class gives no meaning to its values and accepts
                // any of them.
                _Status = StructuralObject.SetValidValue(value, "Status");
                this.ReportPropertyChanged("Status");
            }
        }
        private long _CreatedById;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                this.ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.DateTime _CreatedOn;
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
                this.ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private string _CreatedByName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                this.ReportPropertyChanging("CreatedByName");
                // CreatedByName is stored alongside CreatedById rather than looked up, so nothing
                // here keeps the two in step; a null name throws ConstraintException.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        private long _ModifiedById;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                // No setter in this class touches ModifiedById, ModifiedOn or ModifiedByName, so
                // they change only when assigned directly.
                this.ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.DateTime _ModifiedOn;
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
                this.ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private string _ModifiedByName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        private byte _DeletionStateCode;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                // A byte, so values run from 0 to 255, and the setter accepts any of them.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Guid _UniqueId;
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
                this.ReportPropertyChanging("UniqueId");
                // UniqueId is not the entity key, so unlike EmailId every assignment is reported,
                // even on a tracked entity; the class never generates a value.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_EmailQueues_EmailAccounts", "EmailAccount")]
        public EmailAccount EmailAccount
        {
            get
            {
                // Returns the related account, or null when it has not been set, fixed up by the
                // context or loaded through EmailAccountReference.Load.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailAccount>("PelbeRex_DevelopeModel.FK_EmailQueues_EmailAccounts", "EmailAccount").Value;
            }
            // AccountId is a separate scalar field; this setter does not write it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailAccount>("PelbeRex_DevelopeModel.FK_EmailQueues_EmailAccounts", "EmailAccount").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EmailAccount> EmailAccountReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailAccount>("PelbeRex_DevelopeModel.FK_EmailQueues_EmailAccounts", "EmailAccount");
            }
            set
            {
                // Null is ignored and the existing reference stays; a non-null EntityReference is
                // bound to this entity's relationship manager as the account end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EmailAccount>("PelbeRex_DevelopeModel.FK_EmailQueues_EmailAccounts", "EmailAccount", value);
                }
            }
        }
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_EmailAttachment_EmailQueues", "EmailAttachment")]
        public EntityCollection<EmailAttachment> EmailAttachments
        {
            get
            {
                // Returns the live EntityCollection for the attachment end. Adding an
                // EmailAttachment to it also sets that attachment's EmailQueue, and the collection
                // holds only attachments already in the context until Load is called.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EmailAttachment>("PelbeRex_DevelopeModel.FK_EmailAttachment_EmailQueues", "EmailAttachment");
            }
            set
            {
                // A null assignment is ignored, so assigning null does not clear the collection;
                // removals go through the collection itself.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EmailAttachment>("PelbeRex_DevelopeModel.FK_EmailAttachment_EmailQueues", "EmailAttachment", value);
                }
            }
        }
    }
}
