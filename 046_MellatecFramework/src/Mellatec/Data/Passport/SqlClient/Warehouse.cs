namespace Mellatec.Data.Passport.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A warehouse.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Warehouse")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Warehouse : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int WarehouseId
        {
            get { return _WarehouseId; }
            set
            {
                if (_WarehouseId != value)
                {
                    ReportPropertyChanging("WarehouseId");
                    _WarehouseId = value;
                    ReportPropertyChanged("WarehouseId");
                }
            }
        }
        private int _WarehouseId;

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
        public string WareHouseName
        {
            get { return _WareHouseName; }
            set
            {
                ReportPropertyChanging("WareHouseName");
                _WareHouseName = value;
                ReportPropertyChanged("WareHouseName");
            }
        }
        private string _WareHouseName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string WareHouseCode
        {
            get { return _WareHouseCode; }
            set
            {
                ReportPropertyChanging("WareHouseCode");
                _WareHouseCode = value;
                ReportPropertyChanged("WareHouseCode");
            }
        }
        private string _WareHouseCode;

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsAbroad
        {
            get { return _IsAbroad; }
            set
            {
                ReportPropertyChanging("IsAbroad");
                _IsAbroad = value;
                ReportPropertyChanged("IsAbroad");
            }
        }
        private bool _IsAbroad;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsForTest
        {
            get { return _IsForTest; }
            set
            {
                ReportPropertyChanging("IsForTest");
                _IsForTest = value;
                ReportPropertyChanged("IsForTest");
            }
        }
        private bool _IsForTest;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsNative
        {
            get { return _IsNative; }
            set
            {
                ReportPropertyChanging("IsNative");
                _IsNative = value;
                ReportPropertyChanged("IsNative");
            }
        }
        private bool _IsNative;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Address
        {
            get { return _Address; }
            set
            {
                ReportPropertyChanging("Address");
                _Address = value;
                ReportPropertyChanged("Address");
            }
        }
        private string _Address;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CityName
        {
            get { return _CityName; }
            set
            {
                ReportPropertyChanging("CityName");
                _CityName = value;
                ReportPropertyChanged("CityName");
            }
        }
        private string _CityName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CountryName
        {
            get { return _CountryName; }
            set
            {
                ReportPropertyChanging("CountryName");
                _CountryName = value;
                ReportPropertyChanged("CountryName");
            }
        }
        private string _CountryName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Postalcode
        {
            get { return _Postalcode; }
            set
            {
                ReportPropertyChanging("Postalcode");
                _Postalcode = value;
                ReportPropertyChanged("Postalcode");
            }
        }
        private string _Postalcode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Tel
        {
            get { return _Tel; }
            set
            {
                ReportPropertyChanging("Tel");
                _Tel = value;
                ReportPropertyChanged("Tel");
            }
        }
        private string _Tel;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Mobile
        {
            get { return _Mobile; }
            set
            {
                ReportPropertyChanging("Mobile");
                _Mobile = value;
                ReportPropertyChanged("Mobile");
            }
        }
        private string _Mobile;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public long? DistrictId
        {
            get { return _DistrictId; }
            set
            {
                ReportPropertyChanging("DistrictId");
                _DistrictId = value;
                ReportPropertyChanged("DistrictId");
            }
        }
        private long? _DistrictId;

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
