#region Mellatec.Data.SqlClient 实体类：超时订单客服解决方式表类文件
/***********************************************************
 * 命名空间：Mellatec.Data.SqlClient
 * 类 名 称：TimeOutOrdersCustomerDecision
 ***********************************************************/
#endregion


using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Mellatec.Data;
using Mellatec.Data.SqlClient;

namespace Mellatec.Data.SqlClient
{
    #region Mellatec.Data.SqlClient 实体类：超时订单客服解决方式表类
    
    /// <summary>
    /// 表：TimeOutOrdersCustomerDecisions
    /// <para>超时订单客服解决方式表实体类 对象关系映射表</para>
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    [EdmEntityType(NamespaceName = "PelbeRex_DevelopeModel", Name = "TimeOutOrdersCustomerDecision")]
    public class TimeOutOrdersCustomerDecision : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TimeOutOrdersCustomerDecision object.
        /// </summary>
        /// <param name="id">主键</param>
        public static TimeOutOrdersCustomerDecision CreateTimeOutOrdersCustomerDecision(byte id)
        {
            // ID is the only property the factory sets, because it is the key and the only
            // property mapped with IsNullable = false. Code, the names, the audit columns and the
            // rest start as null.
            TimeOutOrdersCustomerDecision timeOutOrdersCustomerDecision = new TimeOutOrdersCustomerDecision 
            {
                ID = id
            };
            // The new object is not attached to any context, so the caller adds or attaches it
            // before it is saved.
            return timeOutOrdersCustomerDecision;
        }

        #endregion
        
        #region 公开属性


        /// <summary>
        /// 主键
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
                // ID is a byte key, so its values run from 0 to 255. Assigning the value already
                // held, for example 3 when _ID is 3, skips both notifications and the write.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    // The byte overload of SetValidValue returns the value unchanged.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Backing field for the key. It is 0 on an instance created with new until the setter or
        /// the factory assigns it.
        /// </summary>
        private byte _ID;
        
        

        /// <summary>
        /// 编码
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
                // Code accepts null because isNullable is true. No uniqueness is checked here, so
                // as far as this class goes, two rows can carry the same Code.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
            }
        }
        private string _Code;
        
        

        /// <summary>
        /// 英文名称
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
                // EnName, CnName, ThName, IdName, KHName and VNName are separate nullable columns.
                // None of them falls back to another when null, so a reader that wants a fallback
                // must choose one itself.
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
            }
        }
        private string _EnName;
        
        

        /// <summary>
        /// 中文名称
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
        private string _CnName;
        
        

        /// <summary>
        /// 排列序号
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
                // DataIndex is a Nullable<int>. Null and any int pass through SetValidValue
                // unchanged, and this class does not use the value to order anything itself.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
            }
        }
        private Nullable<int> _DataIndex;
        
        

        /// <summary>
        /// 状态
        /// </summary>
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
                // DeletionStateCode is a nullable byte. This class attaches no meaning to its
                // values and does not filter any query on it.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private Nullable<byte> _DeletionStateCode;
        
        

        /// <summary>
        /// 创建人
        /// </summary>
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
                // CreateBy, CreateOn, ModifiedBy and ModifiedOn are not filled in automatically
                // here, so whoever creates or edits a row must set them.
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
            }
        }
        private Nullable<int> _CreateBy;
        
        

        /// <summary>
        /// 创建时间
        /// </summary>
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
        private Nullable<DateTime> _CreateOn;
        
        

        /// <summary>
        /// 修改人
        /// </summary>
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
        private Nullable<int> _ModifiedBy;
        
        

        /// <summary>
        /// 修改时间
        /// </summary>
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
                // Nothing in this class updates ModifiedOn when another property changes, because
                // each setter reports only its own property.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private Nullable<DateTime> _ModifiedOn;
        
        

        /// <summary>
        /// 备注
        /// </summary>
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
        private string _Remark;
        
        

        /// <summary>
        /// UniqueId
        /// </summary>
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
                // This UniqueId is Nullable<Guid>, unlike the non-nullable UniqueId on
                // TaobaoOrderTrace. Null passes through SetValidValue unchanged.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private Nullable<Guid> _UniqueId;
        
        

        /// <summary>
        /// 泰文
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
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
        private string _ThName;
        
        

        /// <summary>
        /// 印度尼西亚
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string IdName
        {
            get
            {
                return _IdName;
            }
            set
            {
                ReportPropertyChanging("IdName");
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
            }
        }
        private string _IdName;
        
        

        /// <summary>
        /// 韩文
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string KHName
        {
            get
            {
                return _KHName;
            }
            set
            {
                ReportPropertyChanging("KHName");
                _KHName = StructuralObject.SetValidValue(value, true, "KHName");
                ReportPropertyChanged("KHName");
            }
        }
        private string _KHName;
        
        

        /// <summary>
        /// 越南文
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
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
            }
        }
        private string _VNName;
        
        /// <summary>
        /// 导航属性
        /// <para>TimeOutPurchaseOrdersTracking - 在超时订单跟踪修正解决方式主要分类</para>
        /// <para>一对多</para>
        /// <para>超时订单跟踪修正解决方式主要分类 使用 超时订单客服解决方式表 -> FK_TimeOutPurchaseOrdersTracking_TimeOutOrdersCustomerDecisions</para>
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_TimeOutPurchaseOrdersTracking_TimeOutOrdersCustomerDecisions", "TimeOutPurchaseOrdersTracking")]
        public EntityCollection<TimeOutPurchaseOrdersTracking> TimeOutPurchaseOrdersTrackings
        {
            get
            {
                // The collection is fetched from the RelationshipManager by the fully qualified
                // relationship name and the TimeOutPurchaseOrdersTracking role. Both strings must
                // match the model, or the lookup fails. It reflects the related rows the context
                // has for this entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TimeOutPurchaseOrdersTracking>("PelbeRex_DevelopeModel.FK_TimeOutPurchaseOrdersTracking_TimeOutOrdersCustomerDecisions", "TimeOutPurchaseOrdersTracking");
            }
            set
            {
                // A null value is ignored and the current collection stays in place. Because the
                // property is a DataMember, deserialization can assign a collection here, and a
                // non-null one is handed to InitializeRelatedCollection to become this entity's
                // end of the relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TimeOutPurchaseOrdersTracking>("PelbeRex_DevelopeModel.FK_TimeOutPurchaseOrdersTracking_TimeOutOrdersCustomerDecisions", "TimeOutPurchaseOrdersTracking", value);
                }
            }
        }

        #endregion
    }
    #endregion
}
