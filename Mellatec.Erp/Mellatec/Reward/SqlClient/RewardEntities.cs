/*
 * Maps two reward-order entity sets onto an Entity Framework ObjectContext and defines the
 * AppRechargeOrder entity, whose scalar properties mirror its table columns. A caller creates a
 * RewardEntities context, reads or queries through the lazily built ObjectSet properties, stages
 * new rows with the AddTo methods, and can persist them through the inherited SaveChanges. New
 * AppRechargeOrder objects come from CreateAppRechargeOrder, which fills every non-nullable
 * column. Each property setter passes its value through StructuralObject.SetValidValue, between
 * ReportPropertyChanging and ReportPropertyChanged, so the context's state manager can track
 * edits. The context and the entity sets are linked only by entity set name strings, which must
 * match wherever they appear.
 */
using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using Mellatec.Data.SqlClient;

namespace Mellatec.Reward.SqlClient
{
    /// <summary>
    /// Declares no members, so it carries no state or behavior of its own.
    /// </summary>
    public class RewardSqlPlaceholder
    {

    }

    #region 上下文
    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    public class RewardEntities : ObjectContext
    {
        #region 构造函数
    
        /// <summary>
        /// 初始化 RewardEntities 类的新实例。
        /// </summary>
        public RewardEntities() 
            : base(DB.GetConnectionString("RewardEntities"), "RewardEntities")
        {
            // The parameterless constructor looks up its connection string under the key
            // RewardEntities through DB.GetConnectionString. The second base argument names the
            // default entity container, which lets set names such as AppRechargeOrders be used
            // without a container prefix. Lazy loading is switched on here and in both other
            // constructors, so navigation properties on tracked entities load related rows on
            // first access.
            ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// 初始化 RewardEntities 类的新实例。
        /// </summary>
        public RewardEntities(string connectionString)
            : base(connectionString, "RewardEntities")
        {
            // The caller-supplied string replaces the configured one, but it must still be an
            // entity connection string whose metadata defines a container named RewardEntities,
            // because that name is passed to the base unchanged.
            ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// 初始化 RewardEntities 类的新实例。
        /// </summary>
        public RewardEntities(EntityConnection connection)
            : base(connection, "RewardEntities")
        {
            // Takes an existing EntityConnection instead of building one from a string; the same
            // default container name and lazy loading setting apply as in the other constructors.
            ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion
        #region ObjectSet 属性
    
        /// <summary>
        /// Caches the object set for this context instance; null means it has not been created yet.
        /// </summary>
        private System.Data.Entity.Core.Objects.ObjectSet<AppRechargeOrder> _AppRechargeOrders;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        public System.Data.Entity.Core.Objects.ObjectSet<AppRechargeOrder> AppRechargeOrders
        {
            get
            {
                // The set is created only on the first read, so later reads on the same context
                // return the very same ObjectSet object. For example, two reads of
                // AppRechargeOrders in one unit of work give back one instance.
                if ((_AppRechargeOrders == null))
                {
                    // The string must equal an entity set name in the RewardEntities container
                    // metadata. The compiler cannot check it, and CreateObjectSet fails at run
                    // time if no set with that name exists.
                    _AppRechargeOrders = base.CreateObjectSet<AppRechargeOrder>("AppRechargeOrders");
                }
                return _AppRechargeOrders;
            }
        }
    
        /// <summary>
        /// Cache for the AppRewardOrders set, following the same null-until-first-read rule as the
        /// recharge set.
        /// </summary>
        private System.Data.Entity.Core.Objects.ObjectSet<AppRewardOrder> _AppRewardOrders;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        public System.Data.Entity.Core.Objects.ObjectSet<AppRewardOrder> AppRewardOrders
        {
            get
            {
                if ((_AppRewardOrders == null))
                {
                    // Same name-matching rule as for AppRechargeOrders; this string and the one in
                    // AddToAppRewardOrders must change together.
                    _AppRewardOrders = base.CreateObjectSet<AppRewardOrder>("AppRewardOrders");
                }
                return _AppRewardOrders;
            }
        }
    
        #endregion
        #region AddTo 方法
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        public void AddToAppRechargeOrders(AppRechargeOrder appRechargeOrder)
        {
            // AddObject puts the entity into the Added state under the AppRechargeOrders set, and
            // nothing reaches the database until SaveChanges runs. The set name here repeats the
            // one in the ObjectSet property, so renaming one requires renaming the other.
            base.AddObject("AppRechargeOrders", appRechargeOrder);
        }
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        public void AddToAppRewardOrders(AppRewardOrder appRewardOrder)
        {
            // Stages the entity as Added in the AppRewardOrders set; as with recharge orders, the
            // insert happens only when SaveChanges runs.
            base.AddObject("AppRewardOrders", appRewardOrder);
        }

        #endregion
    }

    #endregion
    #region 实体
    
    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="RewardModel", Name="AppRechargeOrder")]
    public class AppRechargeOrder : EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建一个新的 AppRechargeOrder 对象。
        /// </summary>
        /// <param name="id">Id 属性的初始值。</param>
        /// <param name="platformId">PlatformId 属性的初始值。</param>
        /// <param name="userId">UserId 属性的初始值。</param>
        /// <param name="orderNumber">OrderNumber 属性的初始值。</param>
        /// <param name="amount">Amount 属性的初始值。</param>
        /// <param name="coinAmount">CoinAmount 属性的初始值。</param>
        /// <param name="exchangeRateType">ExchangeRateType 属性的初始值。</param>
        /// <param name="exchangeRate">ExchangeRate 属性的初始值。</param>
        /// <param name="status">Status 属性的初始值。</param>
        /// <param name="expireTime">ExpireTime 属性的初始值。</param>
        /// <param name="retryCount">RetryCount 属性的初始值。</param>
        /// <param name="extraProperties">ExtraProperties 属性的初始值。</param>
        /// <param name="concurrencyStamp">ConcurrencyStamp 属性的初始值。</param>
        /// <param name="creationTime">CreationTime 属性的初始值。</param>
        /// <param name="isDeleted">IsDeleted 属性的初始值。</param>
        public static AppRechargeOrder CreateAppRechargeOrder(global::System.Guid id, global::System.Guid platformId, global::System.String userId, global::System.String orderNumber, global::System.Decimal amount, global::System.Int64 coinAmount, global::System.Int32 exchangeRateType, global::System.Decimal exchangeRate, global::System.Int32 status, global::System.DateTime expireTime, global::System.Int32 retryCount, global::System.String extraProperties, global::System.String concurrencyStamp, global::System.DateTime creationTime, global::System.Boolean isDeleted)
        {
            // Only the 15 properties that map to non-nullable columns are assigned; the 12
            // nullable ones, such as ExternalOrderNumber, PaymentTime and the deletion fields,
            // stay null until set. Each assignment goes through its property setter, so a null
            // userId, orderNumber, extraProperties or concurrencyStamp throws here rather than at
            // save time.
            AppRechargeOrder appRechargeOrder = new AppRechargeOrder();
            appRechargeOrder.Id = id;
            appRechargeOrder.PlatformId = platformId;
            appRechargeOrder.UserId = userId;
            appRechargeOrder.OrderNumber = orderNumber;
            appRechargeOrder.Amount = amount;
            appRechargeOrder.CoinAmount = coinAmount;
            appRechargeOrder.ExchangeRateType = exchangeRateType;
            appRechargeOrder.ExchangeRate = exchangeRate;
            appRechargeOrder.Status = status;
            appRechargeOrder.ExpireTime = expireTime;
            appRechargeOrder.RetryCount = retryCount;
            appRechargeOrder.ExtraProperties = extraProperties;
            appRechargeOrder.ConcurrencyStamp = concurrencyStamp;
            appRechargeOrder.CreationTime = creationTime;
            appRechargeOrder.IsDeleted = isDeleted;
            // The returned object is detached from any context; it must be passed to
            // AddToAppRechargeOrders, or added to the set, before SaveChanges can insert it.
            return appRechargeOrder;
        }

        #endregion
        #region 基元属性
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Id is the entity key. The equality check skips change reporting when the same
                // key is reassigned, because reporting a change to a key property of an attached
                // entity makes Entity Framework throw.
                if (_Id != value)
                {
                    // ReportPropertyChanging runs before the field is overwritten so the state
                    // manager can capture the original value. ReportPropertyChanged runs after it
                    // so the property is recorded as modified; swapping the order would record the
                    // wrong original value.
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Backing field read by the getter and written only through the setter after validation;
        /// writing it directly would bypass change tracking.
        /// </summary>
        private global::System.Guid _Id;

    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid PlatformId
        {
            get
            {
                return _PlatformId;
            }
            set
            {
                // Unlike Id, this setter has no equality guard, so assigning the current value
                // still raises both change notifications; the same holds for every remaining
                // property.
                ReportPropertyChanging("PlatformId");
                _PlatformId = StructuralObject.SetValidValue(value, "PlatformId");
                ReportPropertyChanged("PlatformId");
            }
        }
        private global::System.Guid _PlatformId;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                ReportPropertyChanging("UserId");
                // The false argument declares the value non-nullable: SetValidValue throws a
                // ConstraintException when value is null, while any non-null string, including an
                // empty one, is accepted.
                _UserId = StructuralObject.SetValidValue(value, false, "UserId");
                ReportPropertyChanged("UserId");
            }
        }
        private global::System.String _UserId;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OrderNumber
        {
            get
            {
                return _OrderNumber;
            }
            set
            {
                ReportPropertyChanging("OrderNumber");
                // Same non-null rule as UserId: assigning null throws before the field changes, so
                // the old order number stays in place.
                _OrderNumber = StructuralObject.SetValidValue(value, false, "OrderNumber");
                ReportPropertyChanged("OrderNumber");
            }
        }
        private global::System.String _OrderNumber;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExternalOrderNumber
        {
            get
            {
                return _ExternalOrderNumber;
            }
            set
            {
                ReportPropertyChanging("ExternalOrderNumber");
                // The true argument permits null, so setting this to null is accepted and stored
                // as a database null.
                _ExternalOrderNumber = StructuralObject.SetValidValue(value, true, "ExternalOrderNumber");
                ReportPropertyChanged("ExternalOrderNumber");
            }
        }
        private global::System.String _ExternalOrderNumber;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                ReportPropertyChanging("Amount");
                // A decimal passes through SetValidValue unchanged. No sign, range or scale check
                // happens here, so any precision limit comes from the database column when the row
                // is saved.
                _Amount = StructuralObject.SetValidValue(value, "Amount");
                ReportPropertyChanged("Amount");
            }
        }
        private global::System.Decimal _Amount;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CoinAmount
        {
            get
            {
                return _CoinAmount;
            }
            set
            {
                ReportPropertyChanging("CoinAmount");
                // Stored as a 64-bit whole number. Nothing in this class derives it from Amount or
                // ExchangeRate, or checks it against them.
                _CoinAmount = StructuralObject.SetValidValue(value, "CoinAmount");
                ReportPropertyChanged("CoinAmount");
            }
        }
        private global::System.Int64 _CoinAmount;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ExchangeRateType
        {
            get
            {
                return _ExchangeRateType;
            }
            set
            {
                ReportPropertyChanging("ExchangeRateType");
                // A plain integer code: the setter accepts any Int32 and does not check it against
                // a list of allowed values.
                _ExchangeRateType = StructuralObject.SetValidValue(value, "ExchangeRateType");
                ReportPropertyChanged("ExchangeRateType");
            }
        }
        private global::System.Int32 _ExchangeRateType;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ExchangeRate
        {
            get
            {
                return _ExchangeRate;
            }
            set
            {
                ReportPropertyChanging("ExchangeRate");
                // Stored independently of ExchangeRateType and CoinAmount; no recalculation
                // happens when this changes.
                _ExchangeRate = StructuralObject.SetValidValue(value, "ExchangeRate");
                ReportPropertyChanged("ExchangeRate");
            }
        }
        private global::System.Decimal _ExchangeRate;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> ActivityExchangeRateId
        {
            get
            {
                return _ActivityExchangeRateId;
            }
            set
            {
                ReportPropertyChanging("ActivityExchangeRateId");
                // A nullable Guid, so null passes validation and is saved as a database null.
                _ActivityExchangeRateId = StructuralObject.SetValidValue(value, "ActivityExchangeRateId");
                ReportPropertyChanged("ActivityExchangeRateId");
            }
        }
        private Nullable<global::System.Guid> _ActivityExchangeRateId;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Status
        {
            get
            {
                return _Status;
            }
            set
            {
                ReportPropertyChanging("Status");
                // Any Int32 is accepted; the setter enforces neither allowed status codes nor
                // transitions between them.
                _Status = StructuralObject.SetValidValue(value, "Status");
                ReportPropertyChanged("Status");
            }
        }
        private global::System.Int32 _Status;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PaymentMethod
        {
            get
            {
                return _PaymentMethod;
            }
            set
            {
                ReportPropertyChanging("PaymentMethod");
                // Nullable string; null is allowed by the true argument and clears the stored
                // value.
                _PaymentMethod = StructuralObject.SetValidValue(value, true, "PaymentMethod");
                ReportPropertyChanged("PaymentMethod");
            }
        }
        private global::System.String _PaymentMethod;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PaymentTime
        {
            get
            {
                return _PaymentTime;
            }
            set
            {
                ReportPropertyChanging("PaymentTime");
                // A nullable DateTime that stays null from the factory until assigned; the setter
                // does not compare it with CreationTime or ExpireTime.
                _PaymentTime = StructuralObject.SetValidValue(value, "PaymentTime");
                ReportPropertyChanged("PaymentTime");
            }
        }
        private Nullable<global::System.DateTime> _PaymentTime;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CompletedTime
        {
            get
            {
                return _CompletedTime;
            }
            set
            {
                ReportPropertyChanging("CompletedTime");
                // Nullable like PaymentTime, with no ordering check against the other timestamps.
                _CompletedTime = StructuralObject.SetValidValue(value, "CompletedTime");
                ReportPropertyChanged("CompletedTime");
            }
        }
        private Nullable<global::System.DateTime> _CompletedTime;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ExpireTime
        {
            get
            {
                return _ExpireTime;
            }
            set
            {
                ReportPropertyChanging("ExpireTime");
                // A non-nullable DateTime, so it always holds a value. An instance built with new
                // AppRechargeOrder() instead of the factory holds default(DateTime) here until
                // assigned.
                _ExpireTime = StructuralObject.SetValidValue(value, "ExpireTime");
                ReportPropertyChanged("ExpireTime");
            }
        }
        private global::System.DateTime _ExpireTime;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FailureReason
        {
            get
            {
                return _FailureReason;
            }
            set
            {
                ReportPropertyChanging("FailureReason");
                // Nullable string; null is accepted and clears the stored value.
                _FailureReason = StructuralObject.SetValidValue(value, true, "FailureReason");
                ReportPropertyChanged("FailureReason");
            }
        }
        private global::System.String _FailureReason;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RetryCount
        {
            get
            {
                return _RetryCount;
            }
            set
            {
                ReportPropertyChanging("RetryCount");
                // A plain Int32 with no bound or increment logic in the class; the setter stores
                // whatever count it is given.
                _RetryCount = StructuralObject.SetValidValue(value, "RetryCount");
                ReportPropertyChanged("RetryCount");
            }
        }
        private global::System.Int32 _RetryCount;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remarks
        {
            get
            {
                return _Remarks;
            }
            set
            {
                ReportPropertyChanging("Remarks");
                // Nullable string; null is accepted.
                _Remarks = StructuralObject.SetValidValue(value, true, "Remarks");
                ReportPropertyChanged("Remarks");
            }
        }
        private global::System.String _Remarks;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ExtraProperties
        {
            get
            {
                return _ExtraProperties;
            }
            set
            {
                ReportPropertyChanging("ExtraProperties");
                // The setter rejects null with a ConstraintException, so code that fills this
                // outside the factory must supply a non-null string.
                _ExtraProperties = StructuralObject.SetValidValue(value, false, "ExtraProperties");
                ReportPropertyChanged("ExtraProperties");
            }
        }
        private global::System.String _ExtraProperties;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ConcurrencyStamp
        {
            get
            {
                return _ConcurrencyStamp;
            }
            set
            {
                ReportPropertyChanging("ConcurrencyStamp");
                // Non-nullable like ExtraProperties. Nothing in this class generates or compares
                // the stamp; it is stored as given.
                _ConcurrencyStamp = StructuralObject.SetValidValue(value, false, "ConcurrencyStamp");
                ReportPropertyChanged("ConcurrencyStamp");
            }
        }
        private global::System.String _ConcurrencyStamp;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                ReportPropertyChanging("CreationTime");
                // Non-nullable and taken from the factory argument; the class does not fill it
                // with the current time itself.
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> CreatorId
        {
            get
            {
                return _CreatorId;
            }
            set
            {
                ReportPropertyChanging("CreatorId");
                // Nullable Guid, left null by the factory until a caller sets it.
                _CreatorId = StructuralObject.SetValidValue(value, "CreatorId");
                ReportPropertyChanged("CreatorId");
            }
        }
        private Nullable<global::System.Guid> _CreatorId;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                ReportPropertyChanging("LastModificationTime");
                // Nullable; the setter does not update it automatically when other properties
                // change.
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> LastModifierId
        {
            get
            {
                return _LastModifierId;
            }
            set
            {
                ReportPropertyChanging("LastModifierId");
                // Nullable Guid, set only by explicit assignment, like LastModificationTime.
                _LastModifierId = StructuralObject.SetValidValue(value, "LastModifierId");
                ReportPropertyChanged("LastModifierId");
            }
        }
        private Nullable<global::System.Guid> _LastModifierId;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsDeleted
        {
            get
            {
                return _IsDeleted;
            }
            set
            {
                ReportPropertyChanging("IsDeleted");
                // Only a stored flag: the ObjectSet properties above apply no filter on it, so
                // rows flagged as deleted are still returned unless a query adds its own
                // condition.
                _IsDeleted = StructuralObject.SetValidValue(value, "IsDeleted");
                ReportPropertyChanged("IsDeleted");
            }
        }
        private global::System.Boolean _IsDeleted;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> DeleterId
        {
            get
            {
                return _DeleterId;
            }
            set
            {
                ReportPropertyChanging("DeleterId");
                // Nullable; setting IsDeleted does not fill this field.
                _DeleterId = StructuralObject.SetValidValue(value, "DeleterId");
                ReportPropertyChanged("DeleterId");
            }
        }
        private Nullable<global::System.Guid> _DeleterId;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DeletionTime
        {
            get
            {
                return _DeletionTime;
            }
            set
            {
                ReportPropertyChanging("DeletionTime");
                // Nullable like DeleterId. IsDeleted, DeleterId and DeletionTime are kept
                // consistent only by whoever assigns them, since none of the three setters touches
                // the others.
                _DeletionTime = StructuralObject.SetValidValue(value, "DeletionTime");
                ReportPropertyChanged("DeletionTime");
            }
        }
        private Nullable<global::System.DateTime> _DeletionTime;

        #endregion
    }

    #endregion
}
