/*
 * Holds one record of a third-party payment or settlement request as an Entity Framework
 * EntityObject keyed by the Guid ID. CreateThirdPartyPaymentRecord sets the required ID,
 * PaymentType, ResultJson, WebsiteId and CreatedOn, so a result text must be supplied when the
 * record is built. OutOrderNo, BalanceAduitNo, CallbackJson and CallbackOn stay null. The callback
 * pair can be assigned later on the same object. Each setter reports the change to the tracker
 * through the hook, report, store, report, hook sequence.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// 三方支付发起结算记录表
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="ThirdPartyPaymentRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ThirdPartyPaymentRecord : EntityObject
    {
        /// <summary>
        /// Create a new ThirdPartyPaymentRecord object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="paymentType">Initial value of the PaymentType property.</param>
        /// <param name="resultJson">Initial value of the ResultJson property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        public static ThirdPartyPaymentRecord CreateThirdPartyPaymentRecord(global::System.Guid id, string paymentType, string resultJson, long websiteId, global::System.DateTime createdOn)
        {
            // A null paymentType or resultJson makes its setter throw ConstraintException, so the
            // factory stops before returning.
            ThirdPartyPaymentRecord thirdPartyPaymentRecord = new ThirdPartyPaymentRecord();
            thirdPartyPaymentRecord.ID = id;
            thirdPartyPaymentRecord.PaymentType = paymentType;
            thirdPartyPaymentRecord.ResultJson = resultJson;
            thirdPartyPaymentRecord.WebsiteId = websiteId;
            thirdPartyPaymentRecord.CreatedOn = createdOn;
            return thirdPartyPaymentRecord;
        }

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
                // Same-value assignments are ignored. A new key value on an entity tracked as
                // unchanged or modified is refused by the tracker.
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
        /// Nullable and not set by the factory; null passes SetValidValue because the flag is true.
        /// </summary>
        private string _OutOrderNo;
        /// <summary>
        /// 通知平台下单时 关联的三方单号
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
                this._OutOrderNo = StructuralObject.SetValidValue(value, true, "OutOrderNo");
                this.ReportPropertyChanged("OutOrderNo");
                this.OutOrderNoChanged();
            }
        }
        partial void OutOrderNoChanging(string value);
        partial void OutOrderNoChanged();

        /// <summary>
        /// Required payment type string; it is not constrained to any list here.
        /// </summary>
        private string _PaymentType;
        /// <summary>
        /// 付款类型
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string PaymentType
        {
            get
            {
                return this._PaymentType;
            }
            set
            {
                this.PaymentTypeChanging(value);
                this.ReportPropertyChanging("PaymentType");
                this._PaymentType = StructuralObject.SetValidValue(value, false, "PaymentType");
                this.ReportPropertyChanged("PaymentType");
                this.PaymentTypeChanged();
            }
        }
        partial void PaymentTypeChanging(string value);
        partial void PaymentTypeChanged();

        /// <summary>
        /// Unlike CallbackJson, ResultJson is non-nullable, so assigning null throws
        /// ConstraintException. The text itself is not parsed as JSON.
        /// </summary>
        private string _ResultJson;
        /// <summary>
        /// 执行结果
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ResultJson
        {
            get
            {
                return this._ResultJson;
            }
            set
            {
                this.ResultJsonChanging(value);
                this.ReportPropertyChanging("ResultJson");
                this._ResultJson = StructuralObject.SetValidValue(value, false, "ResultJson");
                this.ReportPropertyChanged("ResultJson");
                this.ResultJsonChanged();
            }
        }
        partial void ResultJsonChanging(string value);
        partial void ResultJsonChanged();

        /// <summary>
        /// This nullable string is named BalanceAduitNo. Nothing in this class links it to
        /// ThirdPartyBalanceAuditCheckRecord.BalanceAuditNo.
        /// </summary>
        private string _BalanceAduitNo;
        /// <summary>
        /// 对账流水号
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string BalanceAduitNo
        {
            get
            {
                return this._BalanceAduitNo;
            }
            set
            {
                this.BalanceAduitNoChanging(value);
                this.ReportPropertyChanging("BalanceAduitNo");
                this._BalanceAduitNo = StructuralObject.SetValidValue(value, true, "BalanceAduitNo");
                this.ReportPropertyChanged("BalanceAduitNo");
                this.BalanceAduitNoChanged();
            }
        }
        partial void BalanceAduitNoChanging(string value);
        partial void BalanceAduitNoChanged();

        /// <summary>
        /// WebsiteId is a long, matching ThirdPartyPaymentConfigure.WebSiteId but not the int
        /// WebsiteId of ThirdPartyBalanceAuditCheckRecord.
        /// </summary>
        private long _WebsiteId;
        /// <summary>
        /// 站点Id
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long WebsiteId
        {
            get
            {
                return this._WebsiteId;
            }
            set
            {
                this.WebsiteIdChanging(value);
                this.ReportPropertyChanging("WebsiteId");
                this._WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                this.ReportPropertyChanged("WebsiteId");
                this.WebsiteIdChanged();
            }
        }
        partial void WebsiteIdChanging(long value);
        partial void WebsiteIdChanged();

        /// <summary>
        /// Required and set only through the factory or this setter; nothing stamps the current
        /// time automatically.
        /// </summary>
        private global::System.DateTime _CreatedOn;
        /// <summary>
        /// 创建时间
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            set
            {
                this.CreatedOnChanging(value);
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
                this.CreatedOnChanged();
            }
        }
        partial void CreatedOnChanging(global::System.DateTime value);
        partial void CreatedOnChanged();

        /// <summary>
        /// Nullable callback payload, stored as raw text and not parsed.
        /// </summary>
        private string _CallbackJson;
        /// <summary>
        /// 回调详细信息
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CallbackJson
        {
            get
            {
                return this._CallbackJson;
            }
            set
            {
                this.CallbackJsonChanging(value);
                this.ReportPropertyChanging("CallbackJson");
                this._CallbackJson = StructuralObject.SetValidValue(value, true, "CallbackJson");
                this.ReportPropertyChanged("CallbackJson");
                this.CallbackJsonChanged();
            }
        }
        partial void CallbackJsonChanging(string value);
        partial void CallbackJsonChanged();

        /// <summary>
        /// CallbackJson and CallbackOn have separate setters with no link between them. A caller
        /// recording a callback assigns both, and setting one leaves the other as it was.
        /// </summary>
        private Nullable<global::System.DateTime> _CallbackOn;
        /// <summary>
        /// 回调时间
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CallbackOn
        {
            get
            {
                return this._CallbackOn;
            }
            set
            {
                this.CallbackOnChanging(value);
                this.ReportPropertyChanging("CallbackOn");
                this._CallbackOn = StructuralObject.SetValidValue(value, "CallbackOn");
                this.ReportPropertyChanged("CallbackOn");
                this.CallbackOnChanged();
            }
        }
        partial void CallbackOnChanging(Nullable<global::System.DateTime> value);
        partial void CallbackOnChanged();
    }
}
