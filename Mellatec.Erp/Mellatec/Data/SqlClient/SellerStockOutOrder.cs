/*
 * Models one SellerStockOutOrder row as an Entity Framework EntityObject keyed by the Int64
 * SellerStockOuOrdertId, with its own number, the Int64 id and text number of a seller order,
 * creation and modification stamps, a DeletionStateCode, a UniqueId and an optional Remark. Each
 * scalar setter runs a Changing hook, ReportPropertyChanging, SetValidValue, the write,
 * ReportPropertyChanged and a Changed hook, and only the key compares before writing. No
 * navigation to an order exists in this class, so SellerOrderId and SellerOrderNo are plain stored
 * values; the one relationship, FK_SellerStockOutOrderItems_SellerStockOutOrders, exposes the
 * SellerStockOutOrderItem lines as a collection.
 */
namespace Mellatec.Data.SqlClient
{
    #region 实体类型
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="SellerStockOutOrder")]
    public partial class SellerStockOutOrder : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建新的 SellerStockOutOrder 对象。
        /// </summary>
        /// <param name="sellerStockOuOrdertId">SellerStockOuOrdertId 的初始值。</param>
        /// <param name="sellerStockOutOrderNo">SellerStockOutOrderNo 的初始值。</param>
        /// <param name="sellerOrderId">SellerOrderId 的初始值。</param>
        /// <param name="sellerOrderNo">SellerOrderNo 的初始值。</param>
        /// <param name="createdOn">CreatedOn 的初始值。</param>
        /// <param name="createdById">CreatedById 的初始值。</param>
        /// <param name="createdByName">CreatedByName 的初始值。</param>
        /// <param name="modifiedOn">ModifiedOn 的初始值。</param>
        /// <param name="modifiedById">ModifiedById 的初始值。</param>
        /// <param name="modifiedByName">ModifiedByName 的初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 的初始值。</param>
        /// <param name="uniqueId">UniqueId 的初始值。</param>
        public static SellerStockOutOrder CreateSellerStockOutOrder(global::System.Int64 sellerStockOuOrdertId, global::System.String sellerStockOutOrderNo, global::System.Int64 sellerOrderId, global::System.String sellerOrderNo, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            // Takes a value for each of the twelve non-nullable properties and leaves only Remark
            // unset; the new instance is detached from any context.
            SellerStockOutOrder sellerStockOutOrder = new SellerStockOutOrder();
            // The key name is spelled SellerStockOuOrdertId in both the property and the reported
            // string; the assignment goes through the guarded key setter.
            sellerStockOutOrder.SellerStockOuOrdertId = sellerStockOuOrdertId;
            // sellerStockOutOrderNo, sellerOrderNo, createdByName and modifiedByName are the four
            // string arguments, and each must be non-null: their setters validate with isNullable
            // false, and a null throws ConstraintException partway through the factory.
            sellerStockOutOrder.SellerStockOutOrderNo = sellerStockOutOrderNo;
            sellerStockOutOrder.SellerOrderId = sellerOrderId;
            sellerStockOutOrder.SellerOrderNo = sellerOrderNo;
            sellerStockOutOrder.CreatedOn = createdOn;
            sellerStockOutOrder.CreatedById = createdById;
            sellerStockOutOrder.CreatedByName = createdByName;
            sellerStockOutOrder.ModifiedOn = modifiedOn;
            sellerStockOutOrder.ModifiedById = modifiedById;
            sellerStockOutOrder.ModifiedByName = modifiedByName;
            sellerStockOutOrder.DeletionStateCode = deletionStateCode;
            sellerStockOutOrder.UniqueId = uniqueId;
            // Returns the detached instance; adding it to a context is left to the caller.
            return sellerStockOutOrder;
        }
        #endregion
        #region 基元属性
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int64 SellerStockOuOrdertId
        {
            get
            {
                return this._SellerStockOuOrdertId;
            }
            set
            {
                // Only the key compares first. With _SellerStockOuOrdertId at 42, setting 42 again
                // skips the body entirely, while 43 runs the Changing hook,
                // ReportPropertyChanging, the write, ReportPropertyChanged and the Changed hook in
                // that order.
                if (this._SellerStockOuOrdertId != value)
                {
                    // The Changing hook sees the incoming key while the field still holds the old
                    // one.
                    this.OnSellerStockOuOrdertIdChanging(value);
                    // Reported before the write so a tracking state manager can capture the
                    // original key; this is where the framework checks edits to key members of an
                    // attached entity.
                    this.ReportPropertyChanging("SellerStockOuOrdertId");
                    // Int64 values carry no nullability, so SetValidValue returns the value as is.
                    this._SellerStockOuOrdertId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SellerStockOuOrdertId");
                    // After the write; lets the state manager mark the key member and raises
                    // PropertyChanged.
                    this.ReportPropertyChanged("SellerStockOuOrdertId");
                    this.OnSellerStockOuOrdertIdChanged();
                }
            }
        }
        private global::System.Int64 _SellerStockOuOrdertId;
        /// <summary>
        /// Partial method declared without a body; an unimplemented partial void method is a no-op
        /// in C#, and calls to it are dropped.
        /// </summary>
        partial void OnSellerStockOuOrdertIdChanging(global::System.Int64 value);
        partial void OnSellerStockOuOrdertIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String SellerStockOutOrderNo
        {
            get
            {
                return this._SellerStockOutOrderNo;
            }
            set
            {
                // No guard on this or any later setter, so assigning an equal value still runs
                // both hooks and reports a change.
                this.OnSellerStockOutOrderNoChanging(value);
                this.ReportPropertyChanging("SellerStockOutOrderNo");
                // isNullable false: null throws ConstraintException after the Changing
                // notifications, and _SellerStockOutOrderNo keeps its old text.
                this._SellerStockOutOrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "SellerStockOutOrderNo");
                this.ReportPropertyChanged("SellerStockOutOrderNo");
                this.OnSellerStockOutOrderNoChanged();
            }
        }
        private global::System.String _SellerStockOutOrderNo;
        partial void OnSellerStockOutOrderNoChanging(global::System.String value);
        partial void OnSellerStockOutOrderNoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 SellerOrderId
        {
            get
            {
                return this._SellerOrderId;
            }
            set
            {
                // OnSellerOrderIdChanging receives the new id before it is stored; returning void,
                // it can observe but not replace the value.
                this.OnSellerOrderIdChanging(value);
                this.ReportPropertyChanging("SellerOrderId");
                // Int64 id of the seller order, stored as given; nothing in this class checks it
                // against SellerOrderNo or loads the order it names.
                this._SellerOrderId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SellerOrderId");
                this.ReportPropertyChanged("SellerOrderId");
                this.OnSellerOrderIdChanged();
            }
        }
        private global::System.Int64 _SellerOrderId;
        partial void OnSellerOrderIdChanging(global::System.Int64 value);
        partial void OnSellerOrderIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String SellerOrderNo
        {
            get
            {
                return this._SellerOrderNo;
            }
            set
            {
                this.OnSellerOrderNoChanging(value);
                this.ReportPropertyChanging("SellerOrderNo");
                // Non-nullable text stored independently of SellerOrderId; nothing here keeps the
                // two in step.
                this._SellerOrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "SellerOrderNo");
                this.ReportPropertyChanged("SellerOrderNo");
                this.OnSellerOrderNoChanged();
            }
        }
        private global::System.String _SellerOrderNo;
        partial void OnSellerOrderNoChanging(global::System.String value);
        partial void OnSellerOrderNoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            set
            {
                // CreatedOn is not set from the clock anywhere in this class; the factory's
                // createdOn argument or a later assignment is its only source.
                this.OnCreatedOnChanging(value);
                this.ReportPropertyChanging("CreatedOn");
                // DateTime cannot be null; an instance made with new and never assigned holds
                // DateTime.MinValue here.
                this._CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
                this.OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 CreatedById
        {
            get
            {
                return this._CreatedById;
            }
            set
            {
                this.OnCreatedByIdChanging(value);
                this.ReportPropertyChanging("CreatedById");
                // CreatedById and CreatedByName are separate columns; setting the id does not
                // update the name, and the reverse holds too.
                this._CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
                this.OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String CreatedByName
        {
            get
            {
                return this._CreatedByName;
            }
            set
            {
                // The Changing hook and ReportPropertyChanging both run before validation, so they
                // fire even for a null that is then rejected.
                this.OnCreatedByNameChanging(value);
                this.ReportPropertyChanging("CreatedByName");
                // isNullable false, so a null name throws ConstraintException; an assigned name is
                // kept exactly as given.
                this._CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return this._ModifiedOn;
            }
            set
            {
                this.OnModifiedOnChanging(value);
                this.ReportPropertyChanging("ModifiedOn");
                // Not refreshed when other properties change; ModifiedOn, ModifiedById and
                // ModifiedByName hold only what callers assign.
                this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
                // The Changed hook runs after the framework has recorded the new ModifiedOn.
                this.OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return this._ModifiedById;
            }
            set
            {
                this.OnModifiedByIdChanging(value);
                this.ReportPropertyChanging("ModifiedById");
                // Int64 value with no range or consistency check against ModifiedByName.
                this._ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
                this.OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ModifiedByName
        {
            get
            {
                return this._ModifiedByName;
            }
            set
            {
                // As with CreatedByName, the hook and the Changing notification fire before a null
                // is rejected.
                this.OnModifiedByNameChanging(value);
                this.ReportPropertyChanging("ModifiedByName");
                // Same null rule as CreatedByName: null throws ConstraintException and leaves
                // _ModifiedByName unchanged.
                this._ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return this._DeletionStateCode;
            }
            set
            {
                // Reported through the same notification path as every other scalar, so a tracked
                // entity marks DeletionStateCode modified on write.
                this.OnDeletionStateCodeChanging(value);
                this.ReportPropertyChanging("DeletionStateCode");
                // A byte, so 0 through 255 fit; the setter attaches no meaning or range check
                // beyond that.
                this._DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
                this.OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid UniqueId
        {
            get
            {
                // Reads return the stored Guid with no notification.
                return this._UniqueId;
            }
            set
            {
                // UniqueId is not the key here, so there is no equality guard: every assignment,
                // even of the same Guid, reports a change and runs both hooks.
                this.OnUniqueIdChanging(value);
                this.ReportPropertyChanging("UniqueId");
                // Guid is a value type, so SetValidValue has no null to reject and returns the
                // value.
                this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
                this.OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this.OnRemarkChanging(value);
                this.ReportPropertyChanging("Remark");
                // The only nullable scalar in this class; isNullable true lets null through, and
                // the factory never sets it.
                this._Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
                this.OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
        #endregion

        #region 导航属性
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerStockOutOrderItems_SellerStockOutOrders", "SellerStockOutOrderItem")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<SellerStockOutOrderItem> SellerStockOutOrderItems
        {
            get
            {
                // Fetches from the RelationshipManager the collection for the
                // SellerStockOutOrderItem role of
                // FK_SellerStockOutOrderItems_SellerStockOutOrders; both strings must match the
                // model exactly. Items added to the returned collection become related to this
                // stock-out order.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SellerStockOutOrderItem>("PelbeRex_DevelopeModel.FK_SellerStockOutOrderItems_SellerStockOutOrders", "SellerStockOutOrderItem");
            }
            set
            {
                // Null is ignored and leaves the current collection; a non-null value, such as one
                // rebuilt through DataContract deserialization, is connected with
                // InitializeRelatedCollection. XmlIgnore and SoapIgnore keep the property out of
                // XML and SOAP serialization.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SellerStockOutOrderItem>("PelbeRex_DevelopeModel.FK_SellerStockOutOrderItems_SellerStockOutOrders", "SellerStockOutOrderItem", value);
                }
            }
        }
        #endregion

    }
    #endregion

}
