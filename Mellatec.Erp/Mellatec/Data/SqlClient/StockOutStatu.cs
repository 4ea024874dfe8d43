#pragma warning disable 1591

namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// 单据状态
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="StockOutStatu")]
    public partial class StockOutStatu : EntityObject
    {
        /// <summary>
        /// 创建一个新的 StockOutStatu 对象。
        /// </summary>
        /// <param name="id">ID 的初始值。</param>
        public static StockOutStatu CreateStockOutStatu(global::System.Byte id)
        {
            // As with the sorting entity, only the key is set; all other columns of this status
            // are nullable and start unset.
            var StockOutStatu = new StockOutStatu();
            // This assignment goes through the ID setter, so the change hooks run. A new object's
            // _ID starts at 0, so CreateStockOutStatu(0) fails the inequality check and raises no
            // events, while CreateStockOutStatu(3) raises both reports.
            StockOutStatu.ID = id;
            // The factory adds the object to no context, so the caller must add or attach it
            // before any save can include it.
            return StockOutStatu;
        }

        #region 基元属性

        /// <summary>
        /// ID
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Byte ID
        {
            get
            {
                // Returns the backing field directly, with no load or conversion.
                return _ID;
            }
            set
            {
                // Unlike the other setters, ID skips its events when unchanged; the others always
                // report a change even if the value is equal, marking the property modified.
                if (_ID != value)
                {
                    // The hook receives the proposed value while _ID still holds the old one, so a
                    // partial-class implementation can compare the two. If no part of the class
                    // implements the hook, the compiler drops the call.
                    OnIDChanging(value);
                    // This report must come before the field is written so that the state manager
                    // can record the original value. For an entity already tracked by a context,
                    // the state manager rejects changes to a key property such as ID at this
                    // point.
                    ReportPropertyChanging("ID");
                    // ID is a byte key, limiting statuses to values 0–255.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    // Raised only after the field holds the new value, so listeners reading ID
                    // through the getter see the new key.
                    ReportPropertyChanged("ID");
                    // Runs last, after the state manager has been told, so an implementation can
                    // rely on both the field and the tracking being up to date.
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Holds 0 until assigned, and 0 is a valid key value, so a missing ID cannot be told apart
        /// from ID 0.
        /// </summary>
        private global::System.Byte _ID;
        /// <summary>
        /// These partial declarations have no body here. Another part of this partial class may
        /// implement them, otherwise every call to them is removed at compile time.
        /// </summary>
        partial void OnIDChanged();
        partial void OnIDChanging(global::System.Byte value);

        /// <summary>
        /// 代码
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                // The hook sees the incoming string before any validation, so it runs even for
                // null.
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                // Passing true lets Code be null; no uniqueness or format check is made on the
                // code in this class.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                // The string passed to both reports must match the model property name exactly, or
                // the tracker cannot map the change to the Code column.
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        /// <summary>
        /// Null until assigned, and the factory never sets it.
        /// </summary>
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();

        /// <summary>
        /// 英文名称
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                // Uses the same nullable-string validation as Code. Both null and an empty string
                // are stored as given, so code that tests for a missing English name must check
                // for both.
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
                OnEnNameChanged();
            }
        }
        private global::System.String _EnName;
        partial void OnEnNameChanging(global::System.String value);
        partial void OnEnNameChanged();

        /// <summary>
        /// 中文名称
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                // On this entity CnName accepts null, so any display that falls back to the
                // Chinese name must handle a status that has none.
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
                OnCnNameChanged();
            }
        }
        private global::System.String _CnName;
        partial void OnCnNameChanging(global::System.String value);
        partial void OnCnNameChanged();

        /// <summary>
        /// 排序索引
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> DataIndex
        {
            get
            {
                // Returns null for a status built by the factory, because the factory never sets
                // DataIndex.
                return _DataIndex;
            }
            set
            {
                OnDataIndexChanging(value);
                ReportPropertyChanging("DataIndex");
                // A nullable sort index; rows left null have no defined position among indexed
                // rows.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
                OnDataIndexChanged();
            }
        }
        private Nullable<global::System.Int32> _DataIndex;
        partial void OnDataIndexChanging(Nullable<global::System.Int32> value);
        partial void OnDataIndexChanged();

        /// <summary>
        /// 删除状态
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                // A null result means no deletion state was ever recorded, which is distinct from
                // any byte code, including 0.
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // Deletion state is nullable here, while the outbound type entity requires it;
                // queries shared across both must handle the null case for this one.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(Nullable<global::System.Byte> value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// 创建人
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                OnCreateByChanging(value);
                ReportPropertyChanging("CreateBy");
                // Creator and modifier are stored as nullable integers; the setter does no lookup
                // of the referenced user.
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
                OnCreateByChanged();
            }
        }
        private Nullable<global::System.Int32> _CreateBy;
        partial void OnCreateByChanging(Nullable<global::System.Int32> value);
        partial void OnCreateByChanged();

        /// <summary>
        /// 创建时间
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                OnCreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                // Nothing in this class fills CreateOn, so a status keeps null here until a caller
                // assigns the creation time.
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();

        /// <summary>
        /// 修改人
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                OnModifiedByChanging(value);
                ReportPropertyChanging("ModifiedBy");
                // Setting ModifiedBy does not touch ModifiedOn. The two audit fields must be
                // assigned separately by the caller.
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
                OnModifiedByChanged();
            }
        }
        private Nullable<global::System.Int32> _ModifiedBy;
        partial void OnModifiedByChanging(Nullable<global::System.Int32> value);
        partial void OnModifiedByChanged();

        /// <summary>
        /// 修改时间
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // Other setters never refresh this timestamp, so an edit that skips it leaves the
                // previous value, or null, in place.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// 备注
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                // Remark takes null or any string length here. Any column length limit is enforced
                // only by the database when the context saves.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        /// <summary>
        /// 唯一编号
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                // Returns null for a status created by the factory, because no Guid is generated
                // anywhere in this class.
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // UniqueId is optional on this entity and separate from the ID key.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
        partial void OnUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// 泰文字段
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                // Each localized name column accepts null independently of the Chinese and English
                // names.
                _ThName = StructuralObject.SetValidValue(value, true, "ThName");
                ReportPropertyChanged("ThName");
                OnThNameChanged();
            }
        }
        private global::System.String _ThName;
        partial void OnThNameChanging(global::System.String value);
        partial void OnThNameChanged();

        /// <summary>
        /// 印尼文字段
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
                // Same nullable-string handling as the other localized name columns, and it does
                // not depend on whether any other name is set.
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
                OnIdNameChanged();
            }
        }
        private global::System.String _IdName;
        partial void OnIdNameChanging(global::System.String value);
        partial void OnIdNameChanged();

        /// <summary>
        /// 高棉文字段
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String KHName
        {
            get
            {
                return _KHName;
            }
            set
            {
                OnKHNameChanging(value);
                ReportPropertyChanging("KHName");
                // The setter carries no equality check, so reassigning the current value still
                // raises both reports and both hooks.
                _KHName = StructuralObject.SetValidValue(value, true, "KHName");
                ReportPropertyChanged("KHName");
                OnKHNameChanged();
            }
        }
        private global::System.String _KHName;
        partial void OnKHNameChanging(global::System.String value);
        partial void OnKHNameChanged();

        /// <summary>
        /// 越南文字段
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String VNName
        {
            get
            {
                return _VNName;
            }
            set
            {
                OnVNNameChanging(value);
                ReportPropertyChanging("VNName");
                // As with every nullable string column here, the true argument to SetValidValue
                // means null never throws.
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
                OnVNNameChanged();
            }
        }
        private global::System.String _VNName;
        partial void OnVNNameChanging(global::System.String value);
        partial void OnVNNameChanged();

        #endregion

    
        #region 导航属性
    
        /// <summary>
        /// 获取或设置 入库订单 上的 StockInOrders
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_StockInOrders_StockOutStatus", "StockInOrder")]
        public EntityCollection<StockInOrder> StockInOrders
        {
            // Each read asks the relationship manager again rather than caching. Adding an order
            // to or removing one from the returned EntityCollection changes the relationship
            // itself, which the context then tracks.
            get
            {
                // The relationship FK_StockInOrders_StockOutStatus links this status to inbound
                // orders, not outbound ones; the collection comes from the relationship manager
                // and reflects only what is loaded or attached in the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StockInOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_StockOutStatus", "StockInOrder");
            }
            // This setter lets the serializer, which honours the DataMember attribute, hand over a
            // deserialized collection so that it is bound to this entity's relationship manager.
            set
            {
                // A null assignment is ignored rather than clearing the collection, so setting
                // this to null leaves existing related inbound orders in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StockInOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_StockOutStatus", "StockInOrder", value);
                }
            }
        }

        #endregion

    }
}
#pragma warning restore 1591
