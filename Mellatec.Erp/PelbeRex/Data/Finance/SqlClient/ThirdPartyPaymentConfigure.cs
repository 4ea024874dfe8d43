/*
 * Holds one site's settings for a recharge type as an Entity Framework EntityObject. These are a
 * minimum and an optional maximum recharge amount, a service charge rate, whether the customer
 * bears it, and an optional amount multiple. CreateThirdPartyPaymentConfigure sets the six
 * required columns through the setters and leaves MaxRechargeAmount and AmountMultiple null. Every
 * setter runs the Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged and the Changed hook in that order, and only the ID setter skips them when
 * the key is unchanged. Nothing here checks the amounts against each other, so a minimum above the
 * maximum is stored as given.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// 三方支付配置表（单个三方配置类别，非详细到枚举）
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="ThirdPartyPaymentConfigure")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ThirdPartyPaymentConfigure : EntityObject
    {
        /// <summary>
        /// Create a new ThirdPartyPaymentConfigure object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="rechargeType">Initial value of the RechargeType property.</param>
        /// <param name="minRechargeAmount">Initial value of the MinRechargeAmount property.</param>
        /// <param name="serviceCharge">Initial value of the ServiceCharge property.</param>
        /// <param name="webSiteId">Initial value of the WebSiteId property.</param>
        /// <param name="isCustomerPay">Initial value of the IsCustomerPay property.</param>
        public static ThirdPartyPaymentConfigure CreateThirdPartyPaymentConfigure(global::System.Guid id, string rechargeType, decimal minRechargeAmount, decimal serviceCharge, long webSiteId, bool isCustomerPay)
        {
            // Only rechargeType can make this factory throw, through ConstraintException on null.
            // The Guid, decimal, long and bool arguments are value types and always pass
            // SetValidValue.
            ThirdPartyPaymentConfigure thirdPartyPaymentConfigure = new ThirdPartyPaymentConfigure();
            thirdPartyPaymentConfigure.ID = id;
            thirdPartyPaymentConfigure.RechargeType = rechargeType;
            thirdPartyPaymentConfigure.MinRechargeAmount = minRechargeAmount;
            thirdPartyPaymentConfigure.ServiceCharge = serviceCharge;
            thirdPartyPaymentConfigure.WebSiteId = webSiteId;
            thirdPartyPaymentConfigure.IsCustomerPay = isCustomerPay;
            // MaxRechargeAmount and AmountMultiple are still null on the returned object and
            // remain so until assigned.
            return thirdPartyPaymentConfigure;
        }

        /// <summary>
        /// Backing field of the entity key.
        /// </summary>
        private global::System.Guid _ID;
        /// <summary>
        /// ID
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Re-assigning the current key is a no-op. Any other value is reported as a key
                // change, which the tracker refuses for entities it tracks as unchanged or
                // modified.
                if (this._ID != value)
                {
                    this.IDChanging(value);
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                    this.IDChanged();
                }
            }
        }
        partial void IDChanging(global::System.Guid value);
        partial void IDChanged();

        private string _RechargeType;
        /// <summary>
        /// 充值类型
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string RechargeType
        {
            get
            {
                return this._RechargeType;
            }
            set
            {
                this.RechargeTypeChanging(value);
                this.ReportPropertyChanging("RechargeType");
                this._RechargeType = StructuralObject.SetValidValue(value, false, "RechargeType");
                this.ReportPropertyChanged("RechargeType");
                this.RechargeTypeChanged();
            }
        }
        partial void RechargeTypeChanging(string value);
        partial void RechargeTypeChanged();

        /// <summary>
        /// Required decimal with no range check, so a zero or negative minimum is stored unchanged.
        /// </summary>
        private decimal _MinRechargeAmount;
        /// <summary>
        /// 最小充值金额
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal MinRechargeAmount
        {
            get
            {
                return this._MinRechargeAmount;
            }
            set
            {
                this.MinRechargeAmountChanging(value);
                this.ReportPropertyChanging("MinRechargeAmount");
                this._MinRechargeAmount = StructuralObject.SetValidValue(value, "MinRechargeAmount");
                this.ReportPropertyChanged("MinRechargeAmount");
                this.MinRechargeAmountChanged();
            }
        }
        partial void MinRechargeAmountChanging(decimal value);
        partial void MinRechargeAmountChanged();

        /// <summary>
        /// Nullable maximum. Assigning null after a value clears it and still reports a property
        /// change.
        /// </summary>
        private Nullable<decimal> _MaxRechargeAmount;
        /// <summary>
        /// 最大充值金额
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> MaxRechargeAmount
        {
            get
            {
                return this._MaxRechargeAmount;
            }
            set
            {
                this.MaxRechargeAmountChanging(value);
                this.ReportPropertyChanging("MaxRechargeAmount");
                this._MaxRechargeAmount = StructuralObject.SetValidValue(value, "MaxRechargeAmount");
                this.ReportPropertyChanged("MaxRechargeAmount");
                this.MaxRechargeAmountChanged();
            }
        }
        partial void MaxRechargeAmountChanging(Nullable<decimal> value);
        partial void MaxRechargeAmountChanged();

        /// <summary>
        /// The summary calls this both the charged rate and the rate the platform bears. The code
        /// stores a single decimal and applies no rate, so whether it is a fraction or a percentage
        /// is settled by the code that reads it.
        /// </summary>
        private decimal _ServiceCharge;
        /// <summary>
        /// 收费费率
        ///平台承担费率
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal ServiceCharge
        {
            get
            {
                return this._ServiceCharge;
            }
            set
            {
                this.ServiceChargeChanging(value);
                this.ReportPropertyChanging("ServiceCharge");
                this._ServiceCharge = StructuralObject.SetValidValue(value, "ServiceCharge");
                this.ReportPropertyChanged("ServiceCharge");
                this.ServiceChargeChanged();
            }
        }
        partial void ServiceChargeChanging(decimal value);
        partial void ServiceChargeChanged();

        /// <summary>
        /// WebSiteId is a long here, while ThirdPartyBalanceAuditCheckRecord.WebsiteId is an int.
        /// </summary>
        private long _WebSiteId;
        /// <summary>
        /// 站点Id
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long WebSiteId
        {
            get
            {
                return this._WebSiteId;
            }
            set
            {
                this.WebSiteIdChanging(value);
                this.ReportPropertyChanging("WebSiteId");
                this._WebSiteId = StructuralObject.SetValidValue(value, "WebSiteId");
                this.ReportPropertyChanged("WebSiteId");
                this.WebSiteIdChanged();
            }
        }
        partial void WebSiteIdChanging(long value);
        partial void WebSiteIdChanged();

        /// <summary>
        /// The flag and ServiceCharge are stored separately, and no fee is computed from them here.
        /// </summary>
        private bool _IsCustomerPay;
        /// <summary>
        /// 是否是客户承担
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsCustomerPay
        {
            get
            {
                return this._IsCustomerPay;
            }
            set
            {
                this.IsCustomerPayChanging(value);
                this.ReportPropertyChanging("IsCustomerPay");
                this._IsCustomerPay = StructuralObject.SetValidValue(value, "IsCustomerPay");
                this.ReportPropertyChanged("IsCustomerPay");
                this.IsCustomerPayChanged();
            }
        }
        partial void IsCustomerPayChanging(bool value);
        partial void IsCustomerPayChanged();

        /// <summary>
        /// Optional amount multiple, null by default. It is not applied to MinRechargeAmount or
        /// MaxRechargeAmount in this class.
        /// </summary>
        private Nullable<decimal> _AmountMultiple;
        /// <summary>
        /// 金额倍数
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> AmountMultiple
        {
            get
            {
                return this._AmountMultiple;
            }
            set
            {
                this.AmountMultipleChanging(value);
                this.ReportPropertyChanging("AmountMultiple");
                this._AmountMultiple = StructuralObject.SetValidValue(value, "AmountMultiple");
                this.ReportPropertyChanged("AmountMultiple");
                this.AmountMultipleChanged();
            }
        }
        partial void AmountMultipleChanging(Nullable<decimal> value);
        partial void AmountMultipleChanged();
    }
}
