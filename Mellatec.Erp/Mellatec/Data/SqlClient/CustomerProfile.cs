/*
 * Defines the customer profile record as an Entity Framework ObjectContext entity whose properties
 * map to the CustomerProfile type of the model's conceptual schema. Each setter brackets its write
 * with ReportPropertyChanging and ReportPropertyChanged so the change tracker can record the old
 * and new value. Each setter also passes the value through StructuralObject.SetValidValue, which
 * enforces the nullability declared in the attribute. The byte ID is the only key property and the
 * only setter guarded against no-op assignments. Beyond storage, change notification and
 * DataContract or binary serialization, the class has no behaviour.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Mellatec.Data;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// 客户档案系统
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "PelbeRex_DevelopeModel", Name = "CustomerProfile")]
    [DataContract(IsReference = true)]
    public class CustomerProfile : EntityObject
    {
        /// <summary>
        /// Sets only the key, since every other property is nullable and may stay null. The backing
        /// field already starts at 0, so calling this with id 0 leaves ID untouched and raises no
        /// change notification; any id from 1 to 255 goes through the full setter.
        /// </summary>
        public static CustomerProfile CreateCustomerProfile(byte id)
        {
            return new CustomerProfile
            {
                ID = id,
            };
        }

        /// <summary>
        /// Holds the entity key; as a byte it allows at most 256 distinct keys, 0 through 255.
        /// </summary>
        private byte _ID;

        /// <summary>
        ///核心主键
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Equal values are skipped, so assigning the current key again reports nothing to
                // the tracker; the non-key setters below have no such check and report even when
                // the value is unchanged.
                if (_ID != value)
                {
                    // Changing must come before the write and Changed after it, so the tracker
                    // sees the old value before it is overwritten.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }

        private string _Code;

        /// <summary>
        ///档案编号（如 MCWS1、MCWS2等，预留后续扩展）
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                ReportPropertyChanging("Code");
                // The true argument allows null, so clearing the code is legal; no length or
                // format check happens here.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
            }
        }

        private string _EnName;

        /// <summary>
        ///档案英文名（用来提供给后台识别）
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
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

        private string _CnName;

        /// <summary>
        ///档案中文名（用来显示给用户的中文名。可在后台进行多语言配置）
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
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
        /// Nullable sort value; nothing in this class orders profiles by it, so null and duplicate
        /// values are both accepted.
        /// </summary>
        private Nullable<int> _DataIndex;

        /// <summary>
        ///排序
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                ReportPropertyChanging("DataIndex");
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
            }
        }

        /// <summary>
        /// Nullable here, unlike the non-nullable byte of the same name on CustomerRank, so code
        /// shared between the two entities must handle null; no meaning for particular values is
        /// defined in this class.
        /// </summary>
        private Nullable<byte> _DeletionStateCode;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }

        /// <summary>
        /// CreateBy, CreateOn, ModifiedBy and ModifiedOn are plain nullable values; nothing in this
        /// class fills or refreshes them, so callers must set them before saving if they are
        /// wanted.
        /// </summary>
        private Nullable<int> _CreateBy;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> CreateBy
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

        private Nullable<DateTime> _CreateOn;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                ReportPropertyChanging("CreateOn");
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
            }
        }

        private Nullable<int> _ModifiedBy;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> ModifiedBy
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

        private Nullable<DateTime> _ModifiedOn;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }

        private string _Remark;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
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
        /// A nullable Guid kept apart from the key; setting it does not change the entity's
        /// identity, and null is accepted.
        /// </summary>
        private Nullable<Guid> _UniqueId;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }

        private string _VNName;

        /// <summary>
        ///档案越南名（用来显示给用户的越南名。可在后台进行多语言配置）
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string VNName
        {
            get
            {
                return _VNName;
            }
            set
            {
                ReportPropertyChanging("VNName");
                // Like CnName and EnName it accepts null, and this class provides no fallback from
                // one language name to another.
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
            }
        }
    }
}
