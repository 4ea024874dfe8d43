namespace Mellatec.Data.Passport.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// An application (site) of the passport; GroupId joins the applications one header lists, SecurityCode is the code a member site signs its calls with.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Application")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Application : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ApplicationId
        {
            get { return _ApplicationId; }
            set
            {
                if (_ApplicationId != value)
                {
                    ReportPropertyChanging("ApplicationId");
                    _ApplicationId = value;
                    ReportPropertyChanged("ApplicationId");
                }
            }
        }
        private int _ApplicationId;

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ApplicationName
        {
            get { return _ApplicationName; }
            set
            {
                ReportPropertyChanging("ApplicationName");
                _ApplicationName = value;
                ReportPropertyChanged("ApplicationName");
            }
        }
        private string _ApplicationName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Abbreviation
        {
            get { return _Abbreviation; }
            set
            {
                ReportPropertyChanging("Abbreviation");
                _Abbreviation = value;
                ReportPropertyChanged("Abbreviation");
            }
        }
        private string _Abbreviation;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Guid GroupId
        {
            get { return _GroupId; }
            set
            {
                ReportPropertyChanging("GroupId");
                _GroupId = value;
                ReportPropertyChanged("GroupId");
            }
        }
        private Guid _GroupId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int SortOrder
        {
            get { return _SortOrder; }
            set
            {
                ReportPropertyChanging("SortOrder");
                _SortOrder = value;
                ReportPropertyChanged("SortOrder");
            }
        }
        private int _SortOrder;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsVisible
        {
            get { return _IsVisible; }
            set
            {
                ReportPropertyChanging("IsVisible");
                _IsVisible = value;
                ReportPropertyChanged("IsVisible");
            }
        }
        private bool _IsVisible;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string HostName
        {
            get { return _HostName; }
            set
            {
                ReportPropertyChanging("HostName");
                _HostName = value;
                ReportPropertyChanged("HostName");
            }
        }
        private string _HostName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public int? PortNumber
        {
            get { return _PortNumber; }
            set
            {
                ReportPropertyChanging("PortNumber");
                _PortNumber = value;
                ReportPropertyChanged("PortNumber");
            }
        }
        private int? _PortNumber;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AppDir
        {
            get { return _AppDir; }
            set
            {
                ReportPropertyChanging("AppDir");
                _AppDir = value;
                ReportPropertyChanged("AppDir");
            }
        }
        private string _AppDir;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DefaultPage
        {
            get { return _DefaultPage; }
            set
            {
                ReportPropertyChanging("DefaultPage");
                _DefaultPage = value;
                ReportPropertyChanged("DefaultPage");
            }
        }
        private string _DefaultPage;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                ReportPropertyChanging("Remark");
                _Remark = value;
                ReportPropertyChanged("Remark");
            }
        }
        private string _Remark;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Target
        {
            get { return _Target; }
            set
            {
                ReportPropertyChanging("Target");
                _Target = value;
                ReportPropertyChanged("Target");
            }
        }
        private string _Target;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SecurityCode
        {
            get { return _SecurityCode; }
            set
            {
                ReportPropertyChanging("SecurityCode");
                _SecurityCode = value;
                ReportPropertyChanged("SecurityCode");
            }
        }
        private string _SecurityCode;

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
