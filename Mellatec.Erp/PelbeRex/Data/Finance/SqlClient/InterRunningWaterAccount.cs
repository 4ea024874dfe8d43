/*
 * Holds one row of the PelbeRex_Finance entity InterRunningWaterAccount as an Entity Framework
 * EntityObject: amounts, currency codes, times, status and external identifiers tied to a finance
 * account. The static factory fills every non-nullable property through the public setters. Each
 * setter passes the value through StructuralObject.SetValidValue and brackets the store with
 * ReportPropertyChanging and ReportPropertyChanged, so an attached ObjectContext and any
 * PropertyChanged listeners see the edit. Non-nullable strings are checked with isNullable false,
 * so assigning null throws a ConstraintException, while nullable strings and the Nullable value
 * types accept null. Only the key setter, UniqueId, skips the notifications when the new value
 * equals the current one.
 */
using System;
using Mellatec.Data;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
namespace PelbeRex.Data.Finance.SqlClient { 
    #region 实体
    
    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="InterRunningWaterAccount")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class InterRunningWaterAccount : EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建新的“InterRunningWaterAccount”对象。
        /// </summary>
        /// <param name="uniqueId">初始化 UniqueId 属性。</param>
        /// <param name="financeAccountId">初始化 FinanceAccountId 属性。</param>
        /// <param name="outId">初始化 OutId 属性。</param>
        /// <param name="outTradeSn">初始化 OutTradeSn 属性。</param>
        /// <param name="operationTime">初始化 OperationTime 属性。</param>
        /// <param name="accountingTime">初始化 AccountingTime 属性。</param>
        /// <param name="operationType">初始化 OperationType 属性。</param>
        /// <param name="orderAmount">初始化 OrderAmount 属性。</param>
        /// <param name="orderCurrencyCode">初始化 OrderCurrencyCode 属性。</param>
        /// <param name="statuId">初始化 StatuId 属性。</param>
        /// <param name="createdOn">初始化 CreatedOn 属性。</param>
        /// <param name="createdByName">初始化 CreatedByName 属性。</param>
        /// <param name="modifiedOn">初始化 ModifiedOn 属性。</param>
        /// <param name="modifiedByName">初始化 ModifiedByName 属性。</param>
        public static InterRunningWaterAccount CreateInterRunningWaterAccount(global::System.Guid uniqueId, global::System.Guid financeAccountId, global::System.String outId, global::System.String outTradeSn, global::System.DateTime operationTime, global::System.DateTime accountingTime, global::System.String operationType, global::System.Decimal orderAmount, global::System.String orderCurrencyCode, global::System.Byte statuId, global::System.DateTime createdOn, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.String modifiedByName)
        {
            // Starts from the parameterless constructor, so every property holds its type default
            // (Guid.Empty, null, 0, DateTime.MinValue) until the assignments below replace it.
            InterRunningWaterAccount interRunningWaterAccount = new InterRunningWaterAccount();
            // The key is assigned first. A new instance holds Guid.Empty, so any other Guid passes
            // the inequality guard in the UniqueId setter and raises both notifications. Passing
            // Guid.Empty itself is skipped by the guard and leaves the field as it was.
            interRunningWaterAccount.UniqueId = uniqueId;
            interRunningWaterAccount.FinanceAccountId = financeAccountId;
            // This setter rejects null, so a null outId throws a ConstraintException at this line
            // and the factory returns nothing. outTradeSn, operationType, orderCurrencyCode,
            // createdByName and modifiedByName fail the same way at their own lines, after the
            // earlier properties have already been set on the discarded instance.
            interRunningWaterAccount.OutId = outId;
            interRunningWaterAccount.OutTradeSn = outTradeSn;
            interRunningWaterAccount.OperationTime = operationTime;
            interRunningWaterAccount.AccountingTime = accountingTime;
            interRunningWaterAccount.OperationType = operationType;
            // OrderAmount is the only amount the factory requires. Credit, Debit, Fee and Rate are
            // nullable and come back null unless they are set afterwards.
            interRunningWaterAccount.OrderAmount = orderAmount;
            interRunningWaterAccount.OrderCurrencyCode = orderCurrencyCode;
            // StatuId is a Byte, so the caller can only pass 0 to 255. The value is stored as
            // given, with no check of which codes are meaningful.
            interRunningWaterAccount.StatuId = statuId;
            interRunningWaterAccount.CreatedOn = createdOn;
            interRunningWaterAccount.CreatedByName = createdByName;
            interRunningWaterAccount.ModifiedOn = modifiedOn;
            interRunningWaterAccount.ModifiedByName = modifiedByName;
            // GoodName, TargetName, CurrencyCode, AccountNo, ParentOutId, PurchaseOrderNo, Remark,
            // Path, ExpressNo and AmountId are not parameters, so the returned object has them all
            // null.
            return interRunningWaterAccount;
        }
        #endregion
        #region 基元属性
        
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                // Reads return the backing field directly, with no lookup in the tracker.
                return _UniqueId;
            }
            set
            {
                // Entity Framework treats a change report on a key property of a tracked entity as
                // an attempt to modify the key. This equality check lets code assign the current
                // key again without reporting anything. For example, setting the same Guid twice
                // raises notifications only on the first assignment.
                if (_UniqueId != value)
                {
                    // The changing notice must come before the field is written, so a tracking
                    // context can still read the old value as the original. Writing first would
                    // hand it the new value instead.
                    ReportPropertyChanging("UniqueId");
                    // For a Guid there is nothing to reject, so SetValidValue hands back the same
                    // value.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    // The changed notice follows the store and completes the pair that tracking
                    // contexts and PropertyChanged listeners use.
                    ReportPropertyChanged("UniqueId");
                }
            }
        }
        /// <summary>
        /// Backing field of the entity key. It stays Guid.Empty until assigned.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Backing field for FinanceAccountId, declared ahead of its property. Declaration position
        /// has no effect on mapping, which comes from the attributes on the property.
        /// </summary>
        private global::System.Guid _FinanceAccountId;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid FinanceAccountId
        {
            get
            {
                return _FinanceAccountId;
            }
            set
            {
                // Unlike the key, this setter reports on every assignment, including one that
                // stores the same Guid again.
                ReportPropertyChanging("FinanceAccountId");
                _FinanceAccountId = StructuralObject.SetValidValue(value, "FinanceAccountId");
                ReportPropertyChanged("FinanceAccountId");
            }
        }
        private global::System.String _OutId;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OutId
        {
            get
            {
                return _OutId;
            }
            set
            {
                ReportPropertyChanging("OutId");
                // The false argument makes SetValidValue throw a ConstraintException for null.
                // ReportPropertyChanging has already run at that point, but _OutId keeps its
                // previous value because the assignment never completes.
                _OutId = StructuralObject.SetValidValue(value, false, "OutId");
                ReportPropertyChanged("OutId");
            }
        }
        private global::System.String _OutTradeSn;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OutTradeSn
        {
            get
            {
                return _OutTradeSn;
            }
            set
            {
                ReportPropertyChanging("OutTradeSn");
                // Same non-null rule as OutId: assigning null throws and leaves the previous value
                // in place.
                _OutTradeSn = StructuralObject.SetValidValue(value, false, "OutTradeSn");
                ReportPropertyChanged("OutTradeSn");
            }
        }
        private global::System.DateTime _OperationTime;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                ReportPropertyChanging("OperationTime");
                // DateTime values pass through unchanged. DateTime.MinValue, the default when a
                // value is never set, is accepted here even though the property is marked
                // non-nullable.
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
            }
        }
        private global::System.DateTime _AccountingTime;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime AccountingTime
        {
            get
            {
                return _AccountingTime;
            }
            set
            {
                ReportPropertyChanging("AccountingTime");
                // AccountingTime is stored independently of OperationTime. Nothing here requires
                // one to come before the other or compares them.
                _AccountingTime = StructuralObject.SetValidValue(value, "AccountingTime");
                ReportPropertyChanged("AccountingTime");
            }
        }
        private global::System.String _OperationType;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OperationType
        {
            get
            {
                return _OperationType;
            }
            set
            {
                ReportPropertyChanging("OperationType");
                // OperationType is free text. Any non-null string is stored, and no list of
                // allowed values is checked.
                _OperationType = StructuralObject.SetValidValue(value, false, "OperationType");
                ReportPropertyChanged("OperationType");
            }
        }
        private global::System.String _GoodName;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GoodName
        {
            get
            {
                return _GoodName;
            }
            set
            {
                ReportPropertyChanging("GoodName");
                // The true argument lets null through, so GoodName can be cleared by assigning
                // null.
                _GoodName = StructuralObject.SetValidValue(value, true, "GoodName");
                ReportPropertyChanged("GoodName");
            }
        }
        private global::System.String _TargetName;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TargetName
        {
            get
            {
                return _TargetName;
            }
            set
            {
                ReportPropertyChanging("TargetName");
                // Nullable like GoodName: null is stored without an exception.
                _TargetName = StructuralObject.SetValidValue(value, true, "TargetName");
                ReportPropertyChanged("TargetName");
            }
        }
        private global::System.Decimal _OrderAmount;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OrderAmount
        {
            get
            {
                return _OrderAmount;
            }
            set
            {
                ReportPropertyChanging("OrderAmount");
                // The decimal is stored as given. Zero and negative amounts are not rejected by
                // this setter.
                _OrderAmount = StructuralObject.SetValidValue(value, "OrderAmount");
                ReportPropertyChanged("OrderAmount");
            }
        }
        private global::System.String _OrderCurrencyCode;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OrderCurrencyCode
        {
            get
            {
                return _OrderCurrencyCode;
            }
            set
            {
                ReportPropertyChanging("OrderCurrencyCode");
                // OrderCurrencyCode must be non-null, while the separate CurrencyCode property
                // further down may be null.
                _OrderCurrencyCode = StructuralObject.SetValidValue(value, false, "OrderCurrencyCode");
                ReportPropertyChanged("OrderCurrencyCode");
            }
        }
        private Nullable<global::System.Decimal> _Credit;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Credit
        {
            get
            {
                return _Credit;
            }
            set
            {
                ReportPropertyChanging("Credit");
                // Credit, Debit and Fee are Nullable<Decimal>, so null means no value and is
                // distinct from 0. Any code that sums them has to handle null itself.
                _Credit = StructuralObject.SetValidValue(value, "Credit");
                ReportPropertyChanged("Credit");
            }
        }
        private Nullable<global::System.Decimal> _Debit;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Debit
        {
            get
            {
                return _Debit;
            }
            set
            {
                ReportPropertyChanging("Debit");
                // Stored as given, with no relation to Credit or OrderAmount computed here.
                _Debit = StructuralObject.SetValidValue(value, "Debit");
                ReportPropertyChanged("Debit");
            }
        }
        private Nullable<global::System.Decimal> _Fee;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Fee
        {
            get
            {
                return _Fee;
            }
            set
            {
                ReportPropertyChanging("Fee");
                // A null Fee passes through the Nullable overload unchanged.
                _Fee = StructuralObject.SetValidValue(value, "Fee");
                ReportPropertyChanged("Fee");
            }
        }
        private global::System.String _CurrencyCode;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                ReportPropertyChanging("CurrencyCode");
                // Nullable counterpart to OrderCurrencyCode: null passes because of the true
                // argument.
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
            }
        }
        private Nullable<global::System.Decimal> _Rate;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Rate
        {
            get
            {
                return _Rate;
            }
            set
            {
                ReportPropertyChanging("Rate");
                // Rate is only stored. No conversion between OrderAmount and any other amount uses
                // it in this class.
                _Rate = StructuralObject.SetValidValue(value, "Rate");
                ReportPropertyChanged("Rate");
            }
        }
        private global::System.String _AccountNo;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AccountNo
        {
            get
            {
                return _AccountNo;
            }
            set
            {
                ReportPropertyChanging("AccountNo");
                // Accepts null, so an account number is optional for a row.
                _AccountNo = StructuralObject.SetValidValue(value, true, "AccountNo");
                ReportPropertyChanged("AccountNo");
            }
        }
        private global::System.String _ParentOutId;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ParentOutId
        {
            get
            {
                return _ParentOutId;
            }
            set
            {
                ReportPropertyChanging("ParentOutId");
                // Optional string: null is allowed, and no check ties it to an existing OutId.
                _ParentOutId = StructuralObject.SetValidValue(value, true, "ParentOutId");
                ReportPropertyChanged("ParentOutId");
            }
        }
        private global::System.Byte _StatuId;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                ReportPropertyChanging("StatuId");
                // Any byte is stored, and the previous value is not compared.
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
            }
        }
        private global::System.String _PurchaseOrderNo;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PurchaseOrderNo
        {
            get
            {
                return _PurchaseOrderNo;
            }
            set
            {
                ReportPropertyChanging("PurchaseOrderNo");
                // Optional order number: null passes through.
                _PurchaseOrderNo = StructuralObject.SetValidValue(value, true, "PurchaseOrderNo");
                ReportPropertyChanged("PurchaseOrderNo");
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
                // CreatedOn is a plain settable value. Nothing in this class stamps it
                // automatically, so it holds whatever the caller assigns.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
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
                ReportPropertyChanging("CreatedByName");
                // Required name: null throws a ConstraintException and keeps the previous value.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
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
                // Like CreatedOn, ModifiedOn is not updated by the other setters, so any refresh
                // on edit has to come from the caller.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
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
                ReportPropertyChanging("ModifiedByName");
                // Required like CreatedByName, so null is rejected.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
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
                // Optional free text: null passes.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Path;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Path
        {
            get
            {
                return _Path;
            }
            set
            {
                ReportPropertyChanging("Path");
                // Optional string stored as given, with no format check on the path text.
                _Path = StructuralObject.SetValidValue(value, true, "Path");
                ReportPropertyChanged("Path");
            }
        }
        private global::System.String _ExpressNo;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExpressNo
        {
            get
            {
                return _ExpressNo;
            }
            set
            {
                ReportPropertyChanging("ExpressNo");
                // Optional: null is accepted through the true argument.
                _ExpressNo = StructuralObject.SetValidValue(value, true, "ExpressNo");
                ReportPropertyChanged("ExpressNo");
            }
        }
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Guid? AmountId
        {
            get
            {
                return _AmountId;
            }
            set
            {
                ReportPropertyChanging("AmountId");
                // SetValidValue has a Nullable<Guid> overload, so null reaches the field
                // unchanged.
                _AmountId = StructuralObject.SetValidValue(value, "AmountId");
                ReportPropertyChanged("AmountId");
            }
        }
        /// <summary>
        /// Backing field for AmountId, declared after its property. It stays null until assigned,
        /// because the factory does not set it.
        /// </summary>
        private global::System.Guid? _AmountId;
        #endregion
      
    }
    #endregion
    
}
