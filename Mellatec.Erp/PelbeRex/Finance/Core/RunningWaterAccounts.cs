/*
 * Holds one running-account entry with typed values: integer ids, DateTime times, decimal amounts
 * and a Guid. Each property reads and writes its own private field, with no checks or side
 * effects.
 */
using System;

namespace PelbeRex.Finance.Core
{
    public class RunningWaterAccounts
    {
        /// <summary>
        /// The empty constructor leaves every field at its default: 0 for numbers,
        /// DateTime.MinValue for times and null for strings.
        /// </summary>
        public RunningWaterAccounts()
        { }
        #region Model
        /// <summary>
        /// These backing fields serve the properties below; nothing else in the class touches them,
        /// so a property and its field always agree.
        /// </summary>
        private int _FinanceId;
        private DateTime _OperationTime;
        private string _Description;
        /// <summary>
        /// Per their docs, Debit holds the income amount and Credit holds the expense amount; keep
        /// that mapping when filling or reading these fields.
        /// </summary>
        private decimal _Debit;
        private decimal _Credit;
        private decimal _Balance;
        private string _Channel;
        private int _CheckNumber;
        private decimal _TransferOut;
        private decimal _Tax;
        private long _CreatedById;
        private string _CreatedByName;
        private DateTime _CreatedOn;
        private long _ModifiedById;
        private string _ModifiedByName;
        private int _DeletionStateCode;
        private Guid _UniqueId;
        private int _WebsiteId;
        /// <summary>
        /// FinanceId is an int here but text in RuningWaterAccount, so moving data between the two
        /// needs a parse, which fails on non-numeric input.
        /// </summary>
        public int FinanceId
        {
            set { _FinanceId = value; }
            get { return _FinanceId; }
        }
        /// <summary>
        /// 交易时间
        /// </summary>
        public DateTime OperationTime
        {
            set { _OperationTime = value; }
            get { return _OperationTime; }
        }
        /// <summary>
        /// 摘要
        /// </summary>
        public string Description
        {
            set { _Description = value; }
            get { return _Description; }
        }
        /// <summary>
        /// 收入金额
        /// </summary>
        public decimal Debit
        {
            set { _Debit = value; }
            get { return _Debit; }
        }
        /// <summary>
        /// 支出金额
        /// </summary>
        public decimal Credit
        {
            set { _Credit = value; }
            get { return _Credit; }
        }
        /// <summary>
        /// 账户余额
        /// </summary>
        public decimal Balance
        {
            // Balance is stored as set and is never recomputed from Debit and Credit, so whoever
            // fills the entry must keep the three consistent.
            set { _Balance = value; }
            get { return _Balance; }
        }
        /// <summary>
        /// 账户
        /// </summary>
        public string Channel
        {
            set { _Channel = value; }
            get { return _Channel; }
        }
        /// <summary>
        /// 对账单序号
        /// </summary>
        public int CheckNumber
        {
            set { _CheckNumber = value; }
            get { return _CheckNumber; }
        }
        /// <summary>
        /// 转账记账金额
        /// </summary>
        public decimal TransferOut
        {
            // TransferOut and Tax are separate decimal amounts alongside Debit and Credit; no
            // property combines them.
            set { _TransferOut = value; }
            get { return _TransferOut; }
        }
        /// <summary>
        /// 手续费
        /// </summary>
        public decimal Tax
        {
            set { _Tax = value; }
            get { return _Tax; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public long CreatedById
        {
            set { _CreatedById = value; }
            get { return _CreatedById; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedByName
        {
            set { _CreatedByName = value; }
            get { return _CreatedByName; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedOn
        {
            // An unset CreatedOn reads as DateTime.MinValue rather than null, because the type is
            // not nullable.
            set { _CreatedOn = value; }
            get { return _CreatedOn; }
        }
        public long ModifiedById
        {
            set { _ModifiedById = value; }
            get { return _ModifiedById; }
        }
        public string ModifiedByName
        {
            set { _ModifiedByName = value; }
            get { return _ModifiedByName; }
        }
        public int DeletionStateCode
        {
            set { _DeletionStateCode = value; }
            get { return _DeletionStateCode; }
        }
        public Guid UniqueId
        {
            set { _UniqueId = value; }
            get { return _UniqueId; }
        }
        public int WebsiteId
        {
            set { _WebsiteId = value; }
            get { return _WebsiteId; }
        }
        #endregion Model
    }
}
