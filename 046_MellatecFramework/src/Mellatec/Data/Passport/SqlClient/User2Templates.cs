namespace Mellatec.Data.Passport.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A role a user holds.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="User2Templates")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class User2Templates : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get { return _Id; }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = value;
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;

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
        public int TemplateId
        {
            get { return _TemplateId; }
            set
            {
                ReportPropertyChanging("TemplateId");
                _TemplateId = value;
                ReportPropertyChanged("TemplateId");
            }
        }
        private int _TemplateId;
    }
}
