/*
 * Holds one row of a third-party payment balance check as an Entity Framework EntityObject, so an
 * ObjectContext can track, query and save it and WCF's DataContractSerializer can carry it.
 * CreateThirdPartyBalanceAuditCheckRecord fills the eight non-nullable columns through the public
 * setters, while OutOrderNo, Remark and the three amounts stay null until set. Every setter
 * follows one sequence: it calls the XChanging partial hook, calls ReportPropertyChanging, passes
 * the value through StructuralObject.SetValidValue into the backing field, calls
 * ReportPropertyChanged, then calls the XChanged hook. The change tracker and PropertyChanged
 * listeners therefore see each assignment. Only the UniqueId key setter compares values before
 * reporting.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// 三方支付余额核查记录表
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="ThirdPartyBalanceAuditCheckRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ThirdPartyBalanceAuditCheckRecord : EntityObject
    {
        /// <summary>
        /// Create a new ThirdPartyBalanceAuditCheckRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        /// <param name="balanceAuditNo">Initial value of the BalanceAuditNo property.</param>
        /// <param name="statuId">Initial value of the StatuId property.</param>
        /// <param name="checkedOn">Initial value of the CheckedOn property.</param>
        /// <param name="checkedByName">Initial value of the CheckedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifedByName">Initial value of the ModifedByName property.</param>
        public static ThirdPartyBalanceAuditCheckRecord CreateThirdPartyBalanceAuditCheckRecord(global::System.Guid uniqueId, int websiteId, string balanceAuditNo, byte statuId, global::System.DateTime checkedOn, string checkedByName, global::System.DateTime modifiedOn, string modifedByName)
        {
            // The object starts detached, with every field at its default. Each assignment below
            // goes through the property setter, so the same validation and change notifications
            // apply as for later edits.
            ThirdPartyBalanceAuditCheckRecord thirdPartyBalanceAuditCheckRecord = new ThirdPartyBalanceAuditCheckRecord();
            thirdPartyBalanceAuditCheckRecord.UniqueId = uniqueId;
            thirdPartyBalanceAuditCheckRecord.WebsiteId = websiteId;
            // A null balanceAuditNo, checkedByName or modifedByName makes its setter throw
            // ConstraintException. The factory then fails partway, with the earlier properties
            // already assigned on an object the caller never receives.
            thirdPartyBalanceAuditCheckRecord.BalanceAuditNo = balanceAuditNo;
            thirdPartyBalanceAuditCheckRecord.StatuId = statuId;
            thirdPartyBalanceAuditCheckRecord.CheckedOn = checkedOn;
            thirdPartyBalanceAuditCheckRecord.CheckedByName = checkedByName;
            thirdPartyBalanceAuditCheckRecord.ModifiedOn = modifiedOn;
            thirdPartyBalanceAuditCheckRecord.ModifedByName = modifedByName;
            // OutOrderNo, Remark, Amount, SettlementAmount and ActualSettlementAmount are left
            // null here, and callers assign them on the returned object if needed.
            return thirdPartyBalanceAuditCheckRecord;
        }

        /// <summary>
        /// Backing field of the entity key (EntityKeyProperty=true); the context identifies the
        /// tracked instance by this Guid.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// 唯一Id
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                // Assigning the value already held returns without any notification. The change
                // tracker rejects key edits on entities it tracks as unchanged or modified, so
                // this check lets code re-assign the current key without reaching that rejection.
                if (this._UniqueId != value)
                {
                    // The hook runs before ReportPropertyChanging, so an implementation of
                    // UniqueIdChanging sees the old key in _UniqueId and the new one in value.
                    this.UniqueIdChanging(value);
                    this.ReportPropertyChanging("UniqueId");
                    // For a Guid there is no null to reject, and SetValidValue returns the value
                    // it is given.
                    this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    // ReportPropertyChanged comes after the field write, so a PropertyChanged
                    // handler that reads UniqueId gets the new key.
                    this.ReportPropertyChanged("UniqueId");
                    this.UniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// Under C# partial method rules, if no part of this partial class implements these hooks,
        /// their calls in the setter are removed and cost nothing.
        /// </summary>
        partial void UniqueIdChanging(global::System.Guid value);
        partial void UniqueIdChanged();

        /// <summary>
        /// WebsiteId is an int here, while ThirdPartyPaymentConfigure.WebSiteId and
        /// ThirdPartyPaymentRecord.WebsiteId are long. Comparing site ids across these entities
        /// relies on the implicit int-to-long conversion.
        /// </summary>
        private int _WebsiteId;
        /// <summary>
        /// 站点Id
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int WebsiteId
        {
            get
            {
                return this._WebsiteId;
            }
            set
            {
                // Unlike the key setter, non-key setters have no equality check. Assigning the
                // current value again still calls both hooks and reports a change.
                this.WebsiteIdChanging(value);
                this.ReportPropertyChanging("WebsiteId");
                this._WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                this.ReportPropertyChanged("WebsiteId");
                this.WebsiteIdChanged();
            }
        }
        partial void WebsiteIdChanging(int value);
        partial void WebsiteIdChanged();

        private string _BalanceAuditNo;
        /// <summary>
        /// 余额核对批次号
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string BalanceAuditNo
        {
            get
            {
                return this._BalanceAuditNo;
            }
            set
            {
                // BalanceAuditNoChanging and ReportPropertyChanging both run before SetValidValue
                // checks for null. A null assignment therefore raises a PropertyChanging
                // notification and then throws ConstraintException, leaving _BalanceAuditNo
                // unchanged and raising no PropertyChanged.
                this.BalanceAuditNoChanging(value);
                this.ReportPropertyChanging("BalanceAuditNo");
                // The false argument marks the column as non-nullable, and that null test is the
                // only check made. Length and format are not validated here.
                this._BalanceAuditNo = StructuralObject.SetValidValue(value, false, "BalanceAuditNo");
                this.ReportPropertyChanged("BalanceAuditNo");
                this.BalanceAuditNoChanged();
            }
        }
        partial void BalanceAuditNoChanging(string value);
        partial void BalanceAuditNoChanged();

        /// <summary>
        /// Optional external order number, nullable in the model and not set by the factory.
        /// </summary>
        private string _OutOrderNo;
        /// <summary>
        /// 外部单号
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OutOrderNo
        {
            get
            {
                return this._OutOrderNo;
            }
            set
            {
                this.OutOrderNoChanging(value);
                this.ReportPropertyChanging("OutOrderNo");
                // The true argument lets null through, so clearing the value is a plain assignment
                // of null.
                this._OutOrderNo = StructuralObject.SetValidValue(value, true, "OutOrderNo");
                this.ReportPropertyChanged("OutOrderNo");
                this.OutOrderNoChanged();
            }
        }
        partial void OutOrderNoChanging(string value);
        partial void OutOrderNoChanged();

        /// <summary>
        /// The summary lists states 1 to 4, but SetValidValue for a byte performs no range check,
        /// so any value from 0 to 255 is stored. Keeping StatuId within the listed codes is up to
        /// the code that assigns it.
        /// </summary>
        private byte _StatuId;
        /// <summary>
        /// 余额核查状态枚举【1=不存在单据2=存在单据但金额不对3=存在单据且匹配4=账户未查到返回该记录第三方提供信息】
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte StatuId
        {
            get
            {
                return this._StatuId;
            }
            set
            {
                this.StatuIdChanging(value);
                this.ReportPropertyChanging("StatuId");
                this._StatuId = StructuralObject.SetValidValue(value, "StatuId");
                this.ReportPropertyChanged("StatuId");
                this.StatuIdChanged();
            }
        }
        partial void StatuIdChanging(byte value);
        partial void StatuIdChanged();

        /// <summary>
        /// Required time the check report was produced, so the factory must be given it.
        /// </summary>
        private global::System.DateTime _CheckedOn;
        /// <summary>
        /// 报表生成时间
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CheckedOn
        {
            get
            {
                return this._CheckedOn;
            }
            set
            {
                this.CheckedOnChanging(value);
                this.ReportPropertyChanging("CheckedOn");
                this._CheckedOn = StructuralObject.SetValidValue(value, "CheckedOn");
                this.ReportPropertyChanged("CheckedOn");
                this.CheckedOnChanged();
            }
        }
        partial void CheckedOnChanging(global::System.DateTime value);
        partial void CheckedOnChanged();

        /// <summary>
        /// Required name of whoever generated the report; a null value throws ConstraintException
        /// in the setter.
        /// </summary>
        private string _CheckedByName;
        /// <summary>
        /// 生成核查报告人
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CheckedByName
        {
            get
            {
                return this._CheckedByName;
            }
            set
            {
                this.CheckedByNameChanging(value);
                this.ReportPropertyChanging("CheckedByName");
                this._CheckedByName = StructuralObject.SetValidValue(value, false, "CheckedByName");
                this.ReportPropertyChanged("CheckedByName");
                this.CheckedByNameChanged();
            }
        }
        partial void CheckedByNameChanging(string value);
        partial void CheckedByNameChanged();

        /// <summary>
        /// No setter derives a value for ModifiedOn or ModifedByName. ModifiedOn is not stamped
        /// automatically when other properties change, so callers set both explicitly on each edit.
        /// </summary>
        private global::System.DateTime _ModifiedOn;
        /// <summary>
        /// 报表最后修改时间
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return this._ModifiedOn;
            }
            set
            {
                this.ModifiedOnChanging(value);
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
                this.ModifiedOnChanged();
            }
        }
        partial void ModifiedOnChanging(global::System.DateTime value);
        partial void ModifiedOnChanged();

        /// <summary>
        /// EF maps this property by the name ModifedByName, which is also passed as a string to
        /// ReportPropertyChanging and SetValidValue. Renaming it means changing those strings and
        /// the model together.
        /// </summary>
        private string _ModifedByName;
        /// <summary>
        /// 最后修改人
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ModifedByName
        {
            get
            {
                return this._ModifedByName;
            }
            set
            {
                this.ModifedByNameChanging(value);
                this.ReportPropertyChanging("ModifedByName");
                this._ModifedByName = StructuralObject.SetValidValue(value, false, "ModifedByName");
                this.ReportPropertyChanged("ModifedByName");
                this.ModifedByNameChanged();
            }
        }
        partial void ModifedByNameChanging(string value);
        partial void ModifedByNameChanged();

        /// <summary>
        /// Optional free-text remark; null is accepted.
        /// </summary>
        private string _Remark;
        /// <summary>
        /// 备注
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this.RemarkChanging(value);
                this.ReportPropertyChanging("Remark");
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
                this.RemarkChanged();
            }
        }
        partial void RemarkChanging(string value);
        partial void RemarkChanged();

        /// <summary>
        /// The null value passes through SetValidValue unchanged, and the factory never sets
        /// Amount, so a new record starts with Amount null rather than 0.
        /// </summary>
        private Nullable<decimal> _Amount;
        /// <summary>
        /// 订单金额
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                this.AmountChanging(value);
                this.ReportPropertyChanging("Amount");
                this._Amount = StructuralObject.SetValidValue(value, "Amount");
                this.ReportPropertyChanged("Amount");
                this.AmountChanged();
            }
        }
        partial void AmountChanging(Nullable<decimal> value);
        partial void AmountChanged();

        /// <summary>
        /// Like Amount, this is null by default, and nothing in this class compares it with Amount.
        /// </summary>
        private Nullable<decimal> _SettlementAmount;
        /// <summary>
        /// 第三方结算金额
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> SettlementAmount
        {
            get
            {
                return this._SettlementAmount;
            }
            set
            {
                this.SettlementAmountChanging(value);
                this.ReportPropertyChanging("SettlementAmount");
                this._SettlementAmount = StructuralObject.SetValidValue(value, "SettlementAmount");
                this.ReportPropertyChanged("SettlementAmount");
                this.SettlementAmountChanged();
            }
        }
        partial void SettlementAmountChanging(Nullable<decimal> value);
        partial void SettlementAmountChanged();

        /// <summary>
        /// The three amounts are kept independent: this class computes no difference between them,
        /// and StatuId is not derived from them here.
        /// </summary>
        private Nullable<decimal> _ActualSettlementAmount;
        /// <summary>
        /// 实际结算金额
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> ActualSettlementAmount
        {
            get
            {
                return this._ActualSettlementAmount;
            }
            set
            {
                this.ActualSettlementAmountChanging(value);
                this.ReportPropertyChanging("ActualSettlementAmount");
                this._ActualSettlementAmount = StructuralObject.SetValidValue(value, "ActualSettlementAmount");
                this.ReportPropertyChanged("ActualSettlementAmount");
                this.ActualSettlementAmountChanged();
            }
        }
        partial void ActualSettlementAmountChanging(Nullable<decimal> value);
        partial void ActualSettlementAmountChanged();
    }
}
