/*
 * Maps the stock-out type lookup onto an Entity Framework EntityObject keyed by a byte ID, and
 * links it to StockOutOrder entities through the FK_StockOutOrders_StockOutTypes association.
 * Compared with StockOutOrderSorting, the Chinese name, sort index, deletion code, audit columns
 * and UniqueId are required here. The static factory takes exactly these plus the key, while code,
 * English name, remark and the Thai, Indonesian, Khmer and Vietnamese names stay optional. Scalar
 * setters run the same hook, notify, store, notify, hook sequence, and only the key setter skips
 * an unchanged value. The navigation property has no field of its own and reaches the orders
 * through the base class's relationship manager.
 */
#pragma warning disable 1591

namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// 出库类型
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="StockOutType")]
    public partial class StockOutType : EntityObject
    {
        /// <summary>
        /// 创建一个新的 StockOutType 对象。
        /// </summary>
        /// <param name="id">ID 的初始值。</param>
        /// <param name="cnName">CnName 的初始值。</param>
        /// <param name="dataIndex">DataIndex 的初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 的初始值。</param>
        /// <param name="createBy">CreateBy 的初始值。</param>
        /// <param name="createOn">CreateOn 的初始值。</param>
        /// <param name="modifiedBy">ModifiedBy 的初始值。</param>
        /// <param name="modifiedOn">ModifiedOn 的初始值。</param>
        /// <param name="uniqueId">UniqueId 的初始值。</param>
        public static StockOutType CreateStockOutType(global::System.Byte id, global::System.String cnName, global::System.Int32 dataIndex, global::System.Byte deletionStateCode, global::System.Int32 createBy, global::System.DateTime createOn, global::System.Int32 modifiedBy, global::System.DateTime modifiedOn, global::System.Guid uniqueId)
        {
            // Sets every property marked IsNullable=false, each through its setter in the order
            // shown, and leaves the rest null. The object is not attached to a context. Example:
            // CreateStockOutType(2, name, 10, 0, 5, t, 5, t, g) gives ID 2, DataIndex 10,
            // DeletionStateCode 0, CreateBy and ModifiedBy 5, and leaves Code, EnName and Remark
            // null.
            var StockOutType = new StockOutType();
            // Passing id 0 leaves the key at its default 0 without raising anything, because the
            // ID setter ignores a value equal to the current one.
            StockOutType.ID = id;
            // A null cnName makes the CnName setter throw, so the factory returns nothing and the
            // remaining arguments are never assigned.
            StockOutType.CnName = cnName;
            StockOutType.DataIndex = dataIndex;
            StockOutType.DeletionStateCode = deletionStateCode;
            StockOutType.CreateBy = createBy;
            StockOutType.CreateOn = createOn;
            StockOutType.ModifiedBy = modifiedBy;
            StockOutType.ModifiedOn = modifiedOn;
            // The Guid comes from the caller; nothing in this class generates one.
            StockOutType.UniqueId = uniqueId;
            return StockOutType;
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
                return _ID;
            }
            set
            {
                // This is the same guard as in StockOutOrderSorting: an equal value returns
                // without hooks or notifications. Every other setter here lacks it.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Byte key, so values run from 0 to 255.
        /// </summary>
        private global::System.Byte _ID;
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
                // Passing false makes the column non-nullable, so a null value throws a
                // ConstraintException instead of being stored. By then OnCnNameChanging and
                // ReportPropertyChanging have already run, so ReportPropertyChanged and
                // OnCnNameChanged are skipped and _CnName keeps its old value.
                _CnName = StructuralObject.SetValidValue(value, false, "CnName");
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                OnDataIndexChanging(value);
                ReportPropertyChanging("DataIndex");
                // This is an int, not a Nullable<int> as in StockOutOrderSorting. An object built
                // without the factory reports sort index 0, never null.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
                OnDataIndexChanged();
            }
        }
        private global::System.Int32 _DataIndex;
        partial void OnDataIndexChanging(global::System.Int32 value);
        partial void OnDataIndexChanged();

        /// <summary>
        /// 删除状态码
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // A byte with default 0 for objects not built by the factory; this class gives no
                // meaning to specific codes.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// 创建人
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                OnCreateByChanging(value);
                ReportPropertyChanging("CreateBy");
                // Required audit columns are only stored, not filled in. A creator left unset
                // stays 0.
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
                OnCreateByChanged();
            }
        }
        private global::System.Int32 _CreateBy;
        partial void OnCreateByChanging(global::System.Int32 value);
        partial void OnCreateByChanged();

        /// <summary>
        /// 创建时间
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                OnCreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                // An unset DateTime stays DateTime.MinValue, and the setter does not check the
                // range.
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private global::System.DateTime _CreateOn;
        partial void OnCreateOnChanging(global::System.DateTime value);
        partial void OnCreateOnChanged();

        /// <summary>
        /// 修改人
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ModifiedBy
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
        private global::System.Int32 _ModifiedBy;
        partial void OnModifiedByChanging(global::System.Int32 value);
        partial void OnModifiedByChanged();

        /// <summary>
        /// 修改时间
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // Written only by explicit assignment; changing other properties does not update
                // it.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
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
                // Optional free text, so the true flag lets null through, unlike CnName.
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
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // A required Guid that is not the key, which is ID. Nothing here generates a value
                // or checks uniqueness.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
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
                // The Thai, Indonesian, Khmer and Vietnamese name columns are optional strings,
                // each with its own hooks and notifications on every write.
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
                // Last optional language column; null is stored as is.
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
        /// 获取或设置 出库类型 上的 StockOutOrders
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_StockOutOrders_StockOutTypes", "StockOutOrder")]
        public EntityCollection<StockOutOrder> StockOutOrders
        {
            get
            {
                // Returns the collection the relationship manager keeps for the StockOutOrder end
                // of the association, creating it if none exists yet. The cast is needed because
                // EntityObject implements IEntityWithRelationships explicitly. The attributes
                // exclude this property from XML and SOAP serialization but keep it for
                // DataContract serialization, where IsReference on the class preserves shared
                // references.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StockOutOrder>("PelbeRex_DevelopeModel.FK_StockOutOrders_StockOutTypes", "StockOutOrder");
            }
            set
            {
                // A null assignment is ignored, leaving the existing collection in place. A
                // non-null collection, such as one supplied by the DataContract serializer through
                // DataMember, is handed to InitializeRelatedCollection and becomes the
                // relationship's collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StockOutOrder>("PelbeRex_DevelopeModel.FK_StockOutOrders_StockOutTypes", "StockOutOrder", value);
                }
            }
        }

        #endregion

    }
}
#pragma warning restore 1591
