/*
 * Holds one transaction line of a finance balance table, with debit, credit and balance amounts,
 * as an Entity Framework ObjectContext entity keyed by FinanceId. A row is built either by the
 * static factory, which takes the required values and routes each one through its property setter,
 * or by the implicit parameterless constructor followed by assignments. The optional claim,
 * reconciliation, audit, shipping and organization columns are filled in afterwards. Every setter
 * places its backing-field write between ReportPropertyChanging and ReportPropertyChanged so the
 * state manager sees the old and new values. It also passes the value through
 * StructuralObject.SetValidValue, which enforces the declared nullability for strings, and only
 * the key setter compares before notifying.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// 余额主表0.12.4.5
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="RunningWaterAccount")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class RunningWaterAccount : EntityObject
    {
        /// <summary>
        /// 创建新的 RunningWaterAccount 对象。
        /// </summary>
        /// <param name="financeId">交易号</param>
        /// <param name="batchId">批次号</param>
        /// <param name="operationTime">交易时间</param>
        /// <param name="description">摘要</param>
        /// <param name="debit">贷方</param>
        /// <param name="credit">借方</param>
        /// <param name="balance">余额</param>
        /// <param name="channel">摘由</param>
        /// <param name="createdOn">创建时间</param>
        /// <param name="createdById">创建人</param>
        /// <param name="createdByName">创建人姓名</param>
        /// <param name="modifiedOn">修改时间</param>
        /// <param name="modifiedById">修改人id</param>
        /// <param name="modifiedByName">修改人姓名</param>
        /// <param name="deletionStateCode">标记删除</param>
        /// <param name="uniqueId">唯一标识</param>
        /// <param name="bankId">账户</param>
        /// <param name="balanceDetailAuditStatusId">明细对账状态</param>
        /// <param name="websiteId">网站</param>
        public static RunningWaterAccount CreateRunningWaterAccount(long financeId, long batchId, global::System.DateTime operationTime, string description, decimal debit, decimal credit, decimal balance, string channel, global::System.DateTime createdOn, long createdById, string createdByName, global::System.DateTime modifiedOn, long modifiedById, string modifiedByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId, long bankId, global::System.Byte balanceDetailAuditStatusId, int websiteId)
        {
            // Every non-nullable column is assigned here, including the strings Description,
            // Channel, CreatedByName and ModifiedByName; a null for any of them throws from its
            // setter, because those setters pass false for nullability.
            RunningWaterAccount runningWaterAccount = new RunningWaterAccount();
            // The key is set first, while the new object is still detached. If financeId is 0, the
            // key setter sees no change from the default 0 and raises no notifications, and the
            // field still ends at 0.
            runningWaterAccount.FinanceId = financeId;
            // BatchId is required, but nothing here relates it to FinanceId or requires it to be
            // unique, so several rows can carry the same batch.
            runningWaterAccount.BatchId = batchId;
            // Any DateTime is accepted, including default(DateTime), and no check ties
            // OperationTime to CreatedOn or ModifiedOn.
            runningWaterAccount.OperationTime = operationTime;
            runningWaterAccount.Description = description;
            // By the summaries, Debit holds the 贷方 side and Credit the 借方 side, the reverse of the
            // usual English labels, so map them by these names rather than by accounting habit.
            runningWaterAccount.Debit = debit;
            runningWaterAccount.Credit = credit;
            // Balance is stored as given; nothing in this class derives it from Debit or Credit,
            // so callers keep it consistent.
            runningWaterAccount.Balance = balance;
            runningWaterAccount.Channel = channel;
            // The factory does not stamp the current time. CreatedOn and ModifiedOn are whatever
            // the caller passes, so a new row can get an earlier ModifiedOn than CreatedOn without
            // any check.
            runningWaterAccount.CreatedOn = createdOn;
            // CreatedById and CreatedByName are stored independently and the name is not looked up
            // from the id, so the caller keeps the pair matching.
            runningWaterAccount.CreatedById = createdById;
            runningWaterAccount.CreatedByName = createdByName;
            // No setter in this class touches ModifiedOn, ModifiedById or ModifiedByName. Later
            // edits to other properties leave these audit values as they were until the caller
            // updates them.
            runningWaterAccount.ModifiedOn = modifiedOn;
            runningWaterAccount.ModifiedById = modifiedById;
            runningWaterAccount.ModifiedByName = modifiedByName;
            // DeletionStateCode is only stored here; the class neither filters on it nor removes
            // anything when it changes.
            runningWaterAccount.DeletionStateCode = deletionStateCode;
            // The factory does not generate UniqueId. The caller supplies the Guid, and nothing
            // here checks that it is unique.
            runningWaterAccount.UniqueId = uniqueId;
            // BankId is required, while AccountNo, FinanceAccountId and OrganizationId stay null
            // until set, and the class derives none of them from another.
            runningWaterAccount.BankId = bankId;
            // The factory has no default for the reconciliation status, so each caller of it picks
            // one of the codes listed on the property.
            runningWaterAccount.BalanceDetailAuditStatusId = balanceDetailAuditStatusId;
            // WebsiteId is an int, unlike the long ids above, so a value above 2,147,483,647
            // cannot be passed.
            runningWaterAccount.WebsiteId = websiteId;
            // The returned entity is detached and is saved only after it has been added to an
            // ObjectContext.
            return runningWaterAccount;
        }
        #region 基元属性
    
        /// <summary>
        /// 0.12.4.5
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    [DataMemberAttribute()]
    public long FinanceId
    {
        get
        {
            return _FinanceId;
        }
        set
        {
            // FinanceId is the entity key, so only a real change raises notifications; an equal
            // value leaves the tracked state untouched.
            if (_FinanceId != value)
            {
                // The changing call comes before the field write so the state entry can capture
                // the old value, and the changed call after it records the new one.
                ReportPropertyChanging("FinanceId");
                _FinanceId = StructuralObject.SetValidValue(value, "FinanceId");
                ReportPropertyChanged("FinanceId");
            }
        }
    }
    /// <summary>
    /// This field starts at 0 on a new instance, which is why assigning 0 to a fresh object raises
    /// no notifications.
    /// </summary>
    private long _FinanceId;
        
        /// <summary>
        /// 0.12.4.26
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public long BatchId
    {
        get
        {
            return _BatchId;
        }
        set
        {
            // Assigning BatchId marks the entity modified even when the value is equal, since
            // non-key setters do not compare first.
            ReportPropertyChanging("BatchId");
            // A long has no nullability rule, so SetValidValue stores the value as given.
            _BatchId = StructuralObject.SetValidValue(value, "BatchId");
            ReportPropertyChanged("BatchId");
        }
    }
    private long _BatchId;
        
        /// <summary>
        /// 交易时间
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
            // The DateTime is stored as given and its Kind is not converted, so local and UTC
            // times are saved alike.
            _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
            ReportPropertyChanged("OperationTime");
        }
    }
    private global::System.DateTime _OperationTime;
        
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public string Description
    {
        get
        {
            return _Description;
        }
        set
        {
            ReportPropertyChanging("Description");
            // Description is non-nullable: SetValidValue with false throws on null, so a line
            // without text needs an empty string rather than null.
            _Description = StructuralObject.SetValidValue(value, false, "Description");
            ReportPropertyChanged("Description");
        }
    }
    private string _Description;
        
        /// <summary>
        /// 贷方
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal Debit
    {
        get
        {
            return _Debit;
        }
        set
        {
            ReportPropertyChanging("Debit");
            // Negative amounts are accepted, and Debit is not checked against Credit or Balance.
            _Debit = StructuralObject.SetValidValue(value, "Debit");
            ReportPropertyChanged("Debit");
        }
    }
    private decimal _Debit;
        
        /// <summary>
        /// 借方
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal Credit
    {
        get
        {
            return _Credit;
        }
        set
        {
            ReportPropertyChanging("Credit");
            // Assigning the same Credit again still raises both notifications, so the column
            // counts as modified without a new value.
            _Credit = StructuralObject.SetValidValue(value, "Credit");
            ReportPropertyChanged("Credit");
        }
    }
    private decimal _Credit;
        
        /// <summary>
        /// 余额
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public decimal Balance
    {
        get
        {
            return _Balance;
        }
        set
        {
            ReportPropertyChanging("Balance");
            // Storing a new Balance changes only this row; the balances on later lines are not
            // recomputed here.
            _Balance = StructuralObject.SetValidValue(value, "Balance");
            ReportPropertyChanged("Balance");
        }
    }
    private decimal _Balance;
        
        /// <summary>
        /// 渠道
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public string Channel
    {
        get
        {
            return _Channel;
        }
        set
        {
            ReportPropertyChanging("Channel");
            // Channel follows the same non-null rule as Description; the factory parameter summary
            // and the property summary give different labels for it, and the setter treats it only
            // as a required string.
            _Channel = StructuralObject.SetValidValue(value, false, "Channel");
            ReportPropertyChanged("Channel");
        }
    }
    private string _Channel;
        
        /// <summary>
        /// 支票号
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<int> CheckNumber
    {
        get
        {
            return _CheckNumber;
        }
        set
        {
            ReportPropertyChanging("CheckNumber");
            // Null means no check number. As an int, a number above 2,147,483,647, such as
            // 3000000000, cannot be held, and leading zeros are lost.
            _CheckNumber = StructuralObject.SetValidValue(value, "CheckNumber");
            ReportPropertyChanged("CheckNumber");
        }
    }
    private Nullable<int> _CheckNumber;
        
        /// <summary>
        /// 金额。借方：正数；贷方：负数
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<decimal> TransferOut
    {
        get
        {
            return _TransferOut;
        }
        set
        {
            // By the summary, positive values belong to 借方 and negative ones to 贷方, for example
            // 100.00 for one side and -100.00 for the other; null means no amount was recorded,
            // not zero.
            ReportPropertyChanging("TransferOut");
            _TransferOut = StructuralObject.SetValidValue(value, "TransferOut");
            ReportPropertyChanged("TransferOut");
        }
    }
    private Nullable<decimal> _TransferOut;
        
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<decimal> Tax
    {
        get
        {
            return _Tax;
        }
        set
        {
            ReportPropertyChanging("Tax");
            // Tax has no sign rule and is not folded into Debit, Credit or Balance by this class;
            // null and 0 stay distinct.
            _Tax = StructuralObject.SetValidValue(value, "Tax");
            ReportPropertyChanged("Tax");
        }
    }
    private Nullable<decimal> _Tax;
        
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
            // CreatedOn passes through unchanged like OperationTime, and it can be reassigned
            // after creation like any other column.
            _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
            ReportPropertyChanged("CreatedOn");
        }
    }
    private global::System.DateTime _CreatedOn;
        
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public long CreatedById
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
    private long _CreatedById;
        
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
            // An empty string passes the non-null check, so a missing name can be stored as an
            // empty string but not as null.
            _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
            ReportPropertyChanged("CreatedByName");
        }
    }
    private string _CreatedByName;
        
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
        
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public long ModifiedById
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
    private long _ModifiedById;
        
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public string ModifiedByName
    {
        get
        {
            return _ModifiedByName;
        }
        set
        {
            ReportPropertyChanging("ModifiedByName");
            // With null, SetValidValue throws after ReportPropertyChanging has run. The field then
            // keeps its old value and ReportPropertyChanged is never raised.
            _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
            ReportPropertyChanged("ModifiedByName");
        }
    }
    private string _ModifiedByName;
        
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public byte DeletionStateCode
    {
        get
        {
            return _DeletionStateCode;
        }
        set
        {
            ReportPropertyChanging("DeletionStateCode");
            // The byte is stored as given, and the class has no list of codes for it.
            _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
            ReportPropertyChanged("DeletionStateCode");
        }
    }
    private byte _DeletionStateCode;
        
        /// <summary>
        /// 唯一标识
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
            // UniqueId is not the key in this entity, unlike RunningWater2FinanceAmounts where it
            // is, so changing it here is an ordinary tracked update.
            ReportPropertyChanging("UniqueId");
            _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
            ReportPropertyChanged("UniqueId");
        }
    }
    private global::System.Guid _UniqueId;
        
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public long BankId
    {
        get
        {
            return _BankId;
        }
        set
        {
            ReportPropertyChanging("BankId");
            _BankId = StructuralObject.SetValidValue(value, "BankId");
            ReportPropertyChanged("BankId");
        }
    }
    private long _BankId;
        
        /// <summary>
        /// 客户代码
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public string CustomerCode
    {
        get
        {
            return _CustomerCode;
        }
        set
        {
            ReportPropertyChanging("CustomerCode");
            // The true flag allows null, and null and an empty string are stored as different
            // values.
            _CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
            ReportPropertyChanged("CustomerCode");
        }
    }
    private string _CustomerCode;
        
        /// <summary>
        /// 明细对账状态.1、已完成（有备注）；2、待处理（null）；3、无需处理（0、备注=0|备注=已核对）；4、不成功；5、未公开
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public byte BalanceDetailAuditStatusId
    {
        get
        {
            return _BalanceDetailAuditStatusId;
        }
        set
        {
            // By the summary, 1 is completed with a remark, 2 pending, 3 no action needed, 4
            // unsuccessful and 5 undisclosed; the column is non-nullable, so a new row created
            // without the factory holds 0, which is outside that list.
            ReportPropertyChanging("BalanceDetailAuditStatusId");
            _BalanceDetailAuditStatusId = StructuralObject.SetValidValue(value, "BalanceDetailAuditStatusId");
            ReportPropertyChanged("BalanceDetailAuditStatusId");
        }
    }
    private byte _BalanceDetailAuditStatusId;
        
        /// <summary>
        /// 明细对账认领时间
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<global::System.DateTime> ClaimedOn
    {
        get
        {
            return _ClaimedOn;
        }
        set
        {
            // ClaimedOn, ClaimedById and ClaimedByName each accept null on their own; nothing here
            // keeps the three claim fields set or cleared together.
            ReportPropertyChanging("ClaimedOn");
            _ClaimedOn = StructuralObject.SetValidValue(value, "ClaimedOn");
            ReportPropertyChanged("ClaimedOn");
        }
    }
    private Nullable<global::System.DateTime> _ClaimedOn;
        
        /// <summary>
        /// 明细对账认领人ID
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<long> ClaimedById
    {
        get
        {
            return _ClaimedById;
        }
        set
        {
            ReportPropertyChanging("ClaimedById");
            // ClaimedById is a nullable long while CreatedById is required, so an unclaimed line
            // keeps null here rather than 0.
            _ClaimedById = StructuralObject.SetValidValue(value, "ClaimedById");
            ReportPropertyChanged("ClaimedById");
        }
    }
    private Nullable<long> _ClaimedById;
        
        /// <summary>
        /// 明细对账认领人姓名
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public string ClaimedByName
    {
        get
        {
            return _ClaimedByName;
        }
        set
        {
            ReportPropertyChanging("ClaimedByName");
            // This column is nullable, so clearing a claim with null does not throw, unlike the
            // creator and modifier name columns.
            _ClaimedByName = StructuralObject.SetValidValue(value, true, "ClaimedByName");
            ReportPropertyChanged("ClaimedByName");
        }
    }
    private string _ClaimedByName;
        
        /// <summary>
        /// 认领备注
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public string ClaimRemark
    {
        get
        {
            return _ClaimRemark;
        }
        set
        {
            ReportPropertyChanging("ClaimRemark");
            // ClaimRemark is free text with no length or content check here, and the
            // reconciliation status setter does not read it.
            _ClaimRemark = StructuralObject.SetValidValue(value, true, "ClaimRemark");
            ReportPropertyChanged("ClaimRemark");
        }
    }
    private string _ClaimRemark;
        
        /// <summary>
        ///  对账结果-流水号
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public string CustomerOrderNo
    {
        get
        {
            return _CustomerOrderNo;
        }
        set
        {
            // Despite its name, the summary describes this as the reconciliation result serial
            // number, and it is stored with BalanceAuditId.
            ReportPropertyChanging("CustomerOrderNo");
            _CustomerOrderNo = StructuralObject.SetValidValue(value, true, "CustomerOrderNo");
            ReportPropertyChanged("CustomerOrderNo");
        }
    }
    private string _CustomerOrderNo;
        
        /// <summary>
        /// 对账结果-对账ID
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<long> BalanceAuditId
    {
        get
        {
            return _BalanceAuditId;
        }
        set
        {
            ReportPropertyChanging("BalanceAuditId");
            // Setting BalanceAuditId leaves CustomerOrderNo as it is, and the reverse holds too;
            // the two reconciliation result columns are assigned separately.
            _BalanceAuditId = StructuralObject.SetValidValue(value, "BalanceAuditId");
            ReportPropertyChanged("BalanceAuditId");
        }
    }
    private Nullable<long> _BalanceAuditId;
        
        /// <summary>
        /// 网站
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public int WebsiteId
    {
        get
        {
            return _WebsiteId;
        }
        set
        {
            ReportPropertyChanging("WebsiteId");
            // WebsiteId is required like BankId, and a row built without the factory holds 0 until
            // it is set.
            _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
            ReportPropertyChanged("WebsiteId");
        }
    }
    private int _WebsiteId;
        
        /// <summary>
        /// 对账外套订单号
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public string OutId
    {
        get
        {
            return _OutId;
        }
        set
        {
            ReportPropertyChanging("OutId");
            // OutId is a nullable string with no format check, kept apart from CustomerOrderNo and
            // PurchaseOrderNo.
            _OutId = StructuralObject.SetValidValue(value, true, "OutId");
            ReportPropertyChanged("OutId");
        }
    }
    private string _OutId;
        
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<byte> Status
    {
        get
        {
            return _Status;
        }
        set
        {
            ReportPropertyChanging("Status");
            // Status is a nullable byte separate from BalanceDetailAuditStatusId and
            // DeletionStateCode. No codes for it are listed in this class, and null is distinct
            // from 0.
            _Status = StructuralObject.SetValidValue(value, "Status");
            ReportPropertyChanged("Status");
        }
    }
    private Nullable<byte> _Status;
        
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public string AccountNo
    {
        get
        {
            return _AccountNo;
        }
        set
        {
            ReportPropertyChanging("AccountNo");
            // AccountNo is free text and is not checked against BankId or FinanceAccountId.
            _AccountNo = StructuralObject.SetValidValue(value, true, "AccountNo");
            ReportPropertyChanged("AccountNo");
        }
    }
    private string _AccountNo;
        
        /// <summary>
        /// 父级交易流水，从合并交易数据中剥离而来需赋值
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<long> ParentId
    {
        get
        {
            return _ParentId;
        }
        set
        {
            // By the summary, this must be set when the line is split out of a merged transaction;
            // null marks a line that was not split off.
            ReportPropertyChanging("ParentId");
            _ParentId = StructuralObject.SetValidValue(value, "ParentId");
            ReportPropertyChanged("ParentId");
        }
    }
    private Nullable<long> _ParentId;
        
        /// <summary>
        /// 交易活动号
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public string PurchaseOrderNo
    {
        get
        {
            return _PurchaseOrderNo;
        }
        set
        {
            ReportPropertyChanging("PurchaseOrderNo");
            // By its summary, this column holds the transaction activity number; it is nullable
            // and stored without a format check.
            _PurchaseOrderNo = StructuralObject.SetValidValue(value, true, "PurchaseOrderNo");
            ReportPropertyChanged("PurchaseOrderNo");
        }
    }
    private string _PurchaseOrderNo;
        
        /// <summary>
        /// 流水类型
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<byte> RunningWaterTypeId
    {
        get
        {
            return _RunningWaterTypeId;
        }
        set
        {
            ReportPropertyChanging("RunningWaterTypeId");
            // RunningWaterTypeId is nullable, unlike TypeId on RunningWater2FinanceAmounts, and
            // this class lists no codes for it.
            _RunningWaterTypeId = StructuralObject.SetValidValue(value, "RunningWaterTypeId");
            ReportPropertyChanged("RunningWaterTypeId");
        }
    }
    private Nullable<byte> _RunningWaterTypeId;
        
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<bool> IsNormalData
    {
        get
        {
            return _IsNormalData;
        }
        set
        {
            ReportPropertyChanging("IsNormalData");
            // A nullable bool gives three states, and null is stored as null rather than read as
            // false.
            _IsNormalData = StructuralObject.SetValidValue(value, "IsNormalData");
            ReportPropertyChanged("IsNormalData");
        }
    }
    private Nullable<bool> _IsNormalData;
        
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public string remark
    {
        get
        {
            return _remark;
        }
        set
        {
            // This lowercase remark is a separate mapped column from any other remark field; the
            // string passed to the notifications must match the property name exactly, including
            // case.
            ReportPropertyChanging("remark");
            _remark = StructuralObject.SetValidValue(value, true, "remark");
            ReportPropertyChanged("remark");
        }
    }
    private string _remark;
        
        /// <summary>
        /// 快递单号
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public string ExpressNo
    {
        get
        {
            return _ExpressNo;
        }
        set
        {
            ReportPropertyChanging("ExpressNo");
            // ExpressNo is stored alone, and setting it leaves CombinedIdentifier unchanged.
            _ExpressNo = StructuralObject.SetValidValue(value, true, "ExpressNo");
            ReportPropertyChanged("ExpressNo");
        }
    }
    private string _ExpressNo;
        
        /// <summary>
        /// 由快递单号，发货时间确定的唯一记录
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<global::System.Guid> CombinedIdentifier
    {
        get
        {
            return _CombinedIdentifier;
        }
        set
        {
            // By the summary, this identifies the one record fixed by express number and shipping
            // time; this class does not compute it from ExpressNo.
            ReportPropertyChanging("CombinedIdentifier");
            _CombinedIdentifier = StructuralObject.SetValidValue(value, "CombinedIdentifier");
            ReportPropertyChanged("CombinedIdentifier");
        }
    }
    private Nullable<global::System.Guid> _CombinedIdentifier;
        
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<decimal> FreightAmount
    {
        get
        {
            return _FreightAmount;
        }
        set
        {
            ReportPropertyChanging("FreightAmount");
            // FreightAmount is nullable and is not added into Debit, Credit or Balance here.
            _FreightAmount = StructuralObject.SetValidValue(value, "FreightAmount");
            ReportPropertyChanged("FreightAmount");
        }
    }
    private Nullable<decimal> _FreightAmount;
        
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<global::System.Guid> FinanceAccountId
    {
        get
        {
            return _FinanceAccountId;
        }
        set
        {
            ReportPropertyChanging("FinanceAccountId");
            // FinanceAccountId is a nullable Guid held apart from the required BankId, and setting
            // one leaves the other unchanged.
            _FinanceAccountId = StructuralObject.SetValidValue(value, "FinanceAccountId");
            ReportPropertyChanged("FinanceAccountId");
        }
    }
    private Nullable<global::System.Guid> _FinanceAccountId;
        
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<global::System.DateTime> BackBankTime
    {
        get
        {
            return _BackBankTime;
        }
        set
        {
            ReportPropertyChanging("BackBankTime");
            // BackBankTime is nullable and is not compared with OperationTime or any other time
            // column.
            _BackBankTime = StructuralObject.SetValidValue(value, "BackBankTime");
            ReportPropertyChanged("BackBankTime");
        }
    }
    private Nullable<global::System.DateTime> _BackBankTime;
        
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
            // AuditedOn and AuditedByName are set independently, and unlike the claim fields there
            // is no audited-by id column.
            _AuditedOn = StructuralObject.SetValidValue(value, "AuditedOn");
            ReportPropertyChanged("AuditedOn");
        }
    }
    private Nullable<global::System.DateTime> _AuditedOn;
        
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public string AuditedByName
    {
        get
        {
            return _AuditedByName;
        }
        set
        {
            ReportPropertyChanging("AuditedByName");
            // AuditedByName is nullable and is not copied from ClaimedByName or ModifiedByName.
            _AuditedByName = StructuralObject.SetValidValue(value, true, "AuditedByName");
            ReportPropertyChanged("AuditedByName");
        }
    }
    private string _AuditedByName;
        
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public string OssPath
    {
        get
        {
            return _OssPath;
        }
        set
        {
            ReportPropertyChanging("OssPath");
            // OssPath is stored as given, with no check that the path exists or has any format.
            _OssPath = StructuralObject.SetValidValue(value, true, "OssPath");
            ReportPropertyChanged("OssPath");
        }
    }
    private string _OssPath;
        
        /// <summary>
        /// 财务账户所属组织
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [DataMemberAttribute()]
    public Nullable<int> OrganizationId
    {
        get
        {
            return _OrganizationId;
        }
        set
        {
            // By the summary, this is the organization owning the finance account; null is
            // allowed, so a filter on organization skips rows where it is unset.
            ReportPropertyChanging("OrganizationId");
            _OrganizationId = StructuralObject.SetValidValue(value, "OrganizationId");
            ReportPropertyChanged("OrganizationId");
        }
    }
    /// <summary>
    /// This field defaults to null, and the factory takes no organization, so rows built by it
    /// start without one.
    /// </summary>
    private Nullable<int> _OrganizationId;

        #endregion

    }
}
