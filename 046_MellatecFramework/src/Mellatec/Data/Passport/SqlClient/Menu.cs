namespace Mellatec.Data.Passport.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A menu node of an application; Right is the right it needs, if any.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Menu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Menu : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int MenuID
        {
            get { return _MenuID; }
            set
            {
                if (_MenuID != value)
                {
                    ReportPropertyChanging("MenuID");
                    _MenuID = value;
                    ReportPropertyChanged("MenuID");
                }
            }
        }
        private int _MenuID;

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
        public int? ParentID
        {
            get { return _ParentID; }
            set
            {
                ReportPropertyChanging("ParentID");
                _ParentID = value;
                ReportPropertyChanged("ParentID");
            }
        }
        private int? _ParentID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MenuName
        {
            get { return _MenuName; }
            set
            {
                ReportPropertyChanging("MenuName");
                _MenuName = value;
                ReportPropertyChanged("MenuName");
            }
        }
        private string _MenuName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Argument
        {
            get { return _Argument; }
            set
            {
                ReportPropertyChanging("Argument");
                _Argument = value;
                ReportPropertyChanged("Argument");
            }
        }
        private string _Argument;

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
        public bool IsDefaultOpen
        {
            get { return _IsDefaultOpen; }
            set
            {
                ReportPropertyChanging("IsDefaultOpen");
                _IsDefaultOpen = value;
                ReportPropertyChanged("IsDefaultOpen");
            }
        }
        private bool _IsDefaultOpen;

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
        public int? RightId
        {
            get { return _RightId; }
            set
            {
                ReportPropertyChanging("RightId");
                _RightId = value;
                ReportPropertyChanged("RightId");
            }
        }
        private int? _RightId;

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

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PassportModel", "FK_Menus_Rights", "Right")]
        public Right Right
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Right>("PassportModel.FK_Menus_Rights", "Right").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Right>("PassportModel.FK_Menus_Rights", "Right").Value = value; }
        }
    }
}
