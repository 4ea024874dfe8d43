/*
 * Defines the membership rank record as an Entity Framework ObjectContext entity keyed by the
 * integer RankId. It holds a website and currency, two required decimal amounts, optional mark-up
 * rates, audit fields and a deletion state code. Scalar setters notify the change tracker before
 * and after each write and pass values through StructuralObject.SetValidValue, which rejects null
 * for the strings declared non-nullable. Two navigation properties reach the related freight-price
 * rows and the customers of this rank through the relationship manager instead of backing fields.
 * The static factory takes every non-nullable column in one call, so a newly created rank starts
 * with all of them set.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using System.Data.Entity.Core.Objects;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// 会员等级表
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName = "PelbeRex_DevelopeModel", Name = "CustomerRank")]
    [DataContract(IsReference = true)]
    public class CustomerRank : EntityObject
    {
        /// <summary>
        /// Every argument maps to a property declared non-nullable; the nullable ones
        /// (FreightSchemeId, ShopRate, OutShopRate, Remark, RankIndex, ToExchangeRate) are left
        /// null. Passing null for rankName, currencyCode, createdByName or modifiedByName makes
        /// SetValidValue throw during construction, so no partly built rank is returned. Nothing
        /// checks that createdOn precedes modifiedOn or that the ids and names agree.
        /// </summary>
        public static CustomerRank CreateCustomerRank(int rankId, string rankName, int websiteId, string currencyCode, decimal amount, decimal leastConsume, global::System.DateTime createdOn, global::System.Int64 createdById, string createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, string modifiedByName, byte deletionStateCode, global::System.Guid uniqueId)
        {
            // The initializer runs the setters in the listed order, each reporting its change in
            // turn; with rankId 0 the RankId guard skips notification because the field already
            // holds 0.
            return new CustomerRank
            {
                RankId = rankId,
                RankName = rankName,
                WebsiteId = websiteId,
                CurrencyCode = currencyCode,
                Amount = amount,
                LeastConsume = leastConsume,
                CreatedOn = createdOn,
                CreatedById = createdById,
                CreatedByName = createdByName,
                ModifiedOn = modifiedOn,
                ModifiedById = modifiedById,
                ModifiedByName = modifiedByName,
                DeletionStateCode = deletionStateCode,
                UniqueId = uniqueId,
            };
        }

        /// <summary>
        /// Entity key of the rank; being an int, it has no 256-value limit like CustomerProfile's
        /// byte ID.
        /// </summary>
        private int _RankId;

        /// <summary>
        ///会员等级iD
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int RankId
        {
            get
            {
                return _RankId;
            }
            set
            {
                // Equal assignments are skipped, so writing the current key again, as the factory
                // does for rankId 0, reports nothing; the non-key setters report on every
                // assignment, even of an unchanged value.
                if (_RankId != value)
                {
                    ReportPropertyChanging("RankId");
                    _RankId = StructuralObject.SetValidValue(value, "RankId");
                    ReportPropertyChanged("RankId");
                }
            }
        }

        private string _RankName;

        /// <summary>
        ///会员等级名
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string RankName
        {
            get
            {
                return _RankName;
            }
            set
            {
                ReportPropertyChanging("RankName");
                // The false argument makes SetValidValue reject null, so clearing the rank name
                // throws instead of storing null; any non-null string, of any length, is accepted.
                _RankName = StructuralObject.SetValidValue(value, false, "RankName");
                ReportPropertyChanged("RankName");
            }
        }

        /// <summary>
        /// Required int with no validation, so any value, including 0 or a negative one, is stored.
        /// </summary>
        private int _WebsiteId;

        /// <summary>
        ///网站ID
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                ReportPropertyChanging("WebsiteId");
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
            }
        }

        private string _CurrencyCode;

        /// <summary>
        ///注册时充值货币ＩＤ
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                ReportPropertyChanging("CurrencyCode");
                // Required like RankName; the code is stored as given, with no check of its case
                // or against any currency list.
                _CurrencyCode = StructuralObject.SetValidValue(value, false, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
            }
        }

        /// <summary>
        /// Amount and LeastConsume are non-nullable decimals with no sign or range check, so zero
        /// or negative values are stored as is.
        /// </summary>
        private decimal _Amount;

        /// <summary>
        ///充值金额
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value, "Amount");
                ReportPropertyChanged("Amount");
            }
        }

        private decimal _LeastConsume;

        /// <summary>
        ///充值件数标准
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public decimal LeastConsume
        {
            get
            {
                return _LeastConsume;
            }
            set
            {
                ReportPropertyChanging("LeastConsume");
                _LeastConsume = StructuralObject.SetValidValue(value, "LeastConsume");
                ReportPropertyChanged("LeastConsume");
            }
        }

        /// <summary>
        /// Non-nullable DateTime; a rank built with new instead of the factory keeps DateTime's
        /// default value here until this setter runs, since the setter is the only writer of the
        /// field.
        /// </summary>
        private DateTime _CreatedOn;

        /// <summary>
        ///创建日期
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }

        /// <summary>
        /// Creator and modifier ids are Int64 here, wider than the int CreateBy and ModifiedBy of
        /// CustomerProfile, so narrowing one of these to int can overflow.
        /// </summary>
        private Int64 _CreatedById;

        /// <summary>
        ///创建人工号
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }

        private string _CreatedByName;

        /// <summary>
        ///创建人
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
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

        /// <summary>
        /// Nothing here refreshes ModifiedOn or ModifiedById when other properties change; callers
        /// set them explicitly.
        /// </summary>
        private DateTime _ModifiedOn;

        /// <summary>
        ///修改日期
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public DateTime ModifiedOn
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

        private Int64 _ModifiedById;

        /// <summary>
        ///修改人工号
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }

        /// <summary>
        /// Stored separately from ModifiedById, so the name and id can disagree; nothing in this
        /// class keeps them in step.
        /// </summary>
        private string _ModifiedByName;

        /// <summary>
        ///最后修改人
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }

        /// <summary>
        /// Required byte, unlike the nullable DeletionStateCode of CustomerProfile; the class gives
        /// no meaning to particular values.
        /// </summary>
        private byte _DeletionStateCode;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }

        /// <summary>
        /// Required Guid distinct from RankId; assigning it does not change the entity key.
        /// </summary>
        private Guid _UniqueId;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }

        /// <summary>
        /// Nullable Guid with no matching navigation property in this class, so it is stored as a
        /// bare value and not resolved or checked here.
        /// </summary>
        private Nullable<Guid> _FreightSchemeId;

        /// <summary>
        ///运费方案ID
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<Guid> FreightSchemeId
        {
            get
            {
                return _FreightSchemeId;
            }
            set
            {
                ReportPropertyChanging("FreightSchemeId");
                _FreightSchemeId = StructuralObject.SetValidValue(value, "FreightSchemeId");
                ReportPropertyChanged("FreightSchemeId");
            }
        }

        /// <summary>
        /// ShopRate and OutShopRate are nullable decimals with no default or calculation applied,
        /// so readers must handle null as well as any sign or size.
        /// </summary>
        private Nullable<decimal> _ShopRate;

        /// <summary>
        ///店铺上浮比例
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> ShopRate
        {
            get
            {
                return _ShopRate;
            }
            set
            {
                ReportPropertyChanging("ShopRate");
                _ShopRate = StructuralObject.SetValidValue(value, "ShopRate");
                ReportPropertyChanged("ShopRate");
            }
        }

        private Nullable<decimal> _OutShopRate;

        /// <summary>
        ///网站上架商品上浮比例
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<decimal> OutShopRate
        {
            get
            {
                return _OutShopRate;
            }
            set
            {
                ReportPropertyChanging("OutShopRate");
                _OutShopRate = StructuralObject.SetValidValue(value, "OutShopRate");
                ReportPropertyChanged("OutShopRate");
            }
        }

        private string _Remark;

        /// <summary>
        ///备注
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }

        /// <summary>
        /// Nullable and not checked for duplicates; this class does no sorting itself, ordering is
        /// left to whatever reads the value.
        /// </summary>
        private Nullable<int> _RankIndex;

        /// <summary>
        ///排序ID从大到小（用于前端显示顺序）
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> RankIndex
        {
            get
            {
                return _RankIndex;
            }
            set
            {
                ReportPropertyChanging("RankIndex");
                _RankIndex = StructuralObject.SetValidValue(value, "RankIndex");
                ReportPropertyChanged("RankIndex");
            }
        }

        /// <summary>
        /// 当前等级 能调整到 的目标运费约束列表
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_CustomerRank2TransationalFreightPrices_CustomerRanks", "CustomerRank2TransationalFreightPrices")]
        public EntityCollection<CustomerRank2TransationalFreightPrices> CustomerRank2TransationalFreightPrices
        {
            // The getter uses no backing field: it asks the relationship manager for the
            // collection under the fully qualified relationship name and the role named in the
            // attribute. Both strings must stay identical to the model's relationship, or the
            // lookup cannot find it.
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<CustomerRank2TransationalFreightPrices>("PelbeRex_DevelopeModel.FK_CustomerRank2TransationalFreightPrices_CustomerRanks", "CustomerRank2TransationalFreightPrices");
            }
            set
            {
                // A null assignment is ignored and the existing collection stays; a non-null one
                // is handed to InitializeRelatedCollection, which is the path taken when
                // DataContract deserialization sets this member.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<CustomerRank2TransationalFreightPrices>("PelbeRex_DevelopeModel.FK_CustomerRank2TransationalFreightPrices_CustomerRanks", "CustomerRank2TransationalFreightPrices", value);
                }
            }
        }
        /// <summary>
        /// 所有身处于当前“等级标识（CustomerRank.RankId）”的客户集合
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Members_MemberRank", "Customer")]
        public EntityCollection<Customer> Customers
        {
            // Same lookup as above for the customers in this rank; XmlIgnore and SoapIgnore keep
            // the collection out of XML and SOAP output. DataMember keeps it in DataContract
            // output, where IsReference on the class writes shared or cyclic references once.
            get
            {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Customer>("PelbeRex_DevelopeModel.FK_Members_MemberRank", "Customer");
            }
            set
            {
                // As with the freight collection, null is ignored rather than clearing the
                // customers.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Customer>("PelbeRex_DevelopeModel.FK_Members_MemberRank", "Customer", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ToExchangeRate
        {
            // Nullable decimal, left null by the factory; no conversion in this class uses it.
            get
            {
                return _ToExchangeRate;
            }
            set
            {
                ReportPropertyChanging("ToExchangeRate");
                _ToExchangeRate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ToExchangeRate");
                ReportPropertyChanged("ToExchangeRate");
            }
        }
        /// <summary>
        /// Backing field declared after its property; the placement has no effect on behaviour.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _ToExchangeRate;
    }
}
