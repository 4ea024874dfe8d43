/*
 * Maps one row of the conflict_DIC_StockInOrderStatus entity type in the PelbeRex_DevelopeModel
 * model to an Entity Framework EntityObject, with one public property over each private field.
 * Every setter wraps its write in ReportPropertyChanging and ReportPropertyChanged, so a context
 * tracking the object sees each assignment, and passes the value through
 * StructuralObject.SetValidValue. C___inserted_date and C___row_id are the only non-nullable
 * properties and together form the entity key. The static factory sets just those two.
 * DataContract with IsReference, plus Serializable, let the object go through serializers without
 * losing reference identity.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="conflict_DIC_StockInOrderStatus")]
    public class conflict_DIC_StockInOrderStatus : EntityObject
    {
        /// <summary>
        /// The properties below are the only code here that reads or writes these private fields,
        /// so assigning a field directly would skip the change reporting the setters perform.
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
        /// A plain DateTime rather than Nullable because it is half of the entity key; until
        /// assigned it holds default(DateTime), which is DateTime.MinValue.
        /// </summary>
        private global::System.DateTime _C___inserted_date;

        /// <summary>
        /// Second half of the entity key; it stays null on a new instance until the factory or the
        /// C___row_id setter assigns it.
        /// </summary>
        private byte[] _C___row_id;

        private byte[] _C___change_id;

        /// <summary>
        /// Nullable&lt;byte&gt;, so ID can hold only null or 0 to 255; despite its name it is an
        /// ordinary column here, and the entity key is C___inserted_date plus C___row_id.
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
        /// Create a new conflict_DIC_StockInOrderStatus object.
        /// </summary>
        /// <param name="c___inserted_date">Initial value of the C___inserted_date property.</param>
        /// <param name="c___row_id">Initial value of the C___row_id property.</param>
        public static conflict_DIC_StockInOrderStatus Createconflict_DIC_StockInOrderStatus(global::System.DateTime c___inserted_date, global::System.Byte[] c___row_id)
        {
            // Only the two key properties get values; every other property stays null until a
            // caller assigns it. Both assignments go through the public setters, so they take the
            // same equality checks and SetValidValue calls as any later assignment.
            conflict_DIC_StockInOrderStatus conflict_DIC_StockInOrderStatus = new conflict_DIC_StockInOrderStatus();
            // The setter compares against the new instance's default first: passing
            // DateTime.MinValue finds the values equal, so nothing is reported and the field keeps
            // that same value; any other date is written and reported.
            conflict_DIC_StockInOrderStatus.C___inserted_date = c___inserted_date;
            // The model marks this key column IsNullable = false, so callers are expected to pass
            // an actual array.
            conflict_DIC_StockInOrderStatus.C___row_id = c___row_id;
            return conflict_DIC_StockInOrderStatus;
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
                // EntityObject expects ReportPropertyChanging before the field write and
                // ReportPropertyChanged after it. The string has to match the mapped property
                // name, so renaming a property means changing all three strings in its setter.
                ReportPropertyChanging("C___originator_id");
                // For a Nullable<int>, SetValidValue accepts null and imposes no range, so any int
                // or null is stored.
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
                // The true argument marks the string as nullable, so a null C___tranid is stored
                // rather than rejected.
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
                // Nullable<bool> gives three states here: true, false, or null when never set.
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
                // true lets C___pre_version be set to null; compare C___row_id, whose setter
                // passes false.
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
                // Null is allowed. No comparison runs before the notifications, so assigning an
                // array with the same contents still reports a change, unlike the key setters.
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
                // The key setters compare first and report only real changes, so writing back the
                // key an object already has raises no notification. All the non-key setters report
                // on every assignment.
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
                // BinaryEquals compares byte contents, not references: a new array {1, 2} assigned
                // over a stored {1, 2} counts as equal and reports nothing, while {1, 3} reports a
                // change.
                if (!StructuralObject.BinaryEquals(_C___row_id, value))
                {
                    ReportPropertyChanging("C___row_id");
                    // false marks C___row_id as non-nullable, matching IsNullable = false on its
                    // attribute; every nullable byte-array setter in this class passes true
                    // instead.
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
                // C___change_id follows the nullable byte-array pattern: null is accepted, and a
                // change is reported even when the contents are unchanged.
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
                // Any byte value or null is accepted; values above 255 cannot reach this setter
                // because the property type is Nullable<byte>.
                _ID = StructuralObject.SetValidValue(value, "ID");
                ReportPropertyChanged("ID");
            }
        }
    
        /// <summary>
        /// 状态编码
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
                // Code is not part of the entity key, and this class checks no uniqueness, so two
                // objects may carry the same Code.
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
                // Null stays distinct from 0 here, so code that sorts or compares on DataIndex has
                // to decide where null rows go.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
            }
        }
    
        /// <summary>
        /// 删除标记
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
                // Only null or 0 to 255 can be stored; the setter does not check which codes carry
                // meaning.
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
                // Neither the factory nor any setter fills the audit columns, so CreateOn stays
                // null unless a caller assigns it.
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
            }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
                // ModifiedOn does not move when other properties change; each setter touches only
                // its own field.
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
        /// 全局唯一标识
        /// </summary>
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
                ReportPropertyChanging("UniqueId");
                // This Guid is separate from the entity key and nothing in this class generates
                // one, so it stays null until assigned.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
    
        /// <summary>
        /// 泰文名称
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
        /// 印尼名称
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
                // As with the other name columns, null is permitted and a change is reported
                // without first comparing to the stored value.
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
            }
        }

    }
}
