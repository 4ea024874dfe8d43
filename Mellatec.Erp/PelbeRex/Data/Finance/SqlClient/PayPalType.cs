/*
 * Holds one row of the PelbeRex_Finance entity PayPalType as an Entity Framework EntityObject,
 * keyed by a Byte ID. It carries names, a display index, a deletion state code and audit fields,
 * plus a collection of related BalanceAccount entities. The static factory fills the non-nullable
 * members through the setters. Each scalar setter validates with StructuralObject.SetValidValue
 * between ReportPropertyChanging and ReportPropertyChanged, and CnName rejects null.
 * BalanceAccounts has no backing field: each access fetches it from the entity's
 * RelationshipManager under the relationship FK_BalanceAccounts_PayPalTypes.
 */
using System;
using Mellatec.Data;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace PelbeRex.Data.Finance.SqlClient { 
    #region 实体
    
    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="PayPalType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PayPalType : EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建新的“PayPalType”对象。
        /// </summary>
        /// <param name="id">初始化 ID 属性。</param>
        /// <param name="cnName">初始化 CnName 属性。</param>
        /// <param name="dataIndex">初始化 DataIndex 属性。</param>
        /// <param name="deletionStateCode">初始化 DeletionStateCode 属性。</param>
        /// <param name="createdById">初始化 CreatedById 属性。</param>
        /// <param name="createdOn">初始化 CreatedOn 属性。</param>
        /// <param name="modifiedById">初始化 ModifiedById 属性。</param>
        /// <param name="modifiedOn">初始化 ModifiedOn 属性。</param>
        /// <param name="uniqueId">初始化 UniqueId 属性。</param>
        public static PayPalType CreatePayPalType(global::System.Byte id, global::System.String cnName, global::System.Int32 dataIndex, global::System.Byte deletionStateCode, global::System.Int32 createdById, global::System.DateTime createdOn, global::System.Int32 modifiedById, global::System.DateTime modifiedOn, global::System.Guid uniqueId)
        {
            // A new instance has ID 0, so passing id 0 is skipped by the key setter's guard, while
            // any other value raises the notifications.
            PayPalType payPalType = new PayPalType();
            payPalType.ID = id;
            // CnName is the only string the factory requires, and a null cnName throws a
            // ConstraintException here. Code, EnName, Remark, ThName and IdName stay null.
            payPalType.CnName = cnName;
            payPalType.DataIndex = dataIndex;
            // DeletionStateCode takes any byte. Which codes count as deleted is not decided in
            // this class.
            payPalType.DeletionStateCode = deletionStateCode;
            // CreatedById and ModifiedById are plain Int32 values with no navigation to another
            // entity in this class.
            payPalType.CreatedById = createdById;
            payPalType.CreatedOn = createdOn;
            payPalType.ModifiedById = modifiedById;
            payPalType.ModifiedOn = modifiedOn;
            // UniqueId is a required column here but not the key, so its setter has no equality
            // guard.
            payPalType.UniqueId = uniqueId;
            return payPalType;
        }
        #endregion
        #region 基元属性
        
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only an actual change of ID is reported. Re-assigning the current ID to a
                // tracked entity therefore does not count as a key edit.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Byte key: at most 256 distinct rows, IDs 0 to 255, can exist under it.
        /// </summary>
        private global::System.Byte _ID;
        /// <summary>
        /// Backing field for Code, declared with _ID ahead of the Code property. Field order has no
        /// effect on mapping.
        /// </summary>
        private global::System.String _Code;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                ReportPropertyChanging("Code");
                // Optional code: null passes because of the true argument.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
            }
        }
        private global::System.String _EnName;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                ReportPropertyChanging("EnName");
                // Optional English name, stored as given.
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
            }
        }
        private global::System.String _CnName;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                ReportPropertyChanging("CnName");
                _CnName = StructuralObject.SetValidValue(value, false, "CnName");
                // Assigning null throws after the changing notice and keeps the old name.
                ReportPropertyChanged("CnName");
            }
        }
        private global::System.Int32 _DataIndex;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                ReportPropertyChanging("DataIndex");
                // DataIndex is stored as given. Negative or duplicate indexes are not checked
                // here.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
            }
        }
        private global::System.Byte _DeletionStateCode;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                // Stored without range checks beyond the Byte type itself.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Int32 _CreatedById;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.DateTime _CreatedOn;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                // Not stamped automatically; the caller's value is kept.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.Int32 _ModifiedById;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.DateTime _ModifiedOn;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn is not refreshed when other properties change, so updating it is left
                // to the caller.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.String _Remark;
        /// <summary>
        /// 没有元数据文档可用。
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
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                ReportPropertyChanging("UniqueId");
                // Without the equality guard used on ID, this setter reports a change even when
                // the same Guid is assigned again.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.String _ThName;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ThName
        {
            get
            {
                return _ThName;
            }
            set
            {
                ReportPropertyChanging("ThName");
                // Optional name, null allowed.
                _ThName = StructuralObject.SetValidValue(value, true, "ThName");
                ReportPropertyChanged("ThName");
            }
        }
        private global::System.String _IdName;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdName
        {
            get
            {
                return _IdName;
            }
            set
            {
                ReportPropertyChanging("IdName");
                // Optional name, null allowed.
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
            }
        }
        #endregion
        #region 导航属性
        
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_Finance", "FK_BalanceAccounts_PayPalTypes", "BalanceAccount")]
        public EntityCollection<BalanceAccount> BalanceAccounts
        {
            get
            {
                // Looks the collection up through RelationshipManager on each access, using the
                // namespaced relationship name and the BalanceAccount role. Both names must match
                // the EdmRelationshipNavigationPropertyAttribute and the model for the lookup to
                // succeed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BalanceAccount>("PelbeRex_Finance.FK_BalanceAccounts_PayPalTypes", "BalanceAccount");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place. A
                // non-null collection is passed to InitializeRelatedCollection, which ties a
                // collection created with the default constructor to this entity, for example one
                // DataContractSerializer supplies for this DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BalanceAccount>("PelbeRex_Finance.FK_BalanceAccounts_PayPalTypes", "BalanceAccount", value);
                }
            }
        }
        #endregion
    }
    #endregion
    
}
