namespace Mellatec.Data.Passport.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// An employee record of a staff user.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Employee")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Employee : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int EmployeeId
        {
            get { return _EmployeeId; }
            set
            {
                if (_EmployeeId != value)
                {
                    ReportPropertyChanging("EmployeeId");
                    _EmployeeId = value;
                    ReportPropertyChanged("EmployeeId");
                }
            }
        }
        private int _EmployeeId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EmployeeNo
        {
            get { return _EmployeeNo; }
            set
            {
                ReportPropertyChanging("EmployeeNo");
                _EmployeeNo = value;
                ReportPropertyChanged("EmployeeNo");
            }
        }
        private string _EmployeeNo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FirstName
        {
            get { return _FirstName; }
            set
            {
                ReportPropertyChanging("FirstName");
                _FirstName = value;
                ReportPropertyChanged("FirstName");
            }
        }
        private string _FirstName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LastName
        {
            get { return _LastName; }
            set
            {
                ReportPropertyChanging("LastName");
                _LastName = value;
                ReportPropertyChanged("LastName");
            }
        }
        private string _LastName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte SexTypeId
        {
            get { return _SexTypeId; }
            set
            {
                ReportPropertyChanging("SexTypeId");
                _SexTypeId = value;
                ReportPropertyChanged("SexTypeId");
            }
        }
        private byte _SexTypeId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte HealthStatusId
        {
            get { return _HealthStatusId; }
            set
            {
                ReportPropertyChanging("HealthStatusId");
                _HealthStatusId = value;
                ReportPropertyChanged("HealthStatusId");
            }
        }
        private byte _HealthStatusId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int JobTitleId
        {
            get { return _JobTitleId; }
            set
            {
                ReportPropertyChanging("JobTitleId");
                _JobTitleId = value;
                ReportPropertyChanged("JobTitleId");
            }
        }
        private int _JobTitleId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte EmployeementModeId
        {
            get { return _EmployeementModeId; }
            set
            {
                ReportPropertyChanging("EmployeementModeId");
                _EmployeementModeId = value;
                ReportPropertyChanged("EmployeementModeId");
            }
        }
        private byte _EmployeementModeId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte EmployeementStatusId
        {
            get { return _EmployeementStatusId; }
            set
            {
                ReportPropertyChanging("EmployeementStatusId");
                _EmployeementStatusId = value;
                ReportPropertyChanged("EmployeementStatusId");
            }
        }
        private byte _EmployeementStatusId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime Birthday
        {
            get { return _Birthday; }
            set
            {
                ReportPropertyChanging("Birthday");
                _Birthday = value;
                ReportPropertyChanged("Birthday");
            }
        }
        private DateTime _Birthday;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte WorkingStatusId
        {
            get { return _WorkingStatusId; }
            set
            {
                ReportPropertyChanging("WorkingStatusId");
                _WorkingStatusId = value;
                ReportPropertyChanged("WorkingStatusId");
            }
        }
        private byte _WorkingStatusId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public int? UserId
        {
            get { return _UserId; }
            set
            {
                ReportPropertyChanging("UserId");
                _UserId = value;
                ReportPropertyChanged("UserId");
            }
        }
        private int? _UserId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte EducationDegreeId
        {
            get { return _EducationDegreeId; }
            set
            {
                ReportPropertyChanging("EducationDegreeId");
                _EducationDegreeId = value;
                ReportPropertyChanged("EducationDegreeId");
            }
        }
        private byte _EducationDegreeId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public DateTime EntryDate
        {
            get { return _EntryDate; }
            set
            {
                ReportPropertyChanging("EntryDate");
                _EntryDate = value;
                ReportPropertyChanged("EntryDate");
            }
        }
        private DateTime _EntryDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CountryCode
        {
            get { return _CountryCode; }
            set
            {
                ReportPropertyChanging("CountryCode");
                _CountryCode = value;
                ReportPropertyChanged("CountryCode");
            }
        }
        private string _CountryCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public int? OrganizationId
        {
            get { return _OrganizationId; }
            set
            {
                ReportPropertyChanging("OrganizationId");
                _OrganizationId = value;
                ReportPropertyChanged("OrganizationId");
            }
        }
        private int? _OrganizationId;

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
        public Guid UniqueId
        {
            get { return _UniqueId; }
            set
            {
                ReportPropertyChanging("UniqueId");
                _UniqueId = value;
                ReportPropertyChanged("UniqueId");
            }
        }
        private Guid _UniqueId;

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
