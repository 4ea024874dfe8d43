#pragma warning disable 1591

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="conflict_logistics_AbroadOutBoxes")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class conflict_logistics_AbroadOutBoxes : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new conflict_logistics_AbroadOutBoxes object.
        /// </summary>
        /// <param name="c___inserted_date">Initial value of the C___inserted_date property.</param>
        /// <param name="c___row_id">Initial value of the C___row_id property.</param>
        public static conflict_logistics_AbroadOutBoxes Createconflict_logistics_AbroadOutBoxes(global::System.DateTime c___inserted_date, global::System.Byte[] c___row_id)
        {
            conflict_logistics_AbroadOutBoxes conflict_logistics_AbroadOutBoxes = new conflict_logistics_AbroadOutBoxes();
            conflict_logistics_AbroadOutBoxes.C___inserted_date = c___inserted_date;
            conflict_logistics_AbroadOutBoxes.C___row_id = c___row_id;
            return conflict_logistics_AbroadOutBoxes;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___originator_id
        {
            get
            {
                return _C___originator_id;
            }
            set
            {
                this.OnC___originator_idChanging(value);
                this.ReportPropertyChanging("C___originator_id");
                _C___originator_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___originator_id");
                this.ReportPropertyChanged("C___originator_id");
                this.OnC___originator_idChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _C___originator_id;
        partial void OnC___originator_idChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___originator_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___origin_datasource
        {
            get
            {
                return _C___origin_datasource;
            }
            set
            {
                this.OnC___origin_datasourceChanging(value);
                this.ReportPropertyChanging("C___origin_datasource");
                _C___origin_datasource = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___origin_datasource");
                this.ReportPropertyChanged("C___origin_datasource");
                this.OnC___origin_datasourceChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _C___origin_datasource;
        partial void OnC___origin_datasourceChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___origin_datasourceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String C___tranid
        {
            get
            {
                return _C___tranid;
            }
            set
            {
                this.OnC___tranidChanging(value);
                this.ReportPropertyChanging("C___tranid");
                _C___tranid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___tranid");
                this.ReportPropertyChanged("C___tranid");
                this.OnC___tranidChanged();
            }
        }
        private global::System.String _C___tranid;
        partial void OnC___tranidChanging(global::System.String value);
        partial void OnC___tranidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___conflict_type
        {
            get
            {
                return _C___conflict_type;
            }
            set
            {
                this.OnC___conflict_typeChanging(value);
                this.ReportPropertyChanging("C___conflict_type");
                _C___conflict_type = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___conflict_type");
                this.ReportPropertyChanged("C___conflict_type");
                this.OnC___conflict_typeChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _C___conflict_type;
        partial void OnC___conflict_typeChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___conflict_typeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> C___is_winner
        {
            get
            {
                return _C___is_winner;
            }
            set
            {
                this.OnC___is_winnerChanging(value);
                this.ReportPropertyChanging("C___is_winner");
                _C___is_winner = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___is_winner");
                this.ReportPropertyChanged("C___is_winner");
                this.OnC___is_winnerChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _C___is_winner;
        partial void OnC___is_winnerChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnC___is_winnerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] C___pre_version
        {
            get
            {
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___pre_version);
            }
            set
            {
                this.OnC___pre_versionChanging(value);
                this.ReportPropertyChanging("C___pre_version");
                _C___pre_version = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___pre_version");
                this.ReportPropertyChanged("C___pre_version");
                this.OnC___pre_versionChanged();
            }
        }
        private global::System.Byte[] _C___pre_version;
        partial void OnC___pre_versionChanging(global::System.Byte[] value);
        partial void OnC___pre_versionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___reason_code
        {
            get
            {
                return _C___reason_code;
            }
            set
            {
                this.OnC___reason_codeChanging(value);
                this.ReportPropertyChanging("C___reason_code");
                _C___reason_code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___reason_code");
                this.ReportPropertyChanged("C___reason_code");
                this.OnC___reason_codeChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _C___reason_code;
        partial void OnC___reason_codeChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___reason_codeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String C___reason_text
        {
            get
            {
                return _C___reason_text;
            }
            set
            {
                this.OnC___reason_textChanging(value);
                this.ReportPropertyChanging("C___reason_text");
                _C___reason_text = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___reason_text");
                this.ReportPropertyChanged("C___reason_text");
                this.OnC___reason_textChanged();
            }
        }
        private global::System.String _C___reason_text;
        partial void OnC___reason_textChanging(global::System.String value);
        partial void OnC___reason_textChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] C___update_bitmap
        {
            get
            {
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___update_bitmap);
            }
            set
            {
                this.OnC___update_bitmapChanging(value);
                this.ReportPropertyChanging("C___update_bitmap");
                _C___update_bitmap = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___update_bitmap");
                this.ReportPropertyChanged("C___update_bitmap");
                this.OnC___update_bitmapChanged();
            }
        }
        private global::System.Byte[] _C___update_bitmap;
        partial void OnC___update_bitmapChanging(global::System.Byte[] value);
        partial void OnC___update_bitmapChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime C___inserted_date
        {
            get
            {
                return _C___inserted_date;
            }
            set
            {
                if (_C___inserted_date != value)
                {
                    this.OnC___inserted_dateChanging(value);
                    this.ReportPropertyChanging("C___inserted_date");
                    _C___inserted_date = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "C___inserted_date");
                    this.ReportPropertyChanged("C___inserted_date");
                    this.OnC___inserted_dateChanged();
                }
            }
        }
        private global::System.DateTime _C___inserted_date;
        partial void OnC___inserted_dateChanging(global::System.DateTime value);
        partial void OnC___inserted_dateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] C___row_id
        {
            get
            {
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___row_id);
            }
            set
            {
                if (!global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.BinaryEquals(_C___row_id, value))
                {
                    this.OnC___row_idChanging(value);
                    this.ReportPropertyChanging("C___row_id");
                    _C___row_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "C___row_id");
                    this.ReportPropertyChanged("C___row_id");
                    this.OnC___row_idChanged();
                }
            }
        }
        private global::System.Byte[] _C___row_id;
        partial void OnC___row_idChanging(global::System.Byte[] value);
        partial void OnC___row_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] C___change_id
        {
            get
            {
                return global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.GetValidValue(_C___change_id);
            }
            set
            {
                this.OnC___change_idChanging(value);
                this.ReportPropertyChanging("C___change_id");
                _C___change_id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "C___change_id");
                this.ReportPropertyChanged("C___change_id");
                this.OnC___change_idChanged();
            }
        }
        private global::System.Byte[] _C___change_id;
        partial void OnC___change_idChanging(global::System.Byte[] value);
        partial void OnC___change_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                this.OnUniqueIdChanging(value);
                this.ReportPropertyChanging("UniqueId");
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
                this.OnUniqueIdChanged();
            }
        }
        private global::System.Nullable<global::System.Guid> _UniqueId;
        partial void OnUniqueIdChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BoxSerialNo
        {
            get
            {
                return _BoxSerialNo;
            }
            set
            {
                this.OnBoxSerialNoChanging(value);
                this.ReportPropertyChanging("BoxSerialNo");
                _BoxSerialNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BoxSerialNo");
                this.ReportPropertyChanged("BoxSerialNo");
                this.OnBoxSerialNoChanged();
            }
        }
        private global::System.String _BoxSerialNo;
        partial void OnBoxSerialNoChanging(global::System.String value);
        partial void OnBoxSerialNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                this.OnWarehouseIdChanging(value);
                this.ReportPropertyChanging("WarehouseId");
                _WarehouseId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WarehouseId");
                this.ReportPropertyChanged("WarehouseId");
                this.OnWarehouseIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnWarehouseIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> InStockStatusId
        {
            get
            {
                return _InStockStatusId;
            }
            set
            {
                this.OnInStockStatusIdChanging(value);
                this.ReportPropertyChanging("InStockStatusId");
                _InStockStatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "InStockStatusId");
                this.ReportPropertyChanged("InStockStatusId");
                this.OnInStockStatusIdChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _InStockStatusId;
        partial void OnInStockStatusIdChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnInStockStatusIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                this.OnCustomerCodeChanging(value);
                this.ReportPropertyChanging("CustomerCode");
                _CustomerCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CustomerCode");
                this.ReportPropertyChanged("CustomerCode");
                this.OnCustomerCodeChanged();
            }
        }
        private global::System.String _CustomerCode;
        partial void OnCustomerCodeChanging(global::System.String value);
        partial void OnCustomerCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BoxWeight
        {
            get
            {
                return _BoxWeight;
            }
            set
            {
                this.OnBoxWeightChanging(value);
                this.ReportPropertyChanging("BoxWeight");
                _BoxWeight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxWeight");
                this.ReportPropertyChanged("BoxWeight");
                this.OnBoxWeightChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _BoxWeight;
        partial void OnBoxWeightChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnBoxWeightChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BoxVolume
        {
            get
            {
                return _BoxVolume;
            }
            set
            {
                this.OnBoxVolumeChanging(value);
                this.ReportPropertyChanging("BoxVolume");
                _BoxVolume = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxVolume");
                this.ReportPropertyChanged("BoxVolume");
                this.OnBoxVolumeChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _BoxVolume;
        partial void OnBoxVolumeChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnBoxVolumeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BoxLength
        {
            get
            {
                return _BoxLength;
            }
            set
            {
                this.OnBoxLengthChanging(value);
                this.ReportPropertyChanging("BoxLength");
                _BoxLength = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxLength");
                this.ReportPropertyChanged("BoxLength");
                this.OnBoxLengthChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _BoxLength;
        partial void OnBoxLengthChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnBoxLengthChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BoxWidth
        {
            get
            {
                return _BoxWidth;
            }
            set
            {
                this.OnBoxWidthChanging(value);
                this.ReportPropertyChanging("BoxWidth");
                _BoxWidth = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxWidth");
                this.ReportPropertyChanged("BoxWidth");
                this.OnBoxWidthChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _BoxWidth;
        partial void OnBoxWidthChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnBoxWidthChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BoxHeight
        {
            get
            {
                return _BoxHeight;
            }
            set
            {
                this.OnBoxHeightChanging(value);
                this.ReportPropertyChanging("BoxHeight");
                _BoxHeight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxHeight");
                this.ReportPropertyChanged("BoxHeight");
                this.OnBoxHeightChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _BoxHeight;
        partial void OnBoxHeightChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnBoxHeightChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ShouldIncomeCN2THFreightAmount
        {
            get
            {
                return _ShouldIncomeCN2THFreightAmount;
            }
            set
            {
                this.OnShouldIncomeCN2THFreightAmountChanging(value);
                this.ReportPropertyChanging("ShouldIncomeCN2THFreightAmount");
                _ShouldIncomeCN2THFreightAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShouldIncomeCN2THFreightAmount");
                this.ReportPropertyChanged("ShouldIncomeCN2THFreightAmount");
                this.OnShouldIncomeCN2THFreightAmountChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _ShouldIncomeCN2THFreightAmount;
        partial void OnShouldIncomeCN2THFreightAmountChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnShouldIncomeCN2THFreightAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ShouldIncomeTH2THFreightAmount
        {
            get
            {
                return _ShouldIncomeTH2THFreightAmount;
            }
            set
            {
                this.OnShouldIncomeTH2THFreightAmountChanging(value);
                this.ReportPropertyChanging("ShouldIncomeTH2THFreightAmount");
                _ShouldIncomeTH2THFreightAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShouldIncomeTH2THFreightAmount");
                this.ReportPropertyChanged("ShouldIncomeTH2THFreightAmount");
                this.OnShouldIncomeTH2THFreightAmountChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _ShouldIncomeTH2THFreightAmount;
        partial void OnShouldIncomeTH2THFreightAmountChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnShouldIncomeTH2THFreightAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> FreightTypeId
        {
            get
            {
                return _FreightTypeId;
            }
            set
            {
                this.OnFreightTypeIdChanging(value);
                this.ReportPropertyChanging("FreightTypeId");
                _FreightTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "FreightTypeId");
                this.ReportPropertyChanged("FreightTypeId");
                this.OnFreightTypeIdChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _FreightTypeId;
        partial void OnFreightTypeIdChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnFreightTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> CN2THAuditById
        {
            get
            {
                return _CN2THAuditById;
            }
            set
            {
                this.OnCN2THAuditByIdChanging(value);
                this.ReportPropertyChanging("CN2THAuditById");
                _CN2THAuditById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CN2THAuditById");
                this.ReportPropertyChanged("CN2THAuditById");
                this.OnCN2THAuditByIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _CN2THAuditById;
        partial void OnCN2THAuditByIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnCN2THAuditByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CN2THAuditByName
        {
            get
            {
                return _CN2THAuditByName;
            }
            set
            {
                this.OnCN2THAuditByNameChanging(value);
                this.ReportPropertyChanging("CN2THAuditByName");
                _CN2THAuditByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CN2THAuditByName");
                this.ReportPropertyChanged("CN2THAuditByName");
                this.OnCN2THAuditByNameChanged();
            }
        }
        private global::System.String _CN2THAuditByName;
        partial void OnCN2THAuditByNameChanging(global::System.String value);
        partial void OnCN2THAuditByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CN2THAuditOn
        {
            get
            {
                return _CN2THAuditOn;
            }
            set
            {
                this.OnCN2THAuditOnChanging(value);
                this.ReportPropertyChanging("CN2THAuditOn");
                _CN2THAuditOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CN2THAuditOn");
                this.ReportPropertyChanged("CN2THAuditOn");
                this.OnCN2THAuditOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _CN2THAuditOn;
        partial void OnCN2THAuditOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCN2THAuditOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> TH2THAuditById
        {
            get
            {
                return _TH2THAuditById;
            }
            set
            {
                this.OnTH2THAuditByIdChanging(value);
                this.ReportPropertyChanging("TH2THAuditById");
                _TH2THAuditById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TH2THAuditById");
                this.ReportPropertyChanged("TH2THAuditById");
                this.OnTH2THAuditByIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _TH2THAuditById;
        partial void OnTH2THAuditByIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnTH2THAuditByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TH2THAuditByName
        {
            get
            {
                return _TH2THAuditByName;
            }
            set
            {
                this.OnTH2THAuditByNameChanging(value);
                this.ReportPropertyChanging("TH2THAuditByName");
                _TH2THAuditByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TH2THAuditByName");
                this.ReportPropertyChanged("TH2THAuditByName");
                this.OnTH2THAuditByNameChanged();
            }
        }
        private global::System.String _TH2THAuditByName;
        partial void OnTH2THAuditByNameChanging(global::System.String value);
        partial void OnTH2THAuditByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> TH2THAuditOn
        {
            get
            {
                return _TH2THAuditOn;
            }
            set
            {
                this.OnTH2THAuditOnChanging(value);
                this.ReportPropertyChanging("TH2THAuditOn");
                _TH2THAuditOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TH2THAuditOn");
                this.ReportPropertyChanged("TH2THAuditOn");
                this.OnTH2THAuditOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _TH2THAuditOn;
        partial void OnTH2THAuditOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnTH2THAuditOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> CouponAmount
        {
            get
            {
                return _CouponAmount;
            }
            set
            {
                this.OnCouponAmountChanging(value);
                this.ReportPropertyChanging("CouponAmount");
                _CouponAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CouponAmount");
                this.ReportPropertyChanged("CouponAmount");
                this.OnCouponAmountChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _CouponAmount;
        partial void OnCouponAmountChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnCouponAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CouponNo
        {
            get
            {
                return _CouponNo;
            }
            set
            {
                this.OnCouponNoChanging(value);
                this.ReportPropertyChanging("CouponNo");
                _CouponNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CouponNo");
                this.ReportPropertyChanged("CouponNo");
                this.OnCouponNoChanged();
            }
        }
        private global::System.String _CouponNo;
        partial void OnCouponNoChanging(global::System.String value);
        partial void OnCouponNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> CN2THFreightAmount
        {
            get
            {
                return _CN2THFreightAmount;
            }
            set
            {
                this.OnCN2THFreightAmountChanging(value);
                this.ReportPropertyChanging("CN2THFreightAmount");
                _CN2THFreightAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CN2THFreightAmount");
                this.ReportPropertyChanged("CN2THFreightAmount");
                this.OnCN2THFreightAmountChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _CN2THFreightAmount;
        partial void OnCN2THFreightAmountChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnCN2THFreightAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TH2THFreightAmount
        {
            get
            {
                return _TH2THFreightAmount;
            }
            set
            {
                this.OnTH2THFreightAmountChanging(value);
                this.ReportPropertyChanging("TH2THFreightAmount");
                _TH2THFreightAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TH2THFreightAmount");
                this.ReportPropertyChanged("TH2THFreightAmount");
                this.OnTH2THFreightAmountChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _TH2THFreightAmount;
        partial void OnTH2THFreightAmountChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnTH2THFreightAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FreightCurrencyCode
        {
            get
            {
                return _FreightCurrencyCode;
            }
            set
            {
                this.OnFreightCurrencyCodeChanging(value);
                this.ReportPropertyChanging("FreightCurrencyCode");
                _FreightCurrencyCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FreightCurrencyCode");
                this.ReportPropertyChanged("FreightCurrencyCode");
                this.OnFreightCurrencyCodeChanged();
            }
        }
        private global::System.String _FreightCurrencyCode;
        partial void OnFreightCurrencyCodeChanging(global::System.String value);
        partial void OnFreightCurrencyCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PayFreightOn
        {
            get
            {
                return _PayFreightOn;
            }
            set
            {
                this.OnPayFreightOnChanging(value);
                this.ReportPropertyChanging("PayFreightOn");
                _PayFreightOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PayFreightOn");
                this.ReportPropertyChanged("PayFreightOn");
                this.OnPayFreightOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _PayFreightOn;
        partial void OnPayFreightOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnPayFreightOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PayFreightByName
        {
            get
            {
                return _PayFreightByName;
            }
            set
            {
                this.OnPayFreightByNameChanging(value);
                this.ReportPropertyChanging("PayFreightByName");
                _PayFreightByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PayFreightByName");
                this.ReportPropertyChanged("PayFreightByName");
                this.OnPayFreightByNameChanged();
            }
        }
        private global::System.String _PayFreightByName;
        partial void OnPayFreightByNameChanging(global::System.String value);
        partial void OnPayFreightByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> PayFreightById
        {
            get
            {
                return _PayFreightById;
            }
            set
            {
                this.OnPayFreightByIdChanging(value);
                this.ReportPropertyChanging("PayFreightById");
                _PayFreightById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PayFreightById");
                this.ReportPropertyChanged("PayFreightById");
                this.OnPayFreightByIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _PayFreightById;
        partial void OnPayFreightByIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnPayFreightByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> StockOutOn
        {
            get
            {
                return _StockOutOn;
            }
            set
            {
                this.OnStockOutOnChanging(value);
                this.ReportPropertyChanging("StockOutOn");
                _StockOutOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockOutOn");
                this.ReportPropertyChanged("StockOutOn");
                this.OnStockOutOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _StockOutOn;
        partial void OnStockOutOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnStockOutOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StockOutByName
        {
            get
            {
                return _StockOutByName;
            }
            set
            {
                this.OnStockOutByNameChanging(value);
                this.ReportPropertyChanging("StockOutByName");
                _StockOutByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StockOutByName");
                this.ReportPropertyChanged("StockOutByName");
                this.OnStockOutByNameChanged();
            }
        }
        private global::System.String _StockOutByName;
        partial void OnStockOutByNameChanging(global::System.String value);
        partial void OnStockOutByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> StockOutById
        {
            get
            {
                return _StockOutById;
            }
            set
            {
                this.OnStockOutByIdChanging(value);
                this.ReportPropertyChanging("StockOutById");
                _StockOutById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockOutById");
                this.ReportPropertyChanged("StockOutById");
                this.OnStockOutByIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _StockOutById;
        partial void OnStockOutByIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnStockOutByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                this.OnCreatedOnChanging(value);
                this.ReportPropertyChanging("CreatedOn");
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
                this.OnCreatedOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                this.OnCreatedByIdChanging(value);
                this.ReportPropertyChanging("CreatedById");
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
                this.OnCreatedByIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnCreatedByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                this.OnCreatedByNameChanging(value);
                this.ReportPropertyChanging("CreatedByName");
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
                this.OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                this.OnModifiedOnChanging(value);
                this.ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
                this.OnModifiedOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                this.OnModifiedByIdChanging(value);
                this.ReportPropertyChanging("ModifiedById");
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
                this.OnModifiedByIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnModifiedByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                this.OnModifiedByNameChanging(value);
                this.ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
                this.OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                this.OnDeletionStateCodeChanging(value);
                this.ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
                this.OnDeletionStateCodeChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                this.OnRemarkChanging(value);
                this.ReportPropertyChanging("Remark");
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
                this.OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SendEmailOn
        {
            get
            {
                return _SendEmailOn;
            }
            set
            {
                this.OnSendEmailOnChanging(value);
                this.ReportPropertyChanging("SendEmailOn");
                _SendEmailOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SendEmailOn");
                this.ReportPropertyChanged("SendEmailOn");
                this.OnSendEmailOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _SendEmailOn;
        partial void OnSendEmailOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnSendEmailOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SendEmailByName
        {
            get
            {
                return _SendEmailByName;
            }
            set
            {
                this.OnSendEmailByNameChanging(value);
                this.ReportPropertyChanging("SendEmailByName");
                _SendEmailByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SendEmailByName");
                this.ReportPropertyChanged("SendEmailByName");
                this.OnSendEmailByNameChanged();
            }
        }
        private global::System.String _SendEmailByName;
        partial void OnSendEmailByNameChanging(global::System.String value);
        partial void OnSendEmailByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> SendEmailById
        {
            get
            {
                return _SendEmailById;
            }
            set
            {
                this.OnSendEmailByIdChanging(value);
                this.ReportPropertyChanging("SendEmailById");
                _SendEmailById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SendEmailById");
                this.ReportPropertyChanged("SendEmailById");
                this.OnSendEmailByIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _SendEmailById;
        partial void OnSendEmailByIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnSendEmailByIdChanged();

        #endregion
    }
}
#pragma warning restore 1591
