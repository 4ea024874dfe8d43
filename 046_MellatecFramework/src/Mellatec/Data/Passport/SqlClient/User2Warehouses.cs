namespace Mellatec.Data.Passport.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A warehouse a user works in.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="User2Warehouses")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class User2Warehouses : EntityObject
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
        public int WarehouseId
        {
            get { return _WarehouseId; }
            set
            {
                ReportPropertyChanging("WarehouseId");
                _WarehouseId = value;
                ReportPropertyChanged("WarehouseId");
            }
        }
        private int _WarehouseId;
    }
}
