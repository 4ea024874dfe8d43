using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    #region 实体类型
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Customer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Customer : EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的 Customer 对象。
        /// </summary>
        /// <param name="customerId">CustomerId 属性的初始值。</param>
        /// <param name="customerCode">CustomerCode 属性的初始值。</param>
        /// <param name="customerName">CustomerName 属性的初始值。</param>
        /// <param name="country">Country 属性的初始值。</param>
        /// <param name="isActive">IsActive 属性的初始值。</param>
        /// <param name="totalSpend">TotalSpend 属性的初始值。</param>
        /// <param name="lastMonthSpend">LastMonthSpend 属性的初始值。</param>
        /// <param name="customerCharacterId">CustomerCharacterId 属性的初始值。</param>
        /// <param name="createdOn">CreatedOn 属性的初始值。</param>
        /// <param name="modifiedOn">ModifiedOn 属性的初始值。</param>
        /// <param name="modifiedById">ModifiedById 属性的初始值。</param>
        /// <param name="modifiedByName">ModifiedByName 属性的初始值。</param>
        /// <param name="frontWebsiteId">FrontWebsiteId 属性的初始值。</param>
        /// <param name="rankId">RankId 属性的初始值。</param>
        /// <param name="isCredit">IsCredit 属性的初始值。</param>
        /// <param name="creaditAmount">CreaditAmount 属性的初始值。</param>
        /// <param name="language">Language 属性的初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 属性的初始值。</param>
        /// <param name="uniqueId">UniqueId 属性的初始值。</param>
        /// <param name="isMobileVerified">IsMobileVerified 属性的初始值。</param>
        /// <param name="isVIP">IsVIP 属性的初始值。</param>
        /// <param name="exposedId">ExposedId 属性的初始值。</param>
        /// <param name="serviceLevelType">ServiceLevelType 属性的初始值。</param>
        public static Customer CreateCustomer(global::System.Int64 customerId, global::System.String customerCode, global::System.String customerName, global::System.String country, global::System.Boolean isActive, global::System.Decimal totalSpend, global::System.Decimal lastMonthSpend, global::System.Byte customerCharacterId, global::System.DateTime createdOn, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Int32 frontWebsiteId, global::System.Int32 rankId, global::System.Boolean isCredit, global::System.Decimal creaditAmount, global::System.String language, global::System.Byte deletionStateCode, global::System.Guid uniqueId, global::System.Boolean isMobileVerified, global::System.Boolean isVIP, global::System.Int64 exposedId, global::System.Byte serviceLevelType)
        {
            Customer customer = new Customer();
            customer.CustomerId = customerId;
            customer.CustomerCode = customerCode;
            customer.CustomerName = customerName;
            customer.Country = country;
            customer.IsActive = isActive;
            customer.TotalSpend = totalSpend;
            customer.LastMonthSpend = lastMonthSpend;
            customer.CustomerCharacterId = customerCharacterId;
            customer.CreatedOn = createdOn;
            customer.ModifiedOn = modifiedOn;
            customer.ModifiedById = modifiedById;
            customer.ModifiedByName = modifiedByName;
            customer.FrontWebsiteId = frontWebsiteId;
            customer.RankId = rankId;
            customer.IsCredit = isCredit;
            customer.CreaditAmount = creaditAmount;
            customer.Language = language;
            customer.DeletionStateCode = deletionStateCode;
            customer.UniqueId = uniqueId;
            customer.IsMobileVerified = isMobileVerified;
            customer.IsVIP = isVIP;
            customer.ExposedId = exposedId;
            customer.ServiceLevelType = serviceLevelType;
            return customer;
        }

        #endregion
        #region 简单属性
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                if (_CustomerId != value)
                {
                    this.ReportPropertyChanging("CustomerId");
                    _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                    this.ReportPropertyChanged("CustomerId");
                }
            }
        }
        private global::System.Int64 _CustomerId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                this.ReportPropertyChanging("CustomerCode");
                _CustomerCode = StructuralObject.SetValidValue(value, false, "CustomerCode");
                this.ReportPropertyChanged("CustomerCode");
            }
        }
        private global::System.String _CustomerCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CustomerName
        {
            get
            {
                return _CustomerName;
            }
            set
            {
                this.ReportPropertyChanging("CustomerName");
                _CustomerName = StructuralObject.SetValidValue(value, false, "CustomerName");
                this.ReportPropertyChanged("CustomerName");
            }
        }
        private global::System.String _CustomerName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerEnName
        {
            get
            {
                return _CustomerEnName;
            }
            set
            {
                this.ReportPropertyChanging("CustomerEnName");
                _CustomerEnName = StructuralObject.SetValidValue(value, true, "CustomerEnName");
                this.ReportPropertyChanged("CustomerEnName");
            }
        }
        private global::System.String _CustomerEnName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                this.ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, true, "Email");
                this.ReportPropertyChanged("Email");
            }
        }
        private global::System.String _Email;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Country
        {
            get
            {
                return _Country;
            }
            set
            {
                this.ReportPropertyChanging("Country");
                _Country = StructuralObject.SetValidValue(value, false, "Country");
                this.ReportPropertyChanged("Country");
            }
        }
        private global::System.String _Country;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                this.ReportPropertyChanging("IsActive");
                _IsActive = StructuralObject.SetValidValue(value, "IsActive");
                this.ReportPropertyChanged("IsActive");
            }
        }
        private global::System.Boolean _IsActive;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TotalSpend
        {
            get
            {
                return _TotalSpend;
            }
            set
            {
                this.ReportPropertyChanging("TotalSpend");
                _TotalSpend = StructuralObject.SetValidValue(value, "TotalSpend");
                this.ReportPropertyChanged("TotalSpend");
            }
        }
        private global::System.Decimal _TotalSpend;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal LastMonthSpend
        {
            get
            {
                return _LastMonthSpend;
            }
            set
            {
                this.ReportPropertyChanging("LastMonthSpend");
                _LastMonthSpend = StructuralObject.SetValidValue(value, "LastMonthSpend");
                this.ReportPropertyChanged("LastMonthSpend");
            }
        }
        private global::System.Decimal _LastMonthSpend;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PayPassword
        {
            get
            {
                return _PayPassword;
            }
            set
            {
                this.ReportPropertyChanging("PayPassword");
                _PayPassword = StructuralObject.SetValidValue(value, true, "PayPassword");
                this.ReportPropertyChanged("PayPassword");
            }
        }
        private global::System.String _PayPassword;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Tel
        {
            get
            {
                return _Tel;
            }
            set
            {
                this.ReportPropertyChanging("Tel");
                _Tel = StructuralObject.SetValidValue(value, true, "Tel");
                this.ReportPropertyChanged("Tel");
            }
        }
        private global::System.String _Tel;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TelTwo
        {
            get
            {
                return _TelTwo;
            }
            set
            {
                this.ReportPropertyChanging("TelTwo");
                _TelTwo = StructuralObject.SetValidValue(value, true, "TelTwo");
                this.ReportPropertyChanged("TelTwo");
            }
        }
        private global::System.String _TelTwo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                this.ReportPropertyChanging("Fax");
                _Fax = StructuralObject.SetValidValue(value, true, "Fax");
                this.ReportPropertyChanged("Fax");
            }
        }
        private global::System.String _Fax;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte CustomerCharacterId
        {
            get
            {
                return _CustomerCharacterId;
            }
            set
            {
                this.ReportPropertyChanging("CustomerCharacterId");
                _CustomerCharacterId = StructuralObject.SetValidValue(value, "CustomerCharacterId");
                this.ReportPropertyChanged("CustomerCharacterId");
            }
        }
        private global::System.Byte _CustomerCharacterId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SalesId
        {
            get
            {
                return _SalesId;
            }
            set
            {
                this.ReportPropertyChanging("SalesId");
                _SalesId = StructuralObject.SetValidValue(value, "SalesId");
                this.ReportPropertyChanged("SalesId");
            }
        }
        private Nullable<global::System.Int32> _SalesId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SalesName
        {
            get
            {
                return _SalesName;
            }
            set
            {
                this.ReportPropertyChanging("SalesName");
                _SalesName = StructuralObject.SetValidValue(value, true, "SalesName");
                this.ReportPropertyChanged("SalesName");
            }
        }
        private global::System.String _SalesName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SalesCommissionsPercent
        {
            get
            {
                return _SalesCommissionsPercent;
            }
            set
            {
                this.ReportPropertyChanging("SalesCommissionsPercent");
                _SalesCommissionsPercent = StructuralObject.SetValidValue(value, "SalesCommissionsPercent");
                this.ReportPropertyChanged("SalesCommissionsPercent");
            }
        }
        private Nullable<global::System.Int32> _SalesCommissionsPercent;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Int64 _ModifiedById;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ShopUrl
        {
            get
            {
                return _ShopUrl;
            }
            set
            {
                this.ReportPropertyChanging("ShopUrl");
                _ShopUrl = StructuralObject.SetValidValue(value, true, "ShopUrl");
                this.ReportPropertyChanged("ShopUrl");
            }
        }
        private global::System.String _ShopUrl;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FrontWebsiteId
        {
            get
            {
                return _FrontWebsiteId;
            }
            set
            {
                this.ReportPropertyChanging("FrontWebsiteId");
                _FrontWebsiteId = StructuralObject.SetValidValue(value, "FrontWebsiteId");
                this.ReportPropertyChanged("FrontWebsiteId");
            }
        }
        private global::System.Int32 _FrontWebsiteId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DefaultCurrencyCode
        {
            get
            {
                return _DefaultCurrencyCode;
            }
            set
            {
                this.ReportPropertyChanging("DefaultCurrencyCode");
                _DefaultCurrencyCode = StructuralObject.SetValidValue(value, true, "DefaultCurrencyCode");
                this.ReportPropertyChanged("DefaultCurrencyCode");
            }
        }
        private global::System.String _DefaultCurrencyCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> NativeStockOutModeId
        {
            get
            {
                return _NativeStockOutModeId;
            }
            set
            {
                this.ReportPropertyChanging("NativeStockOutModeId");
                _NativeStockOutModeId = StructuralObject.SetValidValue(value, "NativeStockOutModeId");
                this.ReportPropertyChanged("NativeStockOutModeId");
            }
        }
        private Nullable<global::System.Byte> _NativeStockOutModeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RankId
        {
            get
            {
                return _RankId;
            }
            set
            {
                this.ReportPropertyChanging("RankId");
                _RankId = StructuralObject.SetValidValue(value, "RankId");
                this.ReportPropertyChanged("RankId");
            }
        }
        private global::System.Int32 _RankId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsCredit
        {
            get
            {
                return _IsCredit;
            }
            set
            {
                this.ReportPropertyChanging("IsCredit");
                _IsCredit = StructuralObject.SetValidValue(value, "IsCredit");
                this.ReportPropertyChanged("IsCredit");
            }
        }
        private global::System.Boolean _IsCredit;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CreaditAmount
        {
            get
            {
                return _CreaditAmount;
            }
            set
            {
                this.ReportPropertyChanging("CreaditAmount");
                _CreaditAmount = StructuralObject.SetValidValue(value, "CreaditAmount");
                this.ReportPropertyChanged("CreaditAmount");
            }
        }
        private global::System.Decimal _CreaditAmount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Language
        {
            get
            {
                return _Language;
            }
            set
            {
                this.ReportPropertyChanging("Language");
                _Language = StructuralObject.SetValidValue(value, false, "Language");
                this.ReportPropertyChanged("Language");
            }
        }
        private global::System.String _Language;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                this.ReportPropertyChanging("Mobile");
                _Mobile = StructuralObject.SetValidValue(value, true, "Mobile");
                this.ReportPropertyChanged("Mobile");
            }
        }
        private global::System.String _Mobile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsIndependentBill
        {
            get
            {
                return _IsIndependentBill;
            }
            set
            {
                this.ReportPropertyChanging("IsIndependentBill");
                _IsIndependentBill = StructuralObject.SetValidValue(value, "IsIndependentBill");
                this.ReportPropertyChanged("IsIndependentBill");
            }
        }
        private Nullable<global::System.Boolean> _IsIndependentBill;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IDCardNo
        {
            get
            {
                return _IDCardNo;
            }
            set
            {
                this.ReportPropertyChanging("IDCardNo");
                _IDCardNo = StructuralObject.SetValidValue(value, true, "IDCardNo");
                this.ReportPropertyChanged("IDCardNo");
            }
        }
        private global::System.String _IDCardNo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsPayFreightLater
        {
            get
            {
                return _IsPayFreightLater;
            }
            set
            {
                this.ReportPropertyChanging("IsPayFreightLater");
                _IsPayFreightLater = StructuralObject.SetValidValue(value, "IsPayFreightLater");
                this.ReportPropertyChanged("IsPayFreightLater");
            }
        }
        private Nullable<global::System.Boolean> _IsPayFreightLater;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OutCustomerId
        {
            get
            {
                return _OutCustomerId;
            }
            set
            {
                this.ReportPropertyChanging("OutCustomerId");
                _OutCustomerId = StructuralObject.SetValidValue(value, true, "OutCustomerId");
                this.ReportPropertyChanged("OutCustomerId");
            }
        }
        private global::System.String _OutCustomerId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerThName
        {
            get
            {
                return _CustomerThName;
            }
            set
            {
                this.ReportPropertyChanging("CustomerThName");
                _CustomerThName = StructuralObject.SetValidValue(value, true, "CustomerThName");
                this.ReportPropertyChanged("CustomerThName");
            }
        }
        private global::System.String _CustomerThName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerCnName
        {
            get
            {
                return _CustomerCnName;
            }
            set
            {
                this.ReportPropertyChanging("CustomerCnName");
                _CustomerCnName = StructuralObject.SetValidValue(value, true, "CustomerCnName");
                this.ReportPropertyChanged("CustomerCnName");
            }
        }
        private global::System.String _CustomerCnName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsPackagesAutoCombined
        {
            get
            {
                return _IsPackagesAutoCombined;
            }
            set
            {
                this.ReportPropertyChanging("IsPackagesAutoCombined");
                _IsPackagesAutoCombined = StructuralObject.SetValidValue(value, "IsPackagesAutoCombined");
                this.ReportPropertyChanged("IsPackagesAutoCombined");
            }
        }
        private Nullable<global::System.Boolean> _IsPackagesAutoCombined;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> BirthdayCouponRechargeOn
        {
            get
            {
                return _BirthdayCouponRechargeOn;
            }
            set
            {
                this.ReportPropertyChanging("BirthdayCouponRechargeOn");
                _BirthdayCouponRechargeOn = StructuralObject.SetValidValue(value, "BirthdayCouponRechargeOn");
                this.ReportPropertyChanged("BirthdayCouponRechargeOn");
            }
        }
        private Nullable<global::System.DateTime> _BirthdayCouponRechargeOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> FreightSchemeId
        {
            get
            {
                return _FreightSchemeId;
            }
            set
            {
                this.ReportPropertyChanging("FreightSchemeId");
                _FreightSchemeId = StructuralObject.SetValidValue(value, "FreightSchemeId");
                this.ReportPropertyChanged("FreightSchemeId");
            }
        }
        private Nullable<global::System.Guid> _FreightSchemeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsNeedPush
        {
            get
            {
                return _IsNeedPush;
            }
            set
            {
                this.ReportPropertyChanging("IsNeedPush");
                _IsNeedPush = StructuralObject.SetValidValue(value, "IsNeedPush");
                this.ReportPropertyChanged("IsNeedPush");
            }
        }
        private Nullable<global::System.Boolean> _IsNeedPush;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastLogOnTime
        {
            get
            {
                return _LastLogOnTime;
            }
            set
            {
                this.ReportPropertyChanging("LastLogOnTime");
                _LastLogOnTime = StructuralObject.SetValidValue(value, "LastLogOnTime");
                this.ReportPropertyChanged("LastLogOnTime");
            }
        }
        private Nullable<global::System.DateTime> _LastLogOnTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsMobileVerified
        {
            get
            {
                return _IsMobileVerified;
            }
            set
            {
                this.ReportPropertyChanging("IsMobileVerified");
                _IsMobileVerified = StructuralObject.SetValidValue(value, "IsMobileVerified");
                this.ReportPropertyChanged("IsMobileVerified");
            }
        }
        private global::System.Boolean _IsMobileVerified;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsVIP
        {
            get
            {
                return _IsVIP;
            }
            set
            {
                this.ReportPropertyChanging("IsVIP");
                _IsVIP = StructuralObject.SetValidValue(value, "IsVIP");
                this.ReportPropertyChanged("IsVIP");
            }
        }
        private global::System.Boolean _IsVIP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PayPasswordLastModifiedOn
        {
            get
            {
                return _PayPasswordLastModifiedOn;
            }
            set
            {
                this.ReportPropertyChanging("PayPasswordLastModifiedOn");
                _PayPasswordLastModifiedOn = StructuralObject.SetValidValue(value, "PayPasswordLastModifiedOn");
                this.ReportPropertyChanged("PayPasswordLastModifiedOn");
            }
        }
        private Nullable<global::System.DateTime> _PayPasswordLastModifiedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> RecommendedById
        {
            get
            {
                return _RecommendedById;
            }
            set
            {
                this.ReportPropertyChanging("RecommendedById");
                _RecommendedById = StructuralObject.SetValidValue(value, "RecommendedById");
                this.ReportPropertyChanged("RecommendedById");
            }
        }
        private Nullable<global::System.Int64> _RecommendedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ExposedId
        {
            get
            {
                return _ExposedId;
            }
            set
            {
                this.ReportPropertyChanging("ExposedId");
                _ExposedId = StructuralObject.SetValidValue(value, "ExposedId");
                this.ReportPropertyChanged("ExposedId");
            }
        }
        private global::System.Int64 _ExposedId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ServiceLevelType
        {
            get
            {
                return _ServiceLevelType;
            }
            set
            {
                this.ReportPropertyChanging("ServiceLevelType");
                _ServiceLevelType = StructuralObject.SetValidValue(value, "ServiceLevelType");
                this.ReportPropertyChanged("ServiceLevelType");
            }
        }
        private global::System.Byte _ServiceLevelType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SourceId
        {
            get
            {
                return _SourceId;
            }
            set
            {
                this.ReportPropertyChanging("SourceId");
                _SourceId = StructuralObject.SetValidValue(value, "SourceId");
                this.ReportPropertyChanged("SourceId");
            }
        }
        private Nullable<global::System.Int32> _SourceId;

        #endregion

        #region 导航属性

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_BalanceAduit_Customers", "BalanceAduit")]
        public EntityCollection<BalanceAduit> BalanceAduits
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BalanceAduit>("PelbeRex_DevelopeModel.FK_BalanceAduit_Customers", "BalanceAduit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BalanceAduit>("PelbeRex_DevelopeModel.FK_BalanceAduit_Customers", "BalanceAduit", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_BalanceDetails_Customers", "BalanceDetail")]
        public EntityCollection<BalanceDetail> BalanceDetails
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BalanceDetail>("PelbeRex_DevelopeModel.FK_BalanceDetails_Customers", "BalanceDetail");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BalanceDetail>("PelbeRex_DevelopeModel.FK_BalanceDetails_Customers", "BalanceDetail", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Coupons_Customers", "Coupon")]
        public EntityCollection<Coupon> Coupons
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Coupon>("PelbeRex_DevelopeModel.FK_Coupons_Customers", "Coupon");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Coupon>("PelbeRex_DevelopeModel.FK_Coupons_Customers", "Coupon", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerAccounts_Customers", "CustomerAccount")]
        public EntityCollection<CustomerAccount> CustomerAccounts
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerAccount>("PelbeRex_DevelopeModel.FK_CustomerAccounts_Customers", "CustomerAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerAccount>("PelbeRex_DevelopeModel.FK_CustomerAccounts_Customers", "CustomerAccount", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerContacts_Customers", "CustomerContact")]
        public EntityCollection<CustomerContact> CustomerContacts
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerContact>("PelbeRex_DevelopeModel.FK_CustomerContacts_Customers", "CustomerContact");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerContact>("PelbeRex_DevelopeModel.FK_CustomerContacts_Customers", "CustomerContact", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerNotification_Customers", "CustomerNotification")]
        public EntityCollection<CustomerNotification> CustomerNotifications
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerNotification>("PelbeRex_DevelopeModel.FK_CustomerNotification_Customers", "CustomerNotification");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerNotification>("PelbeRex_DevelopeModel.FK_CustomerNotification_Customers", "CustomerNotification", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Members_MemberRank", "CustomerRank")]
        public CustomerRank CustomerRank
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerRank>("PelbeRex_DevelopeModel.FK_Members_MemberRank", "CustomerRank").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerRank>("PelbeRex_DevelopeModel.FK_Members_MemberRank", "CustomerRank").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CustomerRank> CustomerRankReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerRank>("PelbeRex_DevelopeModel.FK_Members_MemberRank", "CustomerRank");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CustomerRank>("PelbeRex_DevelopeModel.FK_Members_MemberRank", "CustomerRank", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerReceiveAddresses_Customers1", "CustomerReceiveAddress")]
        public EntityCollection<CustomerReceiveAddress> CustomerReceiveAddresses
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerReceiveAddress>("PelbeRex_DevelopeModel.FK_CustomerReceiveAddresses_Customers1", "CustomerReceiveAddress");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerReceiveAddress>("PelbeRex_DevelopeModel.FK_CustomerReceiveAddresses_Customers1", "CustomerReceiveAddress", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerRemarks_Customers", "CustomerRemark")]
        public EntityCollection<CustomerRemark> CustomerRemarks
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerRemark>("PelbeRex_DevelopeModel.FK_CustomerRemarks_Customers", "CustomerRemark");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerRemark>("PelbeRex_DevelopeModel.FK_CustomerRemarks_Customers", "CustomerRemark", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Customers_CustomerCharacter", "CustomerCharacter")]
        public CustomerCharacter CustomerCharacter
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerCharacter>("PelbeRex_DevelopeModel.FK_Customers_CustomerCharacter", "CustomerCharacter").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerCharacter>("PelbeRex_DevelopeModel.FK_Customers_CustomerCharacter", "CustomerCharacter").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CustomerCharacter> CustomerCharacterReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerCharacter>("PelbeRex_DevelopeModel.FK_Customers_CustomerCharacter", "CustomerCharacter");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CustomerCharacter>("PelbeRex_DevelopeModel.FK_Customers_CustomerCharacter", "CustomerCharacter", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Customers_NativeStockOutModes", "NativeStockOutMode")]
        public NativeStockOutMode NativeStockOutMode
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NativeStockOutMode>("PelbeRex_DevelopeModel.FK_Customers_NativeStockOutModes", "NativeStockOutMode").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NativeStockOutMode>("PelbeRex_DevelopeModel.FK_Customers_NativeStockOutModes", "NativeStockOutMode").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<NativeStockOutMode> NativeStockOutModeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<NativeStockOutMode>("PelbeRex_DevelopeModel.FK_Customers_NativeStockOutModes", "NativeStockOutMode");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<NativeStockOutMode>("PelbeRex_DevelopeModel.FK_Customers_NativeStockOutModes", "NativeStockOutMode", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_MemberLoginAccounts_Customers", "MemberLoginAccount")]
        public EntityCollection<MemberLoginAccount> MemberLoginAccounts
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MemberLoginAccount>("PelbeRex_DevelopeModel.FK_MemberLoginAccounts_Customers", "MemberLoginAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MemberLoginAccount>("PelbeRex_DevelopeModel.FK_MemberLoginAccounts_Customers", "MemberLoginAccount", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_MemberOrders_Customers", "CustomerOrder")]
        public EntityCollection<CustomerOrder> CustomerOrders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerOrder>("PelbeRex_DevelopeModel.FK_MemberOrders_Customers", "CustomerOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerOrder>("PelbeRex_DevelopeModel.FK_MemberOrders_Customers", "CustomerOrder", value);
                }
            }
        }

        #endregion


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String InvitedCode
        {
            get
            {
                return _InvitedCode;
            }
            set
            {
                ReportPropertyChanging("InvitedCode");
                _InvitedCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "InvitedCode");
                ReportPropertyChanged("InvitedCode");
            }
        }
        private global::System.String _InvitedCode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsLock
        {
            get
            {
                return _IsLock;
            }
            set
            {
                ReportPropertyChanging("IsLock");
                _IsLock = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsLock");
                ReportPropertyChanged("IsLock");
            }
        }
        private global::System.Boolean _IsLock;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ParentCustomerId
        {
            get
            {
                return _ParentCustomerId;
            }
            set
            {
                ReportPropertyChanging("ParentCustomerId");
                _ParentCustomerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ParentCustomerId");
                ReportPropertyChanged("ParentCustomerId");
            }
        }
        private global::System.Int64 _ParentCustomerId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> SettlementRate
        {
            get
            {
                return _SettlementRate;
            }
            set
            {
                ReportPropertyChanging("SettlementRate");
                _SettlementRate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SettlementRate");
                ReportPropertyChanged("SettlementRate");
            }
        }
        private global::System.Nullable<global::System.Decimal> _SettlementRate;
    }

    #endregion

    
}
