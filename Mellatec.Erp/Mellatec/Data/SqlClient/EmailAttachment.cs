/*
 * Maps one email attachment row onto an Entity Framework EntityObject: its key, title, size, path
 * and the id of its email. Each scalar setter wraps the store in ReportPropertyChanging and
 * ReportPropertyChanged, so the change tracker and property-change listeners see every edit, and
 * string setters refuse null through SetValidValue. The owning email is reached through the
 * FK_EmailAttachment_EmailQueues relationship, which EmailQueue navigates from its side as
 * EmailAttachments.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write each object once and refer back to
    /// it, so the attachment-to-queue-to-attachments cycle does not recurse.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="EmailAttachment")]
    public class EmailAttachment : EntityObject
    {
        /// <summary>
        /// Routes each required value through its setter, so the same checks run; a null title or
        /// filePath throws ConstraintException before anything is returned. The new object is not
        /// attached to any context, and its EmailQueue stays null.
        /// </summary>
        public static EmailAttachment CreateEmailAttachment(long attachmentId, string title, int fileSize, string filePath, long emailId)
        {
            EmailAttachment emailAttachment = new EmailAttachment();
            emailAttachment.AttachmentId = attachmentId;
            emailAttachment.Title = title;
            emailAttachment.FileSize = fileSize;
            emailAttachment.FilePath = filePath;
            emailAttachment.EmailId = emailId;
            return emailAttachment;
        }
        private long _AttachmentId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long AttachmentId
        {
            get
            {
                return _AttachmentId;
            }
            set
            {
                // Only a differing key is reported, so assigning the current key again raises no
                // notifications; a new key is handed to the change tracker, which may refuse a key
                // edit on an attached entity.
                if (_AttachmentId != value)
                {
                    this.ReportPropertyChanging("AttachmentId");
                    _AttachmentId = StructuralObject.SetValidValue(value, "AttachmentId");
                    this.ReportPropertyChanged("AttachmentId");
                }
            }
        }
        private string _Title;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                this.ReportPropertyChanging("Title");
                // The false argument makes SetValidValue throw ConstraintException on null; _Title
                // then keeps its old value and ReportPropertyChanged is not raised.
                _Title = StructuralObject.SetValidValue(value, false, "Title");
                this.ReportPropertyChanged("Title");
            }
        }
        private int _FileSize;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int FileSize
        {
            get
            {
                return _FileSize;
            }
            set
            {
                this.ReportPropertyChanging("FileSize");
                // An int caps the value at 2,147,483,647, and the setter passes any value through,
                // negative ones included.
                _FileSize = StructuralObject.SetValidValue(value, "FileSize");
                this.ReportPropertyChanged("FileSize");
            }
        }
        private string _FilePath;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string FilePath
        {
            get
            {
                return _FilePath;
            }
            set
            {
                this.ReportPropertyChanging("FilePath");
                _FilePath = StructuralObject.SetValidValue(value, false, "FilePath");
                this.ReportPropertyChanged("FilePath");
            }
        }
        private long _EmailId;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long EmailId
        {
            get
            {
                return _EmailId;
            }
            set
            {
                this.ReportPropertyChanging("EmailId");
                _EmailId = StructuralObject.SetValidValue(value, "EmailId");
                this.ReportPropertyChanged("EmailId");
            }
        }
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_EmailAttachment_EmailQueues", "EmailQueue")]
        public EmailQueue EmailQueue
        {
            get
            {
                // Reads the Value of the relationship's EntityReference; it is null until the
                // owner is assigned, fixed up by the context or loaded through
                // EmailQueueReference.Load.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailQueue>("PelbeRex_DevelopeModel.FK_EmailAttachment_EmailQueues", "EmailQueue").Value;
            }
            // Both this property and EmailQueue.EmailAttachments name the same relationship, so
            // assigning an owner here also shows up in that queue's collection.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailQueue>("PelbeRex_DevelopeModel.FK_EmailAttachment_EmailQueues", "EmailQueue").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<EmailQueue> EmailQueueReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<EmailQueue>("PelbeRex_DevelopeModel.FK_EmailAttachment_EmailQueues", "EmailQueue");
            }
            set
            {
                // A null assignment is ignored, and the existing reference stays.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<EmailQueue>("PelbeRex_DevelopeModel.FK_EmailAttachment_EmailQueues", "EmailQueue", value);
                }
            }
        }
    }
}
