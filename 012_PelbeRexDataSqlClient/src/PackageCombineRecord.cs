using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PackageCombineRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PackageCombineRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PackageCombineRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="isEnd">Initial value of the IsEnd property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static PackageCombineRecord CreatePackageCombineRecord(global::System.Guid uniqueId, global::System.Boolean isEnd, global::System.Int32 warehouseId)
        {
            PackageCombineRecord packageCombineRecord = new PackageCombineRecord();
            packageCombineRecord.UniqueId = uniqueId;
            packageCombineRecord.IsEnd = isEnd;
            packageCombineRecord.WarehouseId = warehouseId;
            return packageCombineRecord;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CalculateFreight
        {
            get
            {
                return _CalculateFreight;
            }
            set
            {
                OnCalculateFreightChanging(value);
                ReportPropertyChanging("CalculateFreight");
                _CalculateFreight = StructuralObject.SetValidValue(value, "CalculateFreight");
                ReportPropertyChanged("CalculateFreight");
                OnCalculateFreightChanged();
            }
        }
        private Nullable<global::System.DateTime> _CalculateFreight;
        partial void OnCalculateFreightChanging(Nullable<global::System.DateTime> value);
        partial void OnCalculateFreightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                OnCustomerCodeChanging(value);
                ReportPropertyChanging("CustomerCode");
                _CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
                OnCustomerCodeChanged();
            }
        }
        private global::System.String _CustomerCode;
        partial void OnCustomerCodeChanging(global::System.String value);
        partial void OnCustomerCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsEnd
        {
            get
            {
                return _IsEnd;
            }
            set
            {
                OnIsEndChanging(value);
                ReportPropertyChanging("IsEnd");
                _IsEnd = StructuralObject.SetValidValue(value, "IsEnd");
                ReportPropertyChanged("IsEnd");
                OnIsEndChanged();
            }
        }
        private global::System.Boolean _IsEnd;
        partial void OnIsEndChanging(global::System.Boolean value);
        partial void OnIsEndChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StockOutOn
        {
            get
            {
                return _StockOutOn;
            }
            set
            {
                OnStockOutOnChanging(value);
                ReportPropertyChanging("StockOutOn");
                _StockOutOn = StructuralObject.SetValidValue(value, "StockOutOn");
                ReportPropertyChanged("StockOutOn");
                OnStockOutOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _StockOutOn;
        partial void OnStockOutOnChanging(Nullable<global::System.DateTime> value);
        partial void OnStockOutOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

        #endregion

    }
}
