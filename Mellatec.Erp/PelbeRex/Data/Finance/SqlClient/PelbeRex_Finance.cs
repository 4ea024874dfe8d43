/*
 * Defines two change-tracked Entity Framework entity types for the PelbeRex_Finance conceptual
 * model: FeeItem, keyed by an int FeeId with required audit columns, and FeeAccountRelation, keyed
 * by a Guid ID, which pairs a nullable FeeItemId with an AccountCode. Every property setter calls
 * ReportPropertyChanging, stores the value through StructuralObject.SetValidValue, then calls
 * ReportPropertyChanged, in that order, so an attached ObjectContext can record the original value
 * before the field changes. Each type has a static factory that fills the columns its schema marks
 * non-nullable. Both types carry Serializable and DataContract(IsReference=true), so instances can
 * be binary- or WCF-serialized with shared references kept as references.
 */
using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
namespace PelbeRex.Data.Finance.SqlClient
{
    #region 实体

    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="FeeAccountRelation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FeeAccountRelation : EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的“FeeAccountRelation”对象。
        /// </summary>
        /// <param name="id">ID 属性的初始值。</param>
        public static FeeAccountRelation CreateFeeAccountRelation(global::System.Guid id)
        {
            // Only the key is taken because every other FeeAccountRelation column is nullable and
            // may stay null or zero-defaulted.
            FeeAccountRelation feeAccountRelation = new FeeAccountRelation();
            // The value is assigned through the property, not the field, so it passes the same
            // SetValidValue path and change notifications as any later assignment.
            feeAccountRelation.ID = id;
            return feeAccountRelation;
        }

        #endregion
        #region 简单属性
    
        /// <summary>
        /// Backing field for the entity key. The object-layer mapping and SetValidValue go through
        /// the ID property, so writing this field directly would bypass change tracking.
        /// </summary>
        private global::System.Guid _ID;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Key setters skip the notifications when the value is unchanged, for example
                // assigning the same Guid again is a no-op. Changing a key on an entity already
                // attached to a context is rejected by Entity Framework, so this check keeps
                // harmless re-assignments from reaching that path.
                if (_ID != value)
                {
                    // Changing must be reported before the field is written, so the state manager
                    // sees the old value; Changed follows once the new value is stored.
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
    
        /// <summary>
        /// Nullable int with the same underlying type as FeeItem.FeeId. This class holds it as a
        /// plain scalar, so no navigation property or constraint is enforced by the code here.
        /// </summary>
        private Nullable<int> _FeeItemId;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> FeeItemId
        {
            get
            {
                return _FeeItemId;
            }
            set
            {
                // Unlike the key setter, non-key setters raise both notifications on every
                // assignment, including when the new value equals the current one.
                this.ReportPropertyChanging("FeeItemId");
                this._FeeItemId = StructuralObject.SetValidValue(value, "FeeItemId");
                this.ReportPropertyChanged("FeeItemId");
            }
        }
    
        private string _AccountCode;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AccountCode
        {
            get
            {
                return _AccountCode;
            }
            set
            {
                this.ReportPropertyChanging("AccountCode");
                // The true argument tells SetValidValue that null is allowed for this string,
                // matching IsNullable=true on the attribute; an empty string is also stored as
                // given.
                this._AccountCode = StructuralObject.SetValidValue(value, true, "AccountCode");
                this.ReportPropertyChanged("AccountCode");
            }
        }
    
        /// <summary>
        /// Stored as a raw nullable int; the setter applies no range check, so any int or null
        /// passes through unchanged.
        /// </summary>
        private Nullable<int> _BorrowingType;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> BorrowingType
        {
            get
            {
                return _BorrowingType;
            }
            set
            {
                this.ReportPropertyChanging("BorrowingType");
                this._BorrowingType = StructuralObject.SetValidValue(value, "BorrowingType");
                this.ReportPropertyChanged("BorrowingType");
            }
        }
    
        /// <summary>
        /// The audit columns of this entity are all nullable, unlike the same-named columns on
        /// FeeItem, so a relation row can be saved without creator or modifier data.
        /// </summary>
        private Nullable<long> _CreatedById;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                this.ReportPropertyChanging("CreatedById");
                this._CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
    
        private string _CreatedByName;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                this.ReportPropertyChanging("CreatedByName");
                this._CreatedByName = StructuralObject.SetValidValue(value, true, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
    
        /// <summary>
        /// A nullable DateTime is stored as given, with no conversion of its Kind or time zone in
        /// this setter.
        /// </summary>
        private Nullable<global::System.DateTime> _CreatedOn;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
    
        private Nullable<long> _ModifiedById;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedById");
                this._ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
    
        private string _ModifiedByName;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                this._ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
    
        private Nullable<global::System.DateTime> _ModifiedOn;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
    
        /// <summary>
        /// Nullable Guid, distinct from the ID key; nothing in this class fills it automatically,
        /// so it stays null unless set.
        /// </summary>
        private Nullable<global::System.Guid> _UniqueId;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
    
        /// <summary>
        /// A nullable byte limits stored values to 0 through 255 or null; the setter does not
        /// interpret the code.
        /// </summary>
        private Nullable<byte> _DeletionStateCode;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                this._DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }

        #endregion
    }
    
    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="FeeItem")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FeeItem : EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的“FeeItem”对象。
        /// </summary>
        /// <param name="feeId">FeeId 属性的初始值。</param>
        /// <param name="createdById">CreatedById 属性的初始值。</param>
        /// <param name="createdByName">CreatedByName 属性的初始值。</param>
        /// <param name="createdOn">CreatedOn 属性的初始值。</param>
        /// <param name="modifiedById">ModifiedById 属性的初始值。</param>
        /// <param name="modifiedByName">ModifiedByName 属性的初始值。</param>
        /// <param name="modifiedOn">ModifiedOn 属性的初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 属性的初始值。</param>
        /// <param name="uniqueId">UniqueId 属性的初始值。</param>
        public static FeeItem CreateFeeItem(global::System.Int32 feeId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            // Every column FeeItem marks IsNullable=false is passed in, so an object built here
            // has all required values set before it is added to a context. An instance made with
            // new FeeItem() instead keeps CLR defaults, such as DateTime.MinValue for CreatedOn.
            FeeItem feeItem = new FeeItem();
            // FeeId goes through its key setter, so a feeId of 0 equals the default field value
            // and raises no notification, while 5 stores and reports the change.
            feeItem.FeeId = feeId;
            feeItem.CreatedById = createdById;
            // CreatedByName is a non-nullable string, so passing null here makes SetValidValue
            // throw and the factory returns nothing.
            feeItem.CreatedByName = createdByName;
            feeItem.CreatedOn = createdOn;
            feeItem.ModifiedById = modifiedById;
            // Same rule as createdByName: a null modifiedByName throws inside SetValidValue rather
            // than being saved.
            feeItem.ModifiedByName = modifiedByName;
            feeItem.ModifiedOn = modifiedOn;
            // The byte argument is stored as given; no deletion state is inferred from the other
            // values.
            feeItem.DeletionStateCode = deletionStateCode;
            feeItem.UniqueId = uniqueId;
            return feeItem;
        }

        #endregion
        #region 简单属性
    
        /// <summary>
        /// Int key for FeeItem; its value is whatever the caller supplies, as nothing in this class
        /// generates it.
        /// </summary>
        private global::System.Int32 _FeeId;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FeeId
        {
            get
            {
                return _FeeId;
            }
            set
            {
                // As with FeeAccountRelation.ID, assigning the current value does nothing, so
                // re-setting FeeId to 5 when it is 5 raises no notifications.
                if (_FeeId != value)
                {
                    this.ReportPropertyChanging("FeeId");
                    this._FeeId = StructuralObject.SetValidValue(value, "FeeId");
                    this.ReportPropertyChanged("FeeId");
                }
            }
        }
    
        private global::System.String _FeeCode;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FeeCode
        {
            get
            {
                return _FeeCode;
            }
            set
            {
                this.ReportPropertyChanging("FeeCode");
                // FeeCode accepts null because true is passed; no format or length check happens
                // in this setter.
                this._FeeCode = StructuralObject.SetValidValue(value, true, "FeeCode");
                this.ReportPropertyChanged("FeeCode");
            }
        }
    
        private global::System.String _FeeCnName;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FeeCnName
        {
            get
            {
                return _FeeCnName;
            }
            set
            {
                this.ReportPropertyChanging("FeeCnName");
                // Same nullable-string rule as FeeCode; the Chinese-name and English-name columns
                // are independent and either may be null.
                this._FeeCnName = StructuralObject.SetValidValue(value, true, "FeeCnName");
                this.ReportPropertyChanged("FeeCnName");
            }
        }
    
        private global::System.String _FeeEnName;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FeeEnName
        {
            get
            {
                return _FeeEnName;
            }
            set
            {
                this.ReportPropertyChanging("FeeEnName");
                this._FeeEnName = StructuralObject.SetValidValue(value, true, "FeeEnName");
                this.ReportPropertyChanged("FeeEnName");
            }
        }
    
        private global::System.String _FeeType;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FeeType
        {
            get
            {
                return _FeeType;
            }
            set
            {
                this.ReportPropertyChanging("FeeType");
                // FeeType is a free-form nullable string here; no set of allowed values is
                // checked.
                this._FeeType = StructuralObject.SetValidValue(value, true, "FeeType");
                this.ReportPropertyChanged("FeeType");
            }
        }
    
        /// <summary>
        /// Nullable int stored without range checks; negative values and null are both kept as
        /// given.
        /// </summary>
        private Nullable<global::System.Int32> _DataIndex;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                this.ReportPropertyChanging("DataIndex");
                this._DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
            }
        }
    
        /// <summary>
        /// Three-state flag: true, false or null are all stored, so callers reading it must handle
        /// null separately from false.
        /// </summary>
        private Nullable<global::System.Boolean> _IsValid;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsValid
        {
            get
            {
                return _IsValid;
            }
            set
            {
                this.ReportPropertyChanging("IsValid");
                this._IsValid = StructuralObject.SetValidValue(value, "IsValid");
                this.ReportPropertyChanged("IsValid");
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
                this.ReportPropertyChanging("Remark");
                // Nullable free-text column; null and empty strings are both accepted unchanged.
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
    
        /// <summary>
        /// Non-nullable long, required by the factory; an instance created without the factory
        /// holds 0 until assigned.
        /// </summary>
        private global::System.Int64 _CreatedById;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                this.ReportPropertyChanging("CreatedById");
                this._CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
    
        private global::System.String _CreatedByName;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                this.ReportPropertyChanging("CreatedByName");
                // The false argument makes SetValidValue reject null with an exception, so the
                // field keeps its previous value when null is assigned, though
                // ReportPropertyChanging has already been raised.
                this._CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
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
                this.ReportPropertyChanging("CreatedOn");
                // A non-nullable DateTime is stored as given; DateTime.MinValue is a possible
                // value when the factory was not used.
                this._CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
    
        private global::System.Int64 _ModifiedById;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedById");
                // Like CreatedById, this long is required and assigned on every call, with no
                // comparison to CreatedById.
                this._ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
    
        private global::System.String _ModifiedByName;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                // Null is rejected here exactly as for CreatedByName, because false is passed to
                // SetValidValue.
                this._ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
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
                this.ReportPropertyChanging("ModifiedOn");
                // Stored as given; nothing in this setter orders ModifiedOn relative to CreatedOn.
                this._ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
    
        /// <summary>
        /// Required byte in FeeItem, unlike the nullable byte in FeeAccountRelation, so a FeeItem
        /// always has a deletion code from 0 to 255.
        /// </summary>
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
                this.ReportPropertyChanging("DeletionStateCode");
                this._DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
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
                // UniqueId is a non-key Guid, so it has no equality guard and can be reassigned on
                // attached entities with full change notifications.
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }

        #endregion
    }

    #endregion
}
