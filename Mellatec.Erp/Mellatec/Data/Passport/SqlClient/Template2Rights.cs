/*
 * Holds one row of the PassportModel entity Template2Rights, which grants a template a right
 * together with an int of SystemRights flags. Like Template, its setters assign fields directly
 * between the tracker's changing and changed notices, with no validation or hooks.
 */
namespace Mellatec.Data.Passport.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A right (Right.ID) a role holds, with the SystemRights flags it grants on it.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Template2Rights")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Template2Rights : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long ID
        {
            get { return _ID; }
            set
            {
                // Only the long key compares first; re-assigning the current ID reports nothing.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = value;
                    ReportPropertyChanged("ID");
                }
            }
        }
        private long _ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long TemplateId
        {
            get { return _TemplateId; }
            set
            {
                // Every TemplateId assignment is reported as a change; it must hold a
                // Template.TemplateId, both being long.
                ReportPropertyChanging("TemplateId");
                _TemplateId = value;
                ReportPropertyChanged("TemplateId");
            }
        }
        private long _TemplateId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte RightId
        {
            get { return _RightId; }
            set
            {
                // A byte, the same type as Right.ID, so a right from the Right set fits without
                // conversion.
                ReportPropertyChanging("RightId");
                _RightId = value;
                ReportPropertyChanged("RightId");
            }
        }
        private byte _RightId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SystemRights
        {
            get { return _SystemRights; }
            set
            {
                // The flags are stored as one int and reported on every assignment; this class
                // does not test or combine the bits.
                ReportPropertyChanging("SystemRights");
                _SystemRights = value;
                ReportPropertyChanged("SystemRights");
            }
        }
        private int _SystemRights;
    }
}
