/*
 * Defines an Entity Framework entity for a dated entry that carries a description, debit, credit
 * and balance amounts, and a channel, plus audit fields and several optional reference and
 * bookkeeping columns. It follows the same pattern as AlipayAccountRecord. A static factory fills
 * the fourteen non-nullable properties. Each setter reports the change around the field write and
 * validates nullability through StructuralObject.SetValidValue. Its key is a Guid rather than a
 * number. The six nullable properties start as null on a factory-built instance.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true keeps object identity when the data contract serializer writes an object
    /// graph. EdmEntityType ties the class to the AlipayBalanceDetail type in the PelbeRex_Finance
    /// model namespace, so these names must match the model.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PelbeRex_Finance", Name="AlipayBalanceDetail")]
    public class AlipayBalanceDetail : EntityObject
    {
        /// <summary>
        /// Sets exactly the properties marked IsNullable=false. The caller supplies the Guid key,
        /// because nothing here generates one. A null description, channel or name argument throws
        /// inside the matching setter, so no partly built instance is returned.
        /// </summary>
        public static AlipayBalanceDetail CreateAlipayBalanceDetail(global::System.Guid uniqueId, global::System.DateTime operationTime, string description, decimal debit, decimal credit, decimal balance, string channel, global::System.DateTime createdOn, long createdById, string createdByName, global::System.DateTime modifiedOn, long modifiedById, string modifiedByName, byte deletionStateCode)
        {
            AlipayBalanceDetail alipayBalanceDetail = new AlipayBalanceDetail();
            alipayBalanceDetail.UniqueId = uniqueId;
            alipayBalanceDetail.OperationTime = operationTime;
            alipayBalanceDetail.Description = description;
            alipayBalanceDetail.Debit = debit;
            alipayBalanceDetail.Credit = credit;
            alipayBalanceDetail.Balance = balance;
            alipayBalanceDetail.Channel = channel;
            alipayBalanceDetail.CreatedOn = createdOn;
            alipayBalanceDetail.CreatedById = createdById;
            alipayBalanceDetail.CreatedByName = createdByName;
            alipayBalanceDetail.ModifiedOn = modifiedOn;
            alipayBalanceDetail.ModifiedById = modifiedById;
            alipayBalanceDetail.ModifiedByName = modifiedByName;
            alipayBalanceDetail.DeletionStateCode = deletionStateCode;
            // OutId, AccountNo, IsChecked, Remark, OssPath and AlipayOutId are not parameters, so
            // they remain null on the returned instance.
            return alipayBalanceDetail;
        }
        /// <summary>
        /// The key is a Guid supplied by the caller. AlipayAccountRecord, by contrast, uses a long
        /// key and keeps its string UniqueId as an ordinary column.
        /// </summary>
        private global::System.Guid _UniqueId;

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // As with the other key setter, the equality check lets code assign the same key
                // again without notifications. Entity Framework would reject a real key change on
                // a tracked entity.
                if (_UniqueId != value)
                {
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                }
            }
        }
        private global::System.DateTime _OperationTime;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                ReportPropertyChanging("OperationTime");
                // OperationTime is set by the caller for the entry itself, separately from the
                // CreatedOn audit stamp. Neither value is derived from the other in this class.
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
            }
        }
        private global::System.String _Description;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                // Required: null throws a ConstraintException after ReportPropertyChanging has
                // fired but before the field changes.
                _Description = StructuralObject.SetValidValue(value, false, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private decimal _Debit;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal Debit
        {
            get
            {
                return _Debit;
            }
            set
            {
                ReportPropertyChanging("Debit");
                // Debit, Credit and Balance are three independent decimals. This class does not
                // compute Balance from the other two or check that they agree. For example, Debit
                // 10, Credit 0 and Balance 90 are stored exactly as given, whatever earlier
                // entries held.
                _Debit = StructuralObject.SetValidValue(value, "Debit");
                ReportPropertyChanged("Debit");
            }
        }
        private decimal _Credit;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal Credit
        {
            get
            {
                return _Credit;
            }
            set
            {
                ReportPropertyChanging("Credit");
                _Credit = StructuralObject.SetValidValue(value, "Credit");
                ReportPropertyChanged("Credit");
            }
        }
        private decimal _Balance;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal Balance
        {
            get
            {
                return _Balance;
            }
            set
            {
                ReportPropertyChanging("Balance");
                // No rounding or sign check is applied; the decimal is kept as passed.
                _Balance = StructuralObject.SetValidValue(value, "Balance");
                ReportPropertyChanged("Balance");
            }
        }
        private global::System.String _Channel;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Channel
        {
            get
            {
                return _Channel;
            }
            set
            {
                ReportPropertyChanging("Channel");
                // Channel is required, so a null assignment throws here.
                _Channel = StructuralObject.SetValidValue(value, false, "Channel");
                ReportPropertyChanged("Channel");
            }
        }
        private global::System.DateTime _CreatedOn;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                // Audit fields are not stamped automatically; callers set CreatedOn, ModifiedOn
                // and the matching ids and names themselves.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private long _CreatedById;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        private global::System.String _CreatedByName;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        private global::System.DateTime _ModifiedOn;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        private long _ModifiedById;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        private global::System.String _ModifiedByName;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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
        private byte _DeletionStateCode;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                // A byte from 0 to 255, with no meaning given to particular values here.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.String _OutId;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OutId
        {
            get
            {
                return _OutId;
            }
            set
            {
                ReportPropertyChanging("OutId");
                // OutId is optional: passing true to SetValidValue lets null through, matching
                // IsNullable=true.
                _OutId = StructuralObject.SetValidValue(value, true, "OutId");
                ReportPropertyChanged("OutId");
            }
        }
        private global::System.String _AccountNo;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string AccountNo
        {
            get
            {
                return _AccountNo;
            }
            set
            {
                ReportPropertyChanging("AccountNo");
                // AccountNo is optional and starts as null on a factory-built entry.
                _AccountNo = StructuralObject.SetValidValue(value, true, "AccountNo");
                ReportPropertyChanged("AccountNo");
            }
        }
        private global::System.Nullable<bool> _IsChecked;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> IsChecked
        {
            get
            {
                return _IsChecked;
            }
            set
            {
                ReportPropertyChanging("IsChecked");
                // Nullable<bool> gives three states: true, false and null. The factory leaves it
                // null, so a new entry is neither marked checked nor unchecked until a caller sets
                // it.
                _IsChecked = StructuralObject.SetValidValue(value, "IsChecked");
                ReportPropertyChanged("IsChecked");
            }
        }
        private global::System.String _Remark;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
        private global::System.String _OssPath;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OssPath
        {
            get
            {
                return _OssPath;
            }
            set
            {
                ReportPropertyChanging("OssPath");
                // OssPath is an optional string stored as given; nothing here validates its
                // format.
                _OssPath = StructuralObject.SetValidValue(value, true, "OssPath");
                ReportPropertyChanged("OssPath");
            }
        }
        private global::System.String _AlipayOutId;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string AlipayOutId
        {
            get
            {
                return _AlipayOutId;
            }
            set
            {
                ReportPropertyChanging("AlipayOutId");
                // AlipayOutId is separate from OutId. Both are optional strings, and this class
                // does not relate one to the other.
                _AlipayOutId = StructuralObject.SetValidValue(value, true, "AlipayOutId");
                ReportPropertyChanged("AlipayOutId");
            }
        }
    }
}
