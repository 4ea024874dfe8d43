namespace Mellatec.Data.Passport.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A signed-in session of a user in an application; ModifiedOn is its last activity.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="UserSession")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UserSession : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Guid UniqueId
        {
            get { return _UniqueId; }
            set
            {
                if (_UniqueId != value)
                {
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = value;
                    ReportPropertyChanged("UniqueId");
                }
            }
        }
        private Guid _UniqueId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int UserId
        {
            get { return _UserId; }
            set
            {
                ReportPropertyChanging("UserId");
                _UserId = value;
                ReportPropertyChanged("UserId");
            }
        }
        private int _UserId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ApplicationId
        {
            get { return _ApplicationId; }
            set
            {
                ReportPropertyChanging("ApplicationId");
                _ApplicationId = value;
                ReportPropertyChanged("ApplicationId");
            }
        }
        private int _ApplicationId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Guid? SessionIdInApplication
        {
            get { return _SessionIdInApplication; }
            set
            {
                ReportPropertyChanging("SessionIdInApplication");
                _SessionIdInApplication = value;
                ReportPropertyChanged("SessionIdInApplication");
            }
        }
        private Guid? _SessionIdInApplication;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long CreatedById
        {
            get { return _CreatedById; }
            set
            {
                ReportPropertyChanging("CreatedById");
                _CreatedById = value;
                ReportPropertyChanged("CreatedById");
            }
        }
        private long _CreatedById;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreatedByName
        {
            get { return _CreatedByName; }
            set
            {
                ReportPropertyChanging("CreatedByName");
                _CreatedByName = value;
                ReportPropertyChanged("CreatedByName");
            }
        }
        private string _CreatedByName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime CreatedOn
        {
            get { return _CreatedOn; }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = value;
                ReportPropertyChanged("CreatedOn");
            }
        }
        private DateTime _CreatedOn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long ModifiedById
        {
            get { return _ModifiedById; }
            set
            {
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = value;
                ReportPropertyChanged("ModifiedById");
            }
        }
        private long _ModifiedById;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ModifiedByName
        {
            get { return _ModifiedByName; }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = value;
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private string _ModifiedByName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime ModifiedOn
        {
            get { return _ModifiedOn; }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = value;
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private DateTime _ModifiedOn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte DeletionStateCode
        {
            get { return _DeletionStateCode; }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = value;
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private byte _DeletionStateCode;
    }
}
