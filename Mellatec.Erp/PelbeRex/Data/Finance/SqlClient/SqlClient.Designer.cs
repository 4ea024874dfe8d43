namespace PelbeRex.Data.Finance.SqlClient
{
    /// <summary>
    /// 物流成本配置表
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="LogisticsCostConfig")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LogisticsCostConfig : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// 创建新的 LogisticsCostConfig 对象。
        /// </summary>
        /// <param name="uniqueId">初始化 UniqueId 属性。</param>
        /// <param name="configUniqueId">初始化 ConfigUniqueId 属性。</param>
        /// <param name="startTime">初始化 StartTime 属性。</param>
        /// <param name="endTime">初始化 EndTime 属性。</param>
        /// <param name="createdOn">初始化 CreatedOn 属性。</param>
        /// <param name="createdById">初始化 CreatedById 属性。</param>
        public static LogisticsCostConfig CreateLogisticsCostConfig(global::System.Guid uniqueId, global::System.Guid configUniqueId, global::System.DateTime startTime, global::System.DateTime endTime, global::System.DateTime createdOn, long createdById)
        {
            LogisticsCostConfig logisticsCostConfig = new LogisticsCostConfig();
            logisticsCostConfig.UniqueId = uniqueId;
            logisticsCostConfig.ConfigUniqueId = configUniqueId;
            logisticsCostConfig.StartTime = startTime;
            logisticsCostConfig.EndTime = endTime;
            logisticsCostConfig.CreatedOn = createdOn;
            logisticsCostConfig.CreatedById = createdById;
            return logisticsCostConfig;
        }

        private global::System.Guid _UniqueId = default(global::System.Guid);

        /// <summary>
        /// 记录标识
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                if (this._UniqueId != value)
                {
                    this.ReportPropertyChanging("UniqueId");
                    this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                    this.ReportPropertyChanged("UniqueId");
                }
            }
        }

        private global::System.Guid _ConfigUniqueId = default(global::System.Guid);

        /// <summary>
        /// 配置标识
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ConfigUniqueId
        {
            get
            {
                return this._ConfigUniqueId;
            }
            set
            {
                this.ReportPropertyChanging("ConfigUniqueId");
                this._ConfigUniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ConfigUniqueId");
                this.ReportPropertyChanged("ConfigUniqueId");
            }
        }

        private global::System.DateTime _StartTime;

        /// <summary>
        /// 开始时间
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime StartTime
        {
            get
            {
                return this._StartTime;
            }
            set
            {
                this.ReportPropertyChanging("StartTime");
                this._StartTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StartTime");
                this.ReportPropertyChanged("StartTime");
            }
        }

        private global::System.DateTime _EndTime;

        /// <summary>
        /// 结束时间
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime EndTime
        {
            get
            {
                return this._EndTime;
            }
            set
            {
                this.ReportPropertyChanging("EndTime");
                this._EndTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "EndTime");
                this.ReportPropertyChanged("EndTime");
            }
        }

        private global::System.Nullable<int> _DeclarationType;

        /// <summary>
        /// 报关类型
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> DeclarationType
        {
            get
            {
                return this._DeclarationType;
            }
            set
            {
                this.ReportPropertyChanging("DeclarationType");
                this._DeclarationType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeclarationType");
                this.ReportPropertyChanged("DeclarationType");
            }
        }

        private string _DeclarationName;

        /// <summary>
        /// 报关名称
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeclarationName
        {
            get
            {
                return this._DeclarationName;
            }
            set
            {
                this.ReportPropertyChanging("DeclarationName");
                this._DeclarationName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DeclarationName");
                this.ReportPropertyChanged("DeclarationName");
            }
        }

        private global::System.Nullable<decimal> _UnitPrice;

        /// <summary>
        /// 单价
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> UnitPrice
        {
            get
            {
                return this._UnitPrice;
            }
            set
            {
                this.ReportPropertyChanging("UnitPrice");
                this._UnitPrice = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UnitPrice");
                this.ReportPropertyChanged("UnitPrice");
            }
        }

        private global::System.DateTime _CreatedOn;

        /// <summary>
        /// 创建时间
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }

        private long _CreatedById;

        /// <summary>
        /// 创建人标识
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CreatedById
        {
            get
            {
                return this._CreatedById;
            }
            set
            {
                this.ReportPropertyChanging("CreatedById");
                this._CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }

        private string _CreatedByName;

        /// <summary>
        /// 创建人姓名
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return this._CreatedByName;
            }
            set
            {
                this.ReportPropertyChanging("CreatedByName");
                this._CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }

        private global::System.Nullable<global::System.DateTime> _ModifiedOn;

        /// <summary>
        /// 修改时间
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return this._ModifiedOn;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }

        private global::System.Nullable<long> _ModifiedById;

        /// <summary>
        /// 修改人标识
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> ModifiedById
        {
            get
            {
                return this._ModifiedById;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedById");
                this._ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }

        private string _ModifiedByName;

        /// <summary>
        /// 修改人姓名
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return this._ModifiedByName;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                this._ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }

        private string _SettlementBatch;

        /// <summary>
        /// 结算批次
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SettlementBatch
        {
            get
            {
                return this._SettlementBatch;
            }
            set
            {
                this.ReportPropertyChanging("SettlementBatch");
                this._SettlementBatch = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SettlementBatch");
                this.ReportPropertyChanged("SettlementBatch");
            }
        }
    }
    /// <summary>
    /// POP出库对比表
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="PopStockOutComparison")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class PopStockOutComparison : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// 创建新的 PopStockOutComparison 对象。
        /// </summary>
        /// <param name="uniqueId">初始化 UniqueId 属性。</param>
        /// <param name="stockOutOrderId">初始化 StockOutOrderId 属性。</param>
        /// <param name="stockOutSerialNo">初始化 StockOutSerialNo 属性。</param>
        /// <param name="stockOutTime">初始化 StockOutTime 属性。</param>
        /// <param name="createdOn">初始化 CreatedOn 属性。</param>
        /// <param name="modifiedOn">初始化 ModifiedOn 属性。</param>
        public static PopStockOutComparison CreatePopStockOutComparison(global::System.Guid uniqueId, long stockOutOrderId, string stockOutSerialNo, global::System.DateTime stockOutTime, global::System.DateTime createdOn, global::System.DateTime modifiedOn)
        {
            PopStockOutComparison popStockOutComparison = new PopStockOutComparison();
            popStockOutComparison.UniqueId = uniqueId;
            popStockOutComparison.StockOutOrderId = stockOutOrderId;
            popStockOutComparison.StockOutSerialNo = stockOutSerialNo;
            popStockOutComparison.StockOutTime = stockOutTime;
            popStockOutComparison.CreatedOn = createdOn;
            popStockOutComparison.ModifiedOn = modifiedOn;
            return popStockOutComparison;
        }

        private global::System.Guid _UniqueId = default(global::System.Guid);

        /// <summary>
        /// POP出库对比表标识
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                if (this._UniqueId != value)
                {
                    this.ReportPropertyChanging("UniqueId");
                    this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                    this.ReportPropertyChanged("UniqueId");
                }
            }
        }

        private long _StockOutOrderId = default(long);

        /// <summary>
        /// 出库订单标识
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long StockOutOrderId
        {
            get
            {
                return this._StockOutOrderId;
            }
            set
            {
                if (this._StockOutOrderId != value)
                {
                    this.ReportPropertyChanging("StockOutOrderId");
                    this._StockOutOrderId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockOutOrderId");
                    this.ReportPropertyChanged("StockOutOrderId");
                }
            }
        }

        private string _StockOutSerialNo = default(string);

        /// <summary>
        /// 出库批次号
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StockOutSerialNo
        {
            get
            {
                return this._StockOutSerialNo;
            }
            set
            {
                if (this._StockOutSerialNo != value)
                {
                    this.ReportPropertyChanging("StockOutSerialNo");
                    this._StockOutSerialNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "StockOutSerialNo");
                    this.ReportPropertyChanged("StockOutSerialNo");
                }
            }
        }

        private global::System.DateTime _StockOutTime;

        /// <summary>
        /// 出库时间
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime StockOutTime
        {
            get
            {
                return this._StockOutTime;
            }
            set
            {
                if (this._StockOutTime != value)
                {
                    this.ReportPropertyChanging("StockOutTime");
                    this._StockOutTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockOutTime");
                    this.ReportPropertyChanged("StockOutTime");
                }
            }
        }

        private global::System.Nullable<global::System.DateTime> _ArrivalOverseasTime;

        /// <summary>
        /// 到达海外仓时间
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ArrivalOverseasTime
        {
            get
            {
                return this._ArrivalOverseasTime;
            }
            set
            {
                this.ReportPropertyChanging("ArrivalOverseasTime");
                this._ArrivalOverseasTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ArrivalOverseasTime");
                this.ReportPropertyChanged("ArrivalOverseasTime");
            }
        }

        private global::System.Nullable<global::System.DateTime> _ReceiptTime;

        /// <summary>
        /// 收货时间
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ReceiptTime
        {
            get
            {
                return this._ReceiptTime;
            }
            set
            {
                this.ReportPropertyChanging("ReceiptTime");
                this._ReceiptTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ReceiptTime");
                this.ReportPropertyChanged("ReceiptTime");
            }
        }

        private string _CustomerCode;

        /// <summary>
        /// 客户编码
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerCode
        {
            get
            {
                return this._CustomerCode;
            }
            set
            {
                this.ReportPropertyChanging("CustomerCode");
                this._CustomerCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CustomerCode");
                this.ReportPropertyChanged("CustomerCode");
            }
        }

        private global::System.Nullable<decimal> _Weight;

        /// <summary>
        /// 重量
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Weight
        {
            get
            {
                return this._Weight;
            }
            set
            {
                this.ReportPropertyChanging("Weight");
                this._Weight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Weight");
                this.ReportPropertyChanged("Weight");
            }
        }

        private global::System.DateTime _CreatedOn;

        /// <summary>
        /// 创建时间
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            set
            {
                if (this._CreatedOn != value)
                {
                    this.ReportPropertyChanging("CreatedOn");
                    this._CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                    this.ReportPropertyChanged("CreatedOn");
                }
            }
        }

        private global::System.DateTime _ModifiedOn;

        /// <summary>
        /// 修改时间
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return this._ModifiedOn;
            }
            set
            {
                if (this._ModifiedOn != value)
                {
                    this.ReportPropertyChanging("ModifiedOn");
                    this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                    this.ReportPropertyChanged("ModifiedOn");
                }
            }
        }
    }
    /// <summary>
    /// POP交易记录表
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="PopTransactionRecord")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class PopTransactionRecord : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// 创建新的 PopTransactionRecord 对象。
        /// </summary>
        /// <param name="uniqueId">初始化 UniqueId 属性。</param>
        /// <param name="occurrenceTime">初始化 OccurrenceTime 属性。</param>
        /// <param name="incomeAmount">初始化 IncomeAmount 属性。</param>
        /// <param name="expenseAmount">初始化 ExpenseAmount 属性。</param>
        /// <param name="accountType">初始化 AccountType 属性。</param>
        /// <param name="createdOn">初始化 CreatedOn 属性。</param>
        /// <param name="createdById">初始化 CreatedById 属性。</param>
        public static PopTransactionRecord CreatePopTransactionRecord(global::System.Guid uniqueId, global::System.DateTime occurrenceTime, decimal incomeAmount, decimal expenseAmount, string accountType, global::System.DateTime createdOn, long createdById)
        {
            PopTransactionRecord popTransactionRecord = new PopTransactionRecord();
            popTransactionRecord.UniqueId = uniqueId;
            popTransactionRecord.OccurrenceTime = occurrenceTime;
            popTransactionRecord.IncomeAmount = incomeAmount;
            popTransactionRecord.ExpenseAmount = expenseAmount;
            popTransactionRecord.AccountType = accountType;
            popTransactionRecord.CreatedOn = createdOn;
            popTransactionRecord.CreatedById = createdById;
            return popTransactionRecord;
        }

        private global::System.Guid _UniqueId = default(global::System.Guid);

        /// <summary>
        /// POP交易记录表标识
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            set
            {
                if (this._UniqueId != value)
                {
                    this.ReportPropertyChanging("UniqueId");
                    this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                    this.ReportPropertyChanged("UniqueId");
                }
            }
        }

        private string _MerchantOrderNo;

        /// <summary>
        /// 商户订单号
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MerchantOrderNo
        {
            get
            {
                return this._MerchantOrderNo;
            }
            set
            {
                this.ReportPropertyChanging("MerchantOrderNo");
                this._MerchantOrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MerchantOrderNo");
                this.ReportPropertyChanged("MerchantOrderNo");
            }
        }

        private string _StockOutSerialNo;

        /// <summary>
        /// 出库批次号
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StockOutSerialNo
        {
            get
            {
                return this._StockOutSerialNo;
            }
            set
            {
                this.ReportPropertyChanging("StockOutSerialNo");
                this._StockOutSerialNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StockOutSerialNo");
                this.ReportPropertyChanged("StockOutSerialNo");
            }
        }

        private global::System.DateTime _OccurrenceTime;

        /// <summary>
        /// 业务发生时间
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime OccurrenceTime
        {
            get
            {
                return this._OccurrenceTime;
            }
            set
            {
                this.ReportPropertyChanging("OccurrenceTime");
                this._OccurrenceTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OccurrenceTime");
                this.ReportPropertyChanged("OccurrenceTime");
            }
        }

        private decimal _IncomeAmount = default(decimal);

        /// <summary>
        /// 收入金额
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal IncomeAmount
        {
            get
            {
                return this._IncomeAmount;
            }
            set
            {
                this.ReportPropertyChanging("IncomeAmount");
                this._IncomeAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IncomeAmount");
                this.ReportPropertyChanged("IncomeAmount");
            }
        }

        private decimal _ExpenseAmount = default(decimal);

        /// <summary>
        /// 支出金额
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ExpenseAmount
        {
            get
            {
                return this._ExpenseAmount;
            }
            set
            {
                this.ReportPropertyChanging("ExpenseAmount");
                this._ExpenseAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ExpenseAmount");
                this.ReportPropertyChanged("ExpenseAmount");
            }
        }

        private string _AccountType = default(string);

        /// <summary>
        /// 账户类型
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountType
        {
            get
            {
                return this._AccountType;
            }
            set
            {
                this.ReportPropertyChanging("AccountType");
                this._AccountType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "AccountType");
                this.ReportPropertyChanged("AccountType");
            }
        }

        private string _Remarks;

        /// <summary>
        /// 备注
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remarks
        {
            get
            {
                return this._Remarks;
            }
            set
            {
                this.ReportPropertyChanging("Remarks");
                this._Remarks = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remarks");
                this.ReportPropertyChanged("Remarks");
            }
        }

        private string _BusinessDescription;

        /// <summary>
        /// 业务描述
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BusinessDescription
        {
            get
            {
                return this._BusinessDescription;
            }
            set
            {
                this.ReportPropertyChanging("BusinessDescription");
                this._BusinessDescription = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BusinessDescription");
                this.ReportPropertyChanged("BusinessDescription");
            }
        }

        private global::System.DateTime _CreatedOn;

        /// <summary>
        /// 创建时间
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return this._CreatedOn;
            }
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }

        private long _CreatedById = default(long);

        /// <summary>
        /// 创建人标识
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CreatedById
        {
            get
            {
                return this._CreatedById;
            }
            set
            {
                this.ReportPropertyChanging("CreatedById");
                this._CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }

        private string _CreatedByName;

        /// <summary>
        /// 创建人姓名
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return this._CreatedByName;
            }
            set
            {
                this.ReportPropertyChanging("CreatedByName");
                this._CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }

        private global::System.Nullable<global::System.DateTime> _ModifiedOn;

        /// <summary>
        /// 修改时间
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return this._ModifiedOn;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }

        private global::System.Nullable<long> _ModifiedById;

        /// <summary>
        /// 修改人标识
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> ModifiedById
        {
            get
            {
                return this._ModifiedById;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedById");
                this._ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }

        private string _ModifiedByName;

        /// <summary>
        /// 修改人姓名
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return this._ModifiedByName;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                this._ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }

        private string _SubItemList;

        /// <summary>
        /// 出入账科目列表
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SubItemList
        {
            get
            {
                return this._SubItemList;
            }
            set
            {
                this.ReportPropertyChanging("SubItemList");
                this._SubItemList = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SubItemList");
                this.ReportPropertyChanged("SubItemList");
            }
        }
    }
}
