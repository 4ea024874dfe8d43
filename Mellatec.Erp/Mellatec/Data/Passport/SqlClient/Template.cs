/*
 * Holds one row of the PassportModel entity Template, keyed by a long TemplateId that
 * Template2Applications and Template2Rights refer to. Its setters write fields directly between
 * the tracker's changing and changed notices, with no SetValidValue check and no partial hooks.
 */
namespace Mellatec.Data.Passport.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A role (template of rights) that users are given.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Template")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Template : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long TemplateId
        {
            get { return _TemplateId; }
            set
            {
                // Only the key compares first, so re-assigning the current TemplateId reports
                // nothing.
                if (_TemplateId != value)
                {
                    ReportPropertyChanging("TemplateId");
                    // Stored as given; unlike the factory-based entities, no validation runs
                    // before the field changes.
                    _TemplateId = value;
                    ReportPropertyChanged("TemplateId");
                }
            }
        }
        private long _TemplateId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Guid UniqueId
        {
            get { return _UniqueId; }
            set
            {
                // Every assignment of UniqueId is reported, even an unchanged one.
                ReportPropertyChanging("UniqueId");
                _UniqueId = value;
                ReportPropertyChanged("UniqueId");
            }
        }
        private Guid _UniqueId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TemplateName
        {
            get { return _TemplateName; }
            set
            {
                ReportPropertyChanging("TemplateName");
                // Null is stored as is; nothing here checks the string, and the metadata marks the
                // column nullable.
                _TemplateName = value;
                ReportPropertyChanged("TemplateName");
            }
        }
        private string _TemplateName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte DeletionStateCode
        {
            get { return _DeletionStateCode; }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = value;
                // The code's values are not interpreted in this class; any number from 0 to 255 is
                // kept.
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private byte _DeletionStateCode;
    }
}
