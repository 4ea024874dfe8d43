/*
 * Holds one row of third-party payment parameters as an Entity Framework EntityObject keyed by the
 * Guid ID. CreateThirdPartyPaymentBasic assigns the four required values (ID, RechargeType,
 * LodaApiUrl and JalriViaApiUrl) through their setters, while BasicJson alone is optional and
 * stays null. Each setter calls its Changing hook, reports the change to the tracker, stores the
 * value via StructuralObject.SetValidValue, reports it changed and calls the Changed hook. Only
 * the ID setter skips all of this when the value is unchanged.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// 三方支付参数配置
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="ThirdPartyPaymentBasic")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ThirdPartyPaymentBasic : EntityObject
    {
        /// <summary>
        /// Create a new ThirdPartyPaymentBasic object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="rechargeType">Initial value of the RechargeType property.</param>
        /// <param name="lodaApiUrl">Initial value of the LodaApiUrl property.</param>
        /// <param name="jalriViaApiUrl">Initial value of the JalriViaApiUrl property.</param>
        public static ThirdPartyPaymentBasic CreateThirdPartyPaymentBasic(global::System.Guid id, string rechargeType, string lodaApiUrl, string jalriViaApiUrl)
        {
            // Values go in through the setters, so a null rechargeType, lodaApiUrl or
            // jalriViaApiUrl throws ConstraintException before the object is returned.
            ThirdPartyPaymentBasic thirdPartyPaymentBasic = new ThirdPartyPaymentBasic();
            thirdPartyPaymentBasic.ID = id;
            thirdPartyPaymentBasic.RechargeType = rechargeType;
            thirdPartyPaymentBasic.LodaApiUrl = lodaApiUrl;
            thirdPartyPaymentBasic.JalriViaApiUrl = jalriViaApiUrl;
            return thirdPartyPaymentBasic;
        }

        /// <summary>
        /// Entity key; assigning the current ID again is ignored by the setter below, so no key
        /// change is reported.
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
                // Equal values skip both hooks and both reports. A different value on an entity
                // tracked as unchanged or modified is refused by the change tracker as a key edit.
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

        /// <summary>
        /// Required recharge type string; no set of allowed values is enforced here.
        /// </summary>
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
        /// Nullable JSON text stored as a raw string. It is neither parsed nor checked for
        /// well-formed JSON, so malformed text is saved as given.
        /// </summary>
        private string _BasicJson;
        /// <summary>
        /// 参数配置Json
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BasicJson
        {
            get
            {
                return this._BasicJson;
            }
            set
            {
                this.BasicJsonChanging(value);
                this.ReportPropertyChanging("BasicJson");
                // The true argument allows null, so a row with no parameter JSON is valid at this
                // layer.
                this._BasicJson = StructuralObject.SetValidValue(value, true, "BasicJson");
                this.ReportPropertyChanged("BasicJson");
                this.BasicJsonChanged();
            }
        }
        partial void BasicJsonChanging(string value);
        partial void BasicJsonChanged();

        /// <summary>
        /// LodaApiUrl and JalriViaApiUrl are the return addresses for two separate callers. Each is
        /// required and is stored without format checking.
        /// </summary>
        private string _LodaApiUrl;
        /// <summary>
        /// Api的返回地址
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string LodaApiUrl
        {
            get
            {
                return this._LodaApiUrl;
            }
            set
            {
                this.LodaApiUrlChanging(value);
                this.ReportPropertyChanging("LodaApiUrl");
                // The false flag makes a null URL throw ConstraintException, but only after
                // LodaApiUrlChanging and ReportPropertyChanging have already run.
                this._LodaApiUrl = StructuralObject.SetValidValue(value, false, "LodaApiUrl");
                this.ReportPropertyChanged("LodaApiUrl");
                this.LodaApiUrlChanged();
            }
        }
        partial void LodaApiUrlChanging(string value);
        partial void LodaApiUrlChanged();

        private string _JalriViaApiUrl;
        /// <summary>
        /// JalriViaApi返回地址
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string JalriViaApiUrl
        {
            get
            {
                return this._JalriViaApiUrl;
            }
            set
            {
                this.JalriViaApiUrlChanging(value);
                this.ReportPropertyChanging("JalriViaApiUrl");
                // Same rule as LodaApiUrl: after the hook and the changing report, a null value
                // throws and leaves _JalriViaApiUrl as it was.
                this._JalriViaApiUrl = StructuralObject.SetValidValue(value, false, "JalriViaApiUrl");
                this.ReportPropertyChanged("JalriViaApiUrl");
                this.JalriViaApiUrlChanged();
            }
        }
        partial void JalriViaApiUrlChanging(string value);
        partial void JalriViaApiUrlChanged();
    }
}
