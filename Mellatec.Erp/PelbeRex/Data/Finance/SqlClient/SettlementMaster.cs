/*
 * Maps one settlement record, with its identifiers, amounts, currency, audit columns and
 * settlement details, to the PelbeRex_Finance model type SettlementMaster as an Entity Framework
 * ObjectContext entity. The static factory builds a detached instance by passing each required
 * value through the public setters. Those setters are the only code here that writes the private
 * backing fields. Each setter brackets its store with ReportPropertyChanging and
 * ReportPropertyChanged so an attached context can track the change, and it validates through
 * StructuralObject.SetValidValue, which rejects null for strings mapped as non-nullable. The
 * DataContract attribute (IsReference=true) and the DataMember attributes let the entity be
 * serialized with object references preserved.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Data.Entity.SqlServer;
using System.Data.Entity.Core.Metadata.Edm;

namespace PelbeRex.Data.Finance.SqlClient
{
    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="SettlementMaster")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SettlementMaster : EntityObject
    {
        #region 工厂方法

        /// <summary>
        /// 创建新的 SettlementMaster 对象。
        /// </summary>
        /// <param name="settlementMasterId">SettlementMasterId 的初始值。</param>
        /// <param name="settlementMasterNo">SettlementMasterNo 的初始值。</param>
        /// <param name="feedBackRate">FeedBackRate 的初始值。</param>
        /// <param name="income">Income 的初始值。</param>
        /// <param name="actualIncome">ActualIncome 的初始值。</param>
        /// <param name="pay">Pay 的初始值。</param>
        /// <param name="actualPay">ActualPay 的初始值。</param>
        /// <param name="currencyCode">CurrencyCode 的初始值。</param>
        /// <param name="createdById">CreatedById 的初始值。</param>
        /// <param name="createdByName">CreatedByName 的初始值。</param>
        /// <param name="createdOn">CreatedOn 的初始值。</param>
        /// <param name="modifiedById">ModifiedById 的初始值。</param>
        /// <param name="modifiedByName">ModifiedByName 的初始值。</param>
        /// <param name="modifiedOn">ModifiedOn 的初始值。</param>
        /// <param name="uniqueId">UniqueId 的初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 的初始值。</param>
        /// <param name="createdAt">CreatedAt 的初始值。</param>
        /// <param name="modifiedAt">ModifiedAt 的初始值。</param>
        /// <param name="statusId">StatusId 的初始值。</param>
        /// <param name="settlementWayId">SettlementWayId 的初始值。</param>
        /// <param name="remark">Remark 的初始值。</param>
        public static SettlementMaster CreateSettlementMaster(long settlementMasterId, string settlementMasterNo, decimal feedBackRate, decimal income, decimal actualIncome, decimal pay, decimal actualPay, string currencyCode, long createdById, string createdByName, global::System.DateTime createdOn, long modifiedById, string modifiedByName, global::System.DateTime modifiedOn, global::System.Guid uniqueId, byte deletionStateCode, string createdAt, string modifiedAt, byte statusId, byte settlementWayId, string remark)
        {
            // The instance is created with a plain new, so it starts detached. The assignments
            // below still raise property-change notifications, but no ObjectContext tracks them
            // until the object is added or attached.
            SettlementMaster settlementMaster = new SettlementMaster();
            // The key is set first, through its guarded setter. A fresh instance holds 0, so any
            // non-zero id such as 42 passes the inequality check and is reported; passing 0 skips
            // the notifications and leaves the same value in place.
            settlementMaster.SettlementMasterId = settlementMasterId;
            // Each string setter mapped IsNullable=false throws on null. The factory therefore
            // fails here, or later at CurrencyCode, CreatedByName, ModifiedByName, CreatedAt,
            // ModifiedAt or Remark, if any of those seven string arguments is null.
            settlementMaster.SettlementMasterNo = settlementMasterNo;
            // Decimal amounts are stored as given, because the setters apply no range, sign or
            // scale check. A value such as -12.345m reaches the field unchanged.
            settlementMaster.FeedBackRate = feedBackRate;
            settlementMaster.Income = income;
            settlementMaster.ActualIncome = actualIncome;
            settlementMaster.Pay = pay;
            settlementMaster.ActualPay = actualPay;
            settlementMaster.CurrencyCode = currencyCode;
            settlementMaster.CreatedById = createdById;
            settlementMaster.CreatedByName = createdByName;
            settlementMaster.CreatedOn = createdOn;
            settlementMaster.ModifiedById = modifiedById;
            settlementMaster.ModifiedByName = modifiedByName;
            settlementMaster.ModifiedOn = modifiedOn;
            settlementMaster.UniqueId = uniqueId;
            // DeletionStateCode, StatusId and SettlementWayId are bytes, so the parameter type
            // alone limits callers to values 0 through 255.
            settlementMaster.DeletionStateCode = deletionStateCode;
            settlementMaster.CreatedAt = createdAt;
            settlementMaster.ModifiedAt = modifiedAt;
            settlementMaster.StatusId = statusId;
            settlementMaster.SettlementWayId = settlementWayId;
            settlementMaster.Remark = remark;
            // The factory sets every property mapped IsNullable=false. The nullable ones, such as
            // ShopId, AuditById, AuditedOn, WebSiteId and SettlementedOn, keep their default null
            // until a caller assigns them separately.
            return settlementMaster;
        }
        #endregion

        #region 基元属性

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long SettlementMasterId
        {
            get
            {
                return _SettlementMasterId;
            }
            // This is the entity key setter. Unlike the other setters, it reports a change only
            // when the value differs, so reassigning the current id (for example 42 over 42)
            // raises nothing. Entity Framework does not accept a key change on an entity that is
            // attached and tracked, so a same-value write must not look like a change.
            set
            {
                if (_SettlementMasterId != value)
                {
                    // The change is reported before the field is written so the tracker can still
                    // read the original value. Moving the store ahead of this call would hand it
                    // the new value instead.
                    ReportPropertyChanging("SettlementMasterId");
                    _SettlementMasterId = StructuralObject.SetValidValue(value, "SettlementMasterId");
                    // The change is reported after the store so PropertyChanged handlers and the
                    // tracker see the new value.
                    ReportPropertyChanged("SettlementMasterId");
                }
            }
        }
        /// <summary>
        /// Only the setter above writes this field, so its inequality check always compares against
        /// the last value stored.
        /// </summary>
        private long _SettlementMasterId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string SettlementMasterNo
        {
            get
            {
                return _SettlementMasterNo;
            }
            // This setter has no equality guard. Every assignment, even of the same string, goes
            // through both notifications, so on an attached entity the tracker is told the
            // property changed.
            set
            {
                ReportPropertyChanging("SettlementMasterNo");
                // The false argument marks the column non-nullable, so null throws here. By then
                // ReportPropertyChanging has already fired, but ReportPropertyChanged has not, and
                // the field keeps its old value.
                _SettlementMasterNo = StructuralObject.SetValidValue(value, false, "SettlementMasterNo");
                ReportPropertyChanged("SettlementMasterNo");
            }
        }
        private string _SettlementMasterNo;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> SigningUnitAccount
        {
            get
            {
                return _SigningUnitAccount;
            }
            // This Guid is mapped IsNullable=true. Assigning null clears it and still raises both
            // notifications.
            set
            {
                ReportPropertyChanging("SigningUnitAccount");
                _SigningUnitAccount = StructuralObject.SetValidValue(value, "SigningUnitAccount");
                ReportPropertyChanged("SigningUnitAccount");
            }
        }
        private Nullable<global::System.Guid> _SigningUnitAccount;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> BalanceUnitAccount
        {
            get
            {
                return _BalanceUnitAccount;
            }
            // This column follows the same pattern as SigningUnitAccount. The two are separate
            // columns, and no code here ties one to the other.
            set
            {
                ReportPropertyChanging("BalanceUnitAccount");
                _BalanceUnitAccount = StructuralObject.SetValidValue(value, "BalanceUnitAccount");
                ReportPropertyChanged("BalanceUnitAccount");
            }
        }
        private Nullable<global::System.Guid> _BalanceUnitAccount;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ShopId
        {
            get
            {
                return _ShopId;
            }
            // The factory leaves ShopId null, so an unset value stays null rather than becoming 0.
            set
            {
                ReportPropertyChanging("ShopId");
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
            }
        }
        private Nullable<long> _ShopId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal FeedBackRate
        {
            get
            {
                return _FeedBackRate;
            }
            // FeedBackRate is required in the model, but as a decimal it can never be null. An
            // instance built with the implicit public constructor instead of the factory holds 0m
            // here.
            set
            {
                ReportPropertyChanging("FeedBackRate");
                _FeedBackRate = StructuralObject.SetValidValue(value, "FeedBackRate");
                ReportPropertyChanged("FeedBackRate");
            }
        }
        private decimal _FeedBackRate;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Income
        {
            get
            {
                return _Income;
            }
            // Income is stored without any link to Pay or FeedBackRate, because no setter here
            // computes one amount from another.
            set
            {
                ReportPropertyChanging("Income");
                _Income = StructuralObject.SetValidValue(value, "Income");
                ReportPropertyChanged("Income");
            }
        }
        private decimal _Income;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ActualIncome
        {
            get
            {
                return _ActualIncome;
            }
            // ActualIncome, like ActualPay, is kept independently of its counterpart. For example,
            // Income 100m with ActualIncome 80m is stored as is, with no check or difference
            // computed.
            set
            {
                ReportPropertyChanging("ActualIncome");
                _ActualIncome = StructuralObject.SetValidValue(value, "ActualIncome");
                ReportPropertyChanged("ActualIncome");
            }
        }
        private decimal _ActualIncome;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Pay
        {
            get
            {
                return _Pay;
            }
            // Pay and ActualPay behave like the income pair: each assignment stores the decimal
            // and reports the change.
            set
            {
                ReportPropertyChanging("Pay");
                _Pay = StructuralObject.SetValidValue(value, "Pay");
                ReportPropertyChanged("Pay");
            }
        }
        private decimal _Pay;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ActualPay
        {
            get
            {
                return _ActualPay;
            }
            set
            {
                ReportPropertyChanging("ActualPay");
                _ActualPay = StructuralObject.SetValidValue(value, "ActualPay");
                ReportPropertyChanged("ActualPay");
            }
        }
        private decimal _ActualPay;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            // CurrencyCode is a non-nullable string, so null throws. Length and format are not
            // checked here, so any non-null text is accepted.
            set
            {
                ReportPropertyChanging("CurrencyCode");
                _CurrencyCode = StructuralObject.SetValidValue(value, false, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
            }
        }
        private string _CurrencyCode;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long CreatedById
        {
            get
            {
                return _CreatedById;
            }
            // The creator and modifier ids are plain long values. No code in this class fills them
            // automatically, so callers set them, as the factory requires.
            set
            {
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private long _CreatedById;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private string _CreatedByName;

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
            // The setter stores the DateTime exactly as passed and does not adjust or check its
            // Kind or range.
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            // ModifiedById is not updated when other properties change. It is rewritten only when
            // a caller assigns it.
            set
            {
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private long _ModifiedById;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            // ModifiedByName is required like CreatedByName, so null throws even when the rest of
            // the update is valid.
            set
            {
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private string _ModifiedByName;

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
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;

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
            // UniqueId is a required Guid, separate from the SettlementMasterId key. The setter
            // does not check it for uniqueness.
            set
            {
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            // The code is stored as a raw byte. The setter does not restrict which codes are
            // allowed, and no code in this class filters on it.
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private byte _DeletionStateCode;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CreatedAt
        {
            get
            {
                return _CreatedAt;
            }
            // CreatedAt is a required string, separate from the DateTime CreatedOn, and neither
            // value is derived from the other.
            set
            {
                ReportPropertyChanging("CreatedAt");
                _CreatedAt = StructuralObject.SetValidValue(value, false, "CreatedAt");
                ReportPropertyChanged("CreatedAt");
            }
        }
        private string _CreatedAt;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ModifiedAt
        {
            get
            {
                return _ModifiedAt;
            }
            set
            {
                ReportPropertyChanging("ModifiedAt");
                _ModifiedAt = StructuralObject.SetValidValue(value, false, "ModifiedAt");
                ReportPropertyChanged("ModifiedAt");
            }
        }
        private string _ModifiedAt;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> AuditById
        {
            get
            {
                return _AuditById;
            }
            // AuditById, AuditByName and AuditedOn are all nullable and outside the factory, so a
            // new record starts with all three null. No code here keeps them consistent with one
            // another or with StatusId.
            set
            {
                ReportPropertyChanging("AuditById");
                _AuditById = StructuralObject.SetValidValue(value, "AuditById");
                ReportPropertyChanged("AuditById");
            }
        }
        private Nullable<long> _AuditById;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AuditByName
        {
            get
            {
                return _AuditByName;
            }
            set
            {
                ReportPropertyChanging("AuditByName");
                // The true argument allows null, unlike the required name fields, so clearing
                // AuditByName does not throw.
                _AuditByName = StructuralObject.SetValidValue(value, true, "AuditByName");
                ReportPropertyChanged("AuditByName");
            }
        }
        private string _AuditByName;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AuditedOn
        {
            get
            {
                return _AuditedOn;
            }
            set
            {
                ReportPropertyChanging("AuditedOn");
                _AuditedOn = StructuralObject.SetValidValue(value, "AuditedOn");
                ReportPropertyChanged("AuditedOn");
            }
        }
        private Nullable<global::System.DateTime> _AuditedOn;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte StatusId
        {
            get
            {
                return _StatusId;
            }
            // StatusId is a required byte stored as given. The setter enforces no transition
            // rules, so any value from 0 to 255 can replace any other.
            set
            {
                ReportPropertyChanging("StatusId");
                _StatusId = StructuralObject.SetValidValue(value, "StatusId");
                ReportPropertyChanged("StatusId");
            }
        }
        private byte _StatusId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> WebSiteId
        {
            get
            {
                return _WebSiteId;
            }
            // WebSiteId is a nullable int and is the only int-typed column on this entity.
            set
            {
                ReportPropertyChanging("WebSiteId");
                _WebSiteId = StructuralObject.SetValidValue(value, "WebSiteId");
                ReportPropertyChanged("WebSiteId");
            }
        }
        private Nullable<int> _WebSiteId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte SettlementWayId
        {
            get
            {
                return _SettlementWayId;
            }
            set
            {
                ReportPropertyChanging("SettlementWayId");
                _SettlementWayId = StructuralObject.SetValidValue(value, "SettlementWayId");
                ReportPropertyChanged("SettlementWayId");
            }
        }
        private byte _SettlementWayId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SettlementedOn
        {
            get
            {
                return _SettlementedOn;
            }
            // SettlementedOn is nullable and absent from the factory. Like SettlementedByName, it
            // stays null until a caller assigns it, and neither is set when StatusId or
            // SettlementWayId changes.
            set
            {
                ReportPropertyChanging("SettlementedOn");
                _SettlementedOn = StructuralObject.SetValidValue(value, "SettlementedOn");
                ReportPropertyChanged("SettlementedOn");
            }
        }
        private Nullable<global::System.DateTime> _SettlementedOn;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SettlementedByName
        {
            get
            {
                return _SettlementedByName;
            }
            set
            {
                ReportPropertyChanging("SettlementedByName");
                // The true argument means null is accepted and written without an exception.
                _SettlementedByName = StructuralObject.SetValidValue(value, true, "SettlementedByName");
                ReportPropertyChanged("SettlementedByName");
            }
        }
        private string _SettlementedByName;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            // Remark is mapped non-nullable on this entity, so null throws. Callers with nothing
            // to record must still pass a string rather than null.
            set
            {
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, false, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        /// <summary>
        /// This is the last backing field. Like every field here, it is private and written only
        /// through its setter.
        /// </summary>
        private string _Remark;

        #endregion

    }
}
