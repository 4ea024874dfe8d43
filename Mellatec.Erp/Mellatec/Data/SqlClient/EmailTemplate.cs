/*
 * Maps one template row into the Entity Framework object model so a context can track, save and
 * serialise it. The factory builds a new instance and fills it through the public setters, so it
 * gets the same null checks and change reports as any later edit. Each setter wraps its field
 * write in a ReportPropertyChanging and ReportPropertyChanged pair, which lets an attached context
 * mark the property as modified. Only the key setter first checks for equality.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Entity row for a reusable message template with the same audit fields as EmailQueue. No
    /// navigation properties are mapped, so nothing here links it to queue entries.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="EmailTemplate")]
    public class EmailTemplate : EntityObject
    {
        /// <summary>
        /// Every column of this entity is non-nullable, so the factory demands all of them,
        /// ImagePath included.
        /// </summary>
        public static EmailTemplate CreateEmailTemplate(long templateId, string templateName, string imagePath, long createdById, global::System.DateTime createdOn, string createdByName, long modifiedById, global::System.DateTime modifiedOn, string modifiedByName, byte deletionStateCode, global::System.Guid uniqueId, int templateType)
        {
            // A new instance starts with default fields (0, null, default DateTime, Guid.Empty)
            // and belongs to no context until a caller adds or attaches it.
            EmailTemplate emailTemplate = new EmailTemplate();
            // A fresh instance already holds 0, so passing templateId 0 stops at the equality test
            // in TemplateId and reports nothing, while an id such as 42 goes through the full
            // report path.
            emailTemplate.TemplateId = templateId;
            // Assigning through setters means a null templateName, imagePath, createdByName or
            // modifiedByName throws from that setter, and the exception leaves the factory before
            // any object is returned.
            emailTemplate.TemplateName = templateName;
            emailTemplate.ImagePath = imagePath;
            emailTemplate.CreatedById = createdById;
            emailTemplate.CreatedOn = createdOn;
            emailTemplate.CreatedByName = createdByName;
            emailTemplate.ModifiedById = modifiedById;
            emailTemplate.ModifiedOn = modifiedOn;
            emailTemplate.ModifiedByName = modifiedByName;
            emailTemplate.DeletionStateCode = deletionStateCode;
            emailTemplate.UniqueId = uniqueId;
            // Each setter touches only its own field, so the order of these assignments does not
            // change the result.
            emailTemplate.TemplateType = templateType;
            return emailTemplate;
        }
        /// <summary>
        /// Private backing field, written only inside the TemplateId setter, so every real key
        /// change passes through the change reports.
        /// </summary>
        private long _TemplateId;
        /// <summary>
        /// EntityKeyProperty=true makes TemplateId the entity key, so one context cannot track two
        /// templates with the same id at once.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long TemplateId
        {
            get
            {
                return _TemplateId;
            }
            set
            {
                // The key setter skips equal values, so writing back the same id on a tracked
                // template is harmless, while changing it is not.
                if (_TemplateId != value)
                {
                    // Changing is reported before the write and Changed after it, so the pair
                    // brackets the write; the context records the change from these calls, and
                    // dropping either one would hide the edit from a later save.
                    this.ReportPropertyChanging("TemplateId");
                    _TemplateId = StructuralObject.SetValidValue(value, "TemplateId");
                    this.ReportPropertyChanged("TemplateId");
                }
            }
        }
        private string _TemplateName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string TemplateName
        {
            get
            {
                return _TemplateName;
            }
            set
            {
                // Unlike TemplateId, no equality test guards this pair, so writing the current
                // name again still counts as an edit.
                this.ReportPropertyChanging("TemplateName");
                // With false, a null name throws here before _TemplateName changes, but
                // ReportPropertyChanging has already been called by then.
                _TemplateName = StructuralObject.SetValidValue(value, false, "TemplateName");
                this.ReportPropertyChanged("TemplateName");
            }
        }
        private string _ImagePath;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ImagePath
        {
            get
            {
                return _ImagePath;
            }
            set
            {
                this.ReportPropertyChanging("ImagePath");
                // ImagePath is non-nullable even for templates without an image. An empty string
                // passes, but null makes SetValidValue throw.
                _ImagePath = StructuralObject.SetValidValue(value, false, "ImagePath");
                this.ReportPropertyChanged("ImagePath");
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
                // The creator id is a bare long with no navigation or lookup behind it, so 0 or
                // any unknown id is accepted.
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
                // The DateTime is stored exactly as given, and this setter does no time-zone or
                // kind conversion.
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
                // The id and display name of the creator are stored separately and are not checked
                // against each other.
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
                this.ReportPropertyChanging("ModifiedById");
                // No setter in this class touches the Modified fields when another property
                // changes, so callers must set ModifiedById, ModifiedOn and ModifiedByName
                // themselves when they save edits.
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
                // As with CreatedOn, a template built with new and never given this value keeps
                // default(DateTime), which still passes the non-nullable check.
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
                // Null is rejected here just as it is for CreatedByName, so an unknown editor
                // needs at least an empty string.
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
                // A byte column, so the value is limited to 0..255.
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
                // An unassigned Guid stays Guid.Empty, because the entity never generates one
                // itself.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private int _TemplateType;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TemplateType
        {
            get
            {
                return _TemplateType;
            }
            set
            {
                // Only the factory forces a TemplateType, so a template created with new and never
                // assigned one keeps 0.
                this.ReportPropertyChanging("TemplateType");
                // Stored as an int; its meaning is decided by code outside this entity.
                _TemplateType = StructuralObject.SetValidValue(value, "TemplateType");
                this.ReportPropertyChanged("TemplateType");
            }
        }
    }
}
