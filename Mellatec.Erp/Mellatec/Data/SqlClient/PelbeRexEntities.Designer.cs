using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Mellatec.Data.SqlClient
{
    #region Entities


    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName = "PelbeRex_DevelopeModel", Name = "conflict_DIC_FinanceWithholdAuditStatus")]
    public partial class conflict_DIC_FinanceWithholdAuditStatus : EntityObject
    {

        #region 工厂方法

        /// <summary>
        /// 创建新的 conflict_DIC_FinanceWithholdAuditStatus 对象。
        /// </summary>
        /// <param name="c___inserted_date">C___inserted_date 属性的初始值。</param>
        /// <param name="c___row_id">C___row_id 属性的初始值。</param>
        public static conflict_DIC_FinanceWithholdAuditStatus Createconflict_DIC_FinanceWithholdAuditStatus(global::System.DateTime c___inserted_date, global::System.Byte[] c___row_id)
        {
            conflict_DIC_FinanceWithholdAuditStatus conflict_DIC_FinanceWithholdAuditStatus = new conflict_DIC_FinanceWithholdAuditStatus();
            conflict_DIC_FinanceWithholdAuditStatus.C___inserted_date = c___inserted_date;
            conflict_DIC_FinanceWithholdAuditStatus.C___row_id = c___row_id;
            return conflict_DIC_FinanceWithholdAuditStatus;
        }
        #endregion
        #region 简单属性

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___originator_id
        {
            get
            {
                return _C___originator_id;
            }
            set
            {
                OnC___originator_idChanging(value);
                ReportPropertyChanging("C___originator_id");
                _C___originator_id = StructuralObject.SetValidValue(value, "C___originator_id");
                ReportPropertyChanged("C___originator_id");
                OnC___originator_idChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _C___originator_id;
        partial void OnC___originator_idChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___originator_idChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___origin_datasource
        {
            get
            {
                return _C___origin_datasource;
            }
            set
            {
                OnC___origin_datasourceChanging(value);
                ReportPropertyChanging("C___origin_datasource");
                _C___origin_datasource = StructuralObject.SetValidValue(value, "C___origin_datasource");
                ReportPropertyChanged("C___origin_datasource");
                OnC___origin_datasourceChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _C___origin_datasource;
        partial void OnC___origin_datasourceChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___origin_datasourceChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String C___tranid
        {
            get
            {
                return _C___tranid;
            }
            set
            {
                OnC___tranidChanging(value);
                ReportPropertyChanging("C___tranid");
                _C___tranid = StructuralObject.SetValidValue(value, true, "C___tranid");
                ReportPropertyChanged("C___tranid");
                OnC___tranidChanged();
            }
        }
        private global::System.String _C___tranid;
        partial void OnC___tranidChanging(global::System.String value);
        partial void OnC___tranidChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___conflict_type
        {
            get
            {
                return _C___conflict_type;
            }
            set
            {
                OnC___conflict_typeChanging(value);
                ReportPropertyChanging("C___conflict_type");
                _C___conflict_type = StructuralObject.SetValidValue(value, "C___conflict_type");
                ReportPropertyChanged("C___conflict_type");
                OnC___conflict_typeChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _C___conflict_type;
        partial void OnC___conflict_typeChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___conflict_typeChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> C___is_winner
        {
            get
            {
                return _C___is_winner;
            }
            set
            {
                OnC___is_winnerChanging(value);
                ReportPropertyChanging("C___is_winner");
                _C___is_winner = StructuralObject.SetValidValue(value, "C___is_winner");
                ReportPropertyChanged("C___is_winner");
                OnC___is_winnerChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _C___is_winner;
        partial void OnC___is_winnerChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnC___is_winnerChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___pre_version
        {
            get
            {
                return StructuralObject.GetValidValue(_C___pre_version);
            }
            set
            {
                OnC___pre_versionChanging(value);
                ReportPropertyChanging("C___pre_version");
                _C___pre_version = StructuralObject.SetValidValue(value, true, "C___pre_version");
                ReportPropertyChanged("C___pre_version");
                OnC___pre_versionChanged();
            }
        }
        private global::System.Byte[] _C___pre_version;
        partial void OnC___pre_versionChanging(global::System.Byte[] value);
        partial void OnC___pre_versionChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___reason_code
        {
            get
            {
                return _C___reason_code;
            }
            set
            {
                OnC___reason_codeChanging(value);
                ReportPropertyChanging("C___reason_code");
                _C___reason_code = StructuralObject.SetValidValue(value, "C___reason_code");
                ReportPropertyChanged("C___reason_code");
                OnC___reason_codeChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _C___reason_code;
        partial void OnC___reason_codeChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___reason_codeChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String C___reason_text
        {
            get
            {
                return _C___reason_text;
            }
            set
            {
                OnC___reason_textChanging(value);
                ReportPropertyChanging("C___reason_text");
                _C___reason_text = StructuralObject.SetValidValue(value, true, "C___reason_text");
                ReportPropertyChanged("C___reason_text");
                OnC___reason_textChanged();
            }
        }
        private global::System.String _C___reason_text;
        partial void OnC___reason_textChanging(global::System.String value);
        partial void OnC___reason_textChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___update_bitmap
        {
            get
            {
                return StructuralObject.GetValidValue(_C___update_bitmap);
            }
            set
            {
                OnC___update_bitmapChanging(value);
                ReportPropertyChanging("C___update_bitmap");
                _C___update_bitmap = StructuralObject.SetValidValue(value, true, "C___update_bitmap");
                ReportPropertyChanged("C___update_bitmap");
                OnC___update_bitmapChanged();
            }
        }
        private global::System.Byte[] _C___update_bitmap;
        partial void OnC___update_bitmapChanging(global::System.Byte[] value);
        partial void OnC___update_bitmapChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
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
                    OnC___inserted_dateChanging(value);
                    ReportPropertyChanging("C___inserted_date");
                    _C___inserted_date = StructuralObject.SetValidValue(value, "C___inserted_date");
                    ReportPropertyChanged("C___inserted_date");
                    OnC___inserted_dateChanged();
                }
            }
        }
        private global::System.DateTime _C___inserted_date;
        partial void OnC___inserted_dateChanging(global::System.DateTime value);
        partial void OnC___inserted_dateChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___row_id
        {
            get
            {
                return StructuralObject.GetValidValue(_C___row_id);
            }
            set
            {
                if (!StructuralObject.BinaryEquals(_C___row_id, value))
                {
                    OnC___row_idChanging(value);
                    ReportPropertyChanging("C___row_id");
                    _C___row_id = StructuralObject.SetValidValue(value, false, "C___row_id");
                    ReportPropertyChanged("C___row_id");
                    OnC___row_idChanged();
                }
            }
        }
        private global::System.Byte[] _C___row_id;
        partial void OnC___row_idChanging(global::System.Byte[] value);
        partial void OnC___row_idChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___change_id
        {
            get
            {
                return StructuralObject.GetValidValue(_C___change_id);
            }
            set
            {
                OnC___change_idChanging(value);
                ReportPropertyChanging("C___change_id");
                _C___change_id = StructuralObject.SetValidValue(value, true, "C___change_id");
                ReportPropertyChanged("C___change_id");
                OnC___change_idChanged();
            }
        }
        private global::System.Byte[] _C___change_id;
        partial void OnC___change_idChanging(global::System.Byte[] value);
        partial void OnC___change_idChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> ID
        {
            get
            {
                return _ID;
            }
            set
            {
                OnIDChanging(value);
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value, "ID");
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _ID;
        partial void OnIDChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnIDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                OnEnNameChanging(value);
                ReportPropertyChanging("EnName");
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
                OnEnNameChanged();
            }
        }
        private global::System.String _EnName;
        partial void OnEnNameChanging(global::System.String value);
        partial void OnEnNameChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                OnCnNameChanging(value);
                ReportPropertyChanging("CnName");
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
                OnCnNameChanged();
            }
        }
        private global::System.String _CnName;
        partial void OnCnNameChanging(global::System.String value);
        partial void OnCnNameChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                OnDataIndexChanging(value);
                ReportPropertyChanging("DataIndex");
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
                OnDataIndexChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _DataIndex;
        partial void OnDataIndexChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnDataIndexChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnDeletionStateCodeChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnCreatedByIdChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                _CreatedByName = StructuralObject.SetValidValue(value, true, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnModifiedByIdChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Nullable<global::System.Guid> _UniqueId;
        partial void OnUniqueIdChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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

        #endregion

    }




    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName = "PelbeRex_DevelopeModel", Name = "conflict_DIC_ProductRecommendStatus")]
    public partial class conflict_DIC_ProductRecommendStatus : EntityObject
    {

        #region 工厂方法

        /// <summary>
        /// 创建新的 conflict_DIC_ProductRecommendStatus 对象。
        /// </summary>
        /// <param name="c___inserted_date">C___inserted_date 属性的初始值。</param>
        /// <param name="c___row_id">C___row_id 属性的初始值。</param>
        public static conflict_DIC_ProductRecommendStatus Createconflict_DIC_ProductRecommendStatus(global::System.DateTime c___inserted_date, global::System.Byte[] c___row_id)
        {
            conflict_DIC_ProductRecommendStatus conflict_DIC_ProductRecommendStatus = new conflict_DIC_ProductRecommendStatus();
            conflict_DIC_ProductRecommendStatus.C___inserted_date = c___inserted_date;
            conflict_DIC_ProductRecommendStatus.C___row_id = c___row_id;
            return conflict_DIC_ProductRecommendStatus;
        }
        #endregion
        #region 简单属性

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___originator_id
        {
            get
            {
                return _C___originator_id;
            }
            set
            {
                OnC___originator_idChanging(value);
                ReportPropertyChanging("C___originator_id");
                _C___originator_id = StructuralObject.SetValidValue(value, "C___originator_id");
                ReportPropertyChanged("C___originator_id");
                OnC___originator_idChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _C___originator_id;
        partial void OnC___originator_idChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___originator_idChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___origin_datasource
        {
            get
            {
                return _C___origin_datasource;
            }
            set
            {
                OnC___origin_datasourceChanging(value);
                ReportPropertyChanging("C___origin_datasource");
                _C___origin_datasource = StructuralObject.SetValidValue(value, "C___origin_datasource");
                ReportPropertyChanged("C___origin_datasource");
                OnC___origin_datasourceChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _C___origin_datasource;
        partial void OnC___origin_datasourceChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___origin_datasourceChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String C___tranid
        {
            get
            {
                return _C___tranid;
            }
            set
            {
                OnC___tranidChanging(value);
                ReportPropertyChanging("C___tranid");
                _C___tranid = StructuralObject.SetValidValue(value, true, "C___tranid");
                ReportPropertyChanged("C___tranid");
                OnC___tranidChanged();
            }
        }
        private global::System.String _C___tranid;
        partial void OnC___tranidChanging(global::System.String value);
        partial void OnC___tranidChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___conflict_type
        {
            get
            {
                return _C___conflict_type;
            }
            set
            {
                OnC___conflict_typeChanging(value);
                ReportPropertyChanging("C___conflict_type");
                _C___conflict_type = StructuralObject.SetValidValue(value, "C___conflict_type");
                ReportPropertyChanged("C___conflict_type");
                OnC___conflict_typeChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _C___conflict_type;
        partial void OnC___conflict_typeChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___conflict_typeChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> C___is_winner
        {
            get
            {
                return _C___is_winner;
            }
            set
            {
                OnC___is_winnerChanging(value);
                ReportPropertyChanging("C___is_winner");
                _C___is_winner = StructuralObject.SetValidValue(value, "C___is_winner");
                ReportPropertyChanged("C___is_winner");
                OnC___is_winnerChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _C___is_winner;
        partial void OnC___is_winnerChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnC___is_winnerChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___pre_version
        {
            get
            {
                return StructuralObject.GetValidValue(_C___pre_version);
            }
            set
            {
                OnC___pre_versionChanging(value);
                ReportPropertyChanging("C___pre_version");
                _C___pre_version = StructuralObject.SetValidValue(value, true, "C___pre_version");
                ReportPropertyChanged("C___pre_version");
                OnC___pre_versionChanged();
            }
        }
        private global::System.Byte[] _C___pre_version;
        partial void OnC___pre_versionChanging(global::System.Byte[] value);
        partial void OnC___pre_versionChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> C___reason_code
        {
            get
            {
                return _C___reason_code;
            }
            set
            {
                OnC___reason_codeChanging(value);
                ReportPropertyChanging("C___reason_code");
                _C___reason_code = StructuralObject.SetValidValue(value, "C___reason_code");
                ReportPropertyChanged("C___reason_code");
                OnC___reason_codeChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _C___reason_code;
        partial void OnC___reason_codeChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnC___reason_codeChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String C___reason_text
        {
            get
            {
                return _C___reason_text;
            }
            set
            {
                OnC___reason_textChanging(value);
                ReportPropertyChanging("C___reason_text");
                _C___reason_text = StructuralObject.SetValidValue(value, true, "C___reason_text");
                ReportPropertyChanged("C___reason_text");
                OnC___reason_textChanged();
            }
        }
        private global::System.String _C___reason_text;
        partial void OnC___reason_textChanging(global::System.String value);
        partial void OnC___reason_textChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___update_bitmap
        {
            get
            {
                return StructuralObject.GetValidValue(_C___update_bitmap);
            }
            set
            {
                OnC___update_bitmapChanging(value);
                ReportPropertyChanging("C___update_bitmap");
                _C___update_bitmap = StructuralObject.SetValidValue(value, true, "C___update_bitmap");
                ReportPropertyChanged("C___update_bitmap");
                OnC___update_bitmapChanged();
            }
        }
        private global::System.Byte[] _C___update_bitmap;
        partial void OnC___update_bitmapChanging(global::System.Byte[] value);
        partial void OnC___update_bitmapChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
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
                    OnC___inserted_dateChanging(value);
                    ReportPropertyChanging("C___inserted_date");
                    _C___inserted_date = StructuralObject.SetValidValue(value, "C___inserted_date");
                    ReportPropertyChanged("C___inserted_date");
                    OnC___inserted_dateChanged();
                }
            }
        }
        private global::System.DateTime _C___inserted_date;
        partial void OnC___inserted_dateChanging(global::System.DateTime value);
        partial void OnC___inserted_dateChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___row_id
        {
            get
            {
                return StructuralObject.GetValidValue(_C___row_id);
            }
            set
            {
                if (!StructuralObject.BinaryEquals(_C___row_id, value))
                {
                    OnC___row_idChanging(value);
                    ReportPropertyChanging("C___row_id");
                    _C___row_id = StructuralObject.SetValidValue(value, false, "C___row_id");
                    ReportPropertyChanged("C___row_id");
                    OnC___row_idChanged();
                }
            }
        }
        private global::System.Byte[] _C___row_id;
        partial void OnC___row_idChanging(global::System.Byte[] value);
        partial void OnC___row_idChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Byte[] C___change_id
        {
            get
            {
                return StructuralObject.GetValidValue(_C___change_id);
            }
            set
            {
                OnC___change_idChanging(value);
                ReportPropertyChanging("C___change_id");
                _C___change_id = StructuralObject.SetValidValue(value, true, "C___change_id");
                ReportPropertyChanged("C___change_id");
                OnC___change_idChanged();
            }
        }
        private global::System.Byte[] _C___change_id;
        partial void OnC___change_idChanging(global::System.Byte[] value);
        partial void OnC___change_idChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> ID
        {
            get
            {
                return _ID;
            }
            set
            {
                OnIDChanging(value);
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value, "ID");
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _ID;
        partial void OnIDChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnIDChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                OnEnNameChanging(value);
                ReportPropertyChanging("EnName");
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
                OnEnNameChanged();
            }
        }
        private global::System.String _EnName;
        partial void OnEnNameChanging(global::System.String value);
        partial void OnEnNameChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                OnCnNameChanging(value);
                ReportPropertyChanging("CnName");
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
                OnCnNameChanged();
            }
        }
        private global::System.String _CnName;
        partial void OnCnNameChanging(global::System.String value);
        partial void OnCnNameChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                OnCreateByChanging(value);
                ReportPropertyChanging("CreateBy");
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
                OnCreateByChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _CreateBy;
        partial void OnCreateByChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnCreateByChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                OnCreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                OnModifiedByChanging(value);
                ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
                OnModifiedByChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _ModifiedBy;
        partial void OnModifiedByChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnModifiedByChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnDeletionStateCodeChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Nullable<global::System.Guid> _UniqueId;
        partial void OnUniqueIdChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                OnDataIndexChanging(value);
                ReportPropertyChanging("DataIndex");
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
                OnDataIndexChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _DataIndex;
        partial void OnDataIndexChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnDataIndexChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String ThName
        {
            get
            {
                return _ThName;
            }
            set
            {
                OnThNameChanging(value);
                ReportPropertyChanging("ThName");
                _ThName = StructuralObject.SetValidValue(value, true, "ThName");
                ReportPropertyChanged("ThName");
                OnThNameChanged();
            }
        }
        private global::System.String _ThName;
        partial void OnThNameChanging(global::System.String value);
        partial void OnThNameChanged();

        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String IdName
        {
            get
            {
                return _IdName;
            }
            set
            {
                OnIdNameChanging(value);
                ReportPropertyChanging("IdName");
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
                OnIdNameChanged();
            }
        }
        private global::System.String _IdName;
        partial void OnIdNameChanging(global::System.String value);
        partial void OnIdNameChanged();

        #endregion

    }

    #endregion

}
