/*
 * Holds the settings for one pay type as an Entity Framework EntityObject keyed by Id. It repeats
 * the rate, payer flag and amount multiple of ThirdPartyPaymentConfigure at pay-type level.
 * ConfigureId carries the Guid its summary describes as the payment configuration id, and no
 * navigation property is declared. CreateThirdPartyPaymentConfigureDetail assigns the five
 * required columns through the setters and leaves AmountMultiple null. Each setter reports changes
 * to the tracker in the same order used by the other entities: hook, report, store, report, hook.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// 三方支付配置详情表(具体单个支付类型)
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="ThirdPartyPaymentConfigureDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ThirdPartyPaymentConfigureDetail : EntityObject
    {
        /// <summary>
        /// Create a new ThirdPartyPaymentConfigureDetail object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="configureId">Initial value of the ConfigureId property.</param>
        /// <param name="payType">Initial value of the PayType property.</param>
        /// <param name="serviceCharge">Initial value of the ServiceCharge property.</param>
        /// <param name="isCustomerPay">Initial value of the IsCustomerPay property.</param>
        public static ThirdPartyPaymentConfigureDetail CreateThirdPartyPaymentConfigureDetail(global::System.Guid id, global::System.Guid configureId, string payType, decimal serviceCharge, bool isCustomerPay)
        {
            // Only payType can make this factory throw: a null string fails SetValidValue with
            // ConstraintException, while the Guid, decimal and bool arguments always pass.
            ThirdPartyPaymentConfigureDetail thirdPartyPaymentConfigureDetail = new ThirdPartyPaymentConfigureDetail();
            thirdPartyPaymentConfigureDetail.Id = id;
            thirdPartyPaymentConfigureDetail.ConfigureId = configureId;
            thirdPartyPaymentConfigureDetail.PayType = payType;
            thirdPartyPaymentConfigureDetail.ServiceCharge = serviceCharge;
            thirdPartyPaymentConfigureDetail.IsCustomerPay = isCustomerPay;
            return thirdPartyPaymentConfigureDetail;
        }

        /// <summary>
        /// The entity key is named Id here, not ID as in ThirdPartyPaymentConfigure. EF matches it
        /// by that exact name, which also appears in the setter's report strings.
        /// </summary>
        private global::System.Guid _Id;
        /// <summary>
        /// Id
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Equal values skip the hooks and reports, so setting the same key on a tracked
                // entity never reaches the tracker's key-change check.
                if (this._Id != value)
                {
                    this.IdChanging(value);
                    this.ReportPropertyChanging("Id");
                    this._Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                    this.IdChanged();
                }
            }
        }
        partial void IdChanging(global::System.Guid value);
        partial void IdChanged();

        /// <summary>
        /// Plain Guid column with no relationship attribute, so this class accepts a Guid that
        /// matches no configuration.
        /// </summary>
        private global::System.Guid _ConfigureId;
        /// <summary>
        /// 三方支付配置Id
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ConfigureId
        {
            get
            {
                return this._ConfigureId;
            }
            set
            {
                this.ConfigureIdChanging(value);
                this.ReportPropertyChanging("ConfigureId");
                this._ConfigureId = StructuralObject.SetValidValue(value, "ConfigureId");
                this.ReportPropertyChanged("ConfigureId");
                this.ConfigureIdChanged();
            }
        }
        partial void ConfigureIdChanging(global::System.Guid value);
        partial void ConfigureIdChanged();

        /// <summary>
        /// Required pay-type string. This class does not prevent duplicates under the same
        /// ConfigureId.
        /// </summary>
        private string _PayType;
        /// <summary>
        /// 支付类型
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string PayType
        {
            get
            {
                return this._PayType;
            }
            set
            {
                this.PayTypeChanging(value);
                this.ReportPropertyChanging("PayType");
                this._PayType = StructuralObject.SetValidValue(value, false, "PayType");
                this.ReportPropertyChanged("PayType");
                this.PayTypeChanged();
            }
        }
        partial void PayTypeChanging(string value);
        partial void PayTypeChanged();

        /// <summary>
        /// Rate for this pay type, stored as given. Nothing here falls back to the parent
        /// configuration's ServiceCharge.
        /// </summary>
        private decimal _ServiceCharge;
        /// <summary>
        /// 收费费率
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
        /// Nullable and not set by the factory, so a new detail starts with no multiple.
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
