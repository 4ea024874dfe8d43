/*
 * Holds one row of the conflict_DIC_StockInTypes entity type from the PelbeRex_DevelopeModel model
 * as an Entity Framework EntityObject, with a public property over every private field. Each
 * setter reports the change to the tracker before and after writing, and sends the value through
 * StructuralObject.SetValidValue. The key is the pair C___inserted_date and C___row_id; only those
 * two are declared non-nullable, and only they are set by the static factory. Serializable and
 * DataContract with IsReference let the object be serialized with its reference identity kept.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    /// <summary>
    /// 入库类型
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="conflict_DIC_StockInTypes")]
    public class conflict_DIC_StockInTypes : EntityObject
    {
        /// <summary>
        /// These private fields are touched only by the matching properties below, so writing a
        /// field directly bypasses the ReportPropertyChanging and ReportPropertyChanged calls the
        /// setters make.
        /// </summary>
        private global::System.Nullable<int> _C___originator_id;

        private global::System.Nullable<int> _C___origin_datasource;

        private string _C___tranid;

        private global::System.Nullable<int> _C___conflict_type;

        private global::System.Nullable<bool> _C___is_winner;

        private byte[] _C___pre_version;

        private global::System.Nullable<int> _C___reason_code;

        private string _C___reason_text;

        private byte[] _C___update_bitmap;

        /// <summary>
        /// Non-nullable DateTime because it belongs to the entity key; before assignment it holds
        /// DateTime.MinValue, the default for the type.
        /// </summary>
        private global::System.DateTime _C___inserted_date;

        /// <summary>
        /// Other half of the entity key, null on a new object until the factory or the C___row_id
        /// setter gives it an array.
        /// </summary>
        private byte[] _C___row_id;

        private byte[] _C___change_id;

        /// <summary>
        /// Nullable&lt;byte&gt;, so ID holds null or a value from 0 to 255; it is not part of the
        /// entity key, which is C___inserted_date with C___row_id.
        /// </summary>
        private global::System.Nullable<byte> _ID;

        private string _Code;

        private string _EnName;

        private string _CnName;

        private global::System.Nullable<int> _DataIndex;

        private global::System.Nullable<byte> _DeletionStateCode;

        private global::System.Nullable<int> _CreateBy;

        private global::System.Nullable<global::System.DateTime> _CreateOn;

        private global::System.Nullable<int> _ModifiedBy;

        private global::System.Nullable<global::System.DateTime> _ModifiedOn;

        private string _Remark;

        private global::System.Nullable<global::System.Guid> _UniqueId;

        private string _ThName;

        private string _IdName;

        /// <summary>
        /// Create a new conflict_DIC_StockInTypes object.
        /// </summary>
        /// <param name="c___inserted_date">Initial value of the C___inserted_date property.</param>
        /// <param name="c___row_id">Initial value of the C___row_id property.</param>
        public static conflict_DIC_StockInTypes Createconflict_DIC_StockInTypes(global::System.DateTime c___inserted_date, global::System.Byte[] c___row_id)
        {
            // Only the key pair is assigned here; all remaining properties start as null. The
            // assignments use the public setters, so the equality checks and SetValidValue calls
            // inside them apply.
            conflict_DIC_StockInTypes conflict_DIC_StockInTypes = new conflict_DIC_StockInTypes();
            // A fresh object already holds DateTime.MinValue, so passing that value compares equal
            // and the setter reports nothing, leaving the same value in place; any other date is
            // written and reported.
            conflict_DIC_StockInTypes.C___inserted_date = c___inserted_date;
            // This column is declared IsNullable = false in the model, so callers should supply an
            // actual array.
            conflict_DIC_StockInTypes.C___row_id = c___row_id;
            return conflict_DIC_StockInTypes;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> C___originator_id
        {
            get
            {
                return _C___originator_id;
            }
            set
            {
                // ReportPropertyChanging must precede the write and ReportPropertyChanged follow
                // it, as EntityObject expects. Each string must equal the mapped property name, so
                // renaming a property needs all three strings in its setter updated.
                ReportPropertyChanging("C___originator_id");
                // SetValidValue for Nullable<int> accepts null and no range check applies, so any
                // int or null is kept.
                _C___originator_id = StructuralObject.SetValidValue(value, "C___originator_id");
                ReportPropertyChanged("C___originator_id");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> C___origin_datasource
        {
            get
            {
                return _C___origin_datasource;
            }
            set
            {
                ReportPropertyChanging("C___origin_datasource");
                _C___origin_datasource = StructuralObject.SetValidValue(value, "C___origin_datasource");
                ReportPropertyChanged("C___origin_datasource");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string C___tranid
        {
            get
            {
                return _C___tranid;
            }
            set
            {
                ReportPropertyChanging("C___tranid");
                // Passing true declares the string nullable, so null is accepted for C___tranid.
                _C___tranid = StructuralObject.SetValidValue(value, true, "C___tranid");
                ReportPropertyChanged("C___tranid");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> C___conflict_type
        {
            get
            {
                return _C___conflict_type;
            }
            set
            {
                ReportPropertyChanging("C___conflict_type");
                _C___conflict_type = StructuralObject.SetValidValue(value, "C___conflict_type");
                ReportPropertyChanged("C___conflict_type");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<bool> C___is_winner
        {
            get
            {
                return _C___is_winner;
            }
            set
            {
                ReportPropertyChanging("C___is_winner");
                // Three possible states: true, false, or null when never assigned.
                _C___is_winner = StructuralObject.SetValidValue(value, "C___is_winner");
                ReportPropertyChanged("C___is_winner");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("C___pre_version");
                // true permits a null C___pre_version, whereas the C___row_id setter passes false.
                _C___pre_version = StructuralObject.SetValidValue(value, true, "C___pre_version");
                ReportPropertyChanged("C___pre_version");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> C___reason_code
        {
            get
            {
                return _C___reason_code;
            }
            set
            {
                ReportPropertyChanging("C___reason_code");
                _C___reason_code = StructuralObject.SetValidValue(value, "C___reason_code");
                ReportPropertyChanged("C___reason_code");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string C___reason_text
        {
            get
            {
                return _C___reason_text;
            }
            set
            {
                ReportPropertyChanging("C___reason_text");
                _C___reason_text = StructuralObject.SetValidValue(value, true, "C___reason_text");
                ReportPropertyChanged("C___reason_text");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("C___update_bitmap");
                // Null is permitted, and with no comparison first, assigning an array with
                // identical bytes still raises both notifications.
                _C___update_bitmap = StructuralObject.SetValidValue(value, true, "C___update_bitmap");
                ReportPropertyChanged("C___update_bitmap");
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // Unlike the non-key setters, the key setters compare first and report only when
                // the value differs, so assigning the current key again triggers no notification.
                if (_C___inserted_date != value)
                {
                    ReportPropertyChanging("C___inserted_date");
                    _C___inserted_date = StructuralObject.SetValidValue(value, "C___inserted_date");
                    ReportPropertyChanged("C___inserted_date");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // BinaryEquals compares contents rather than references: assigning a fresh {5, 6}
                // over a stored {5, 6} is treated as unchanged, but {5, 7} is reported and stored.
                if (!StructuralObject.BinaryEquals(_C___row_id, value))
                {
                    ReportPropertyChanging("C___row_id");
                    // false forbids null for C___row_id, in line with its IsNullable = false
                    // attribute; every nullable byte-array setter in this class passes true.
                    _C___row_id = StructuralObject.SetValidValue(value, false, "C___row_id");
                    ReportPropertyChanged("C___row_id");
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("C___change_id");
                // Same nullable byte-array rule as C___pre_version: null accepted and a change
                // reported on every assignment.
                _C___change_id = StructuralObject.SetValidValue(value, true, "C___change_id");
                ReportPropertyChanged("C___change_id");
            }
        }
    
        /// <summary>
        /// 编号
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<byte> ID
        {
            get
            {
                return _ID;
            }
            set
            {
                ReportPropertyChanging("ID");
                // The Nullable<byte> type limits ID to null or 0 to 255 before the setter runs;
                // the setter adds no further check.
                _ID = StructuralObject.SetValidValue(value, "ID");
                ReportPropertyChanged("ID");
            }
        }
    
        /// <summary>
        /// 编码
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                ReportPropertyChanging("Code");
                // Code is outside the entity key and nothing here checks uniqueness, so duplicates
                // between objects are possible.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
            }
        }
    
        /// <summary>
        /// 英文名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                ReportPropertyChanging("EnName");
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
            }
        }
    
        /// <summary>
        /// 中文名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                ReportPropertyChanging("CnName");
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
            }
        }
    
        /// <summary>
        /// 数据排序
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                ReportPropertyChanging("DataIndex");
                // Null and 0 are different values here, so any ordering by DataIndex must decide
                // where rows with null fall.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
            }
        }
    
        /// <summary>
        /// 删除状态
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                // Holds null or 0 to 255; which values mean what is not checked by this setter.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
    
        /// <summary>
        /// 创建人
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                ReportPropertyChanging("CreateBy");
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
            }
        }
    
        /// <summary>
        /// 创建时间
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                ReportPropertyChanging("CreateOn");
                // The audit columns are set by neither the factory nor any other setter, so
                // CreateOn remains null unless assigned.
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
            }
        }
    
        /// <summary>
        /// 修改人
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
            }
        }
    
        /// <summary>
        /// 修改时间
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                // Assigning other properties does not update ModifiedOn, because each setter
                // writes only its own field.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
    
        /// <summary>
        /// 备注
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
    
        /// <summary>
        /// 唯一标识
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                ReportPropertyChanging("UniqueId");
                // Not part of the entity key and never generated in this class, so UniqueId is
                // null until a caller sets it.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
    
        /// <summary>
        /// 泰国语
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ThName
        {
            get
            {
                return _ThName;
            }
            set
            {
                ReportPropertyChanging("ThName");
                _ThName = StructuralObject.SetValidValue(value, true, "ThName");
                ReportPropertyChanged("ThName");
            }
        }
    
        /// <summary>
        /// 印尼语
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IdName
        {
            get
            {
                return _IdName;
            }
            set
            {
                ReportPropertyChanging("IdName");
                // Like the other name columns, IdName allows null and reports a change without
                // comparing to the old value.
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
            }
        }

    }
}
