/*
 * Holds one link row as an Entity Framework EntityObject, keyed by its own UniqueId, that pairs a
 * string BalanceAuditNo with a BankWaterId Guid. The creation fields are required and are set by
 * the factory. The three Checked fields are nullable and stay null until a caller assigns them.
 * Each setter raises ReportPropertyChanging and ReportPropertyChanged around its field write, and
 * only the key setter skips them when the value is unchanged.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

namespace PelbeRex.Data.Finance.SqlClient
{
    /// <summary>
    /// The attribute's NamespaceName and Name, not the class name, tie this type to the model's
    /// entity type, so both must match the names in the model exactly.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="BalanceAudit2BankRunningWaters")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class BalanceAudit2BankRunningWaters : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BalanceAudit2BankRunningWaters object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="balanceAuditNo">Initial value of the BalanceAuditNo property.</param>
        /// <param name="bankWaterId">Initial value of the BankWaterId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        public static BalanceAudit2BankRunningWaters CreateBalanceAudit2BankRunningWaters(global::System.Guid uniqueId, global::System.String balanceAuditNo, global::System.Guid bankWaterId, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName)
        {
            // Only the six non-nullable properties are assigned. CheckedOn, CheckedById and
            // CheckedByName keep their default of null, so a newly built object carries no check
            // details. A null balanceAuditNo or createdByName makes its setter throw.
            BalanceAudit2BankRunningWaters balanceAudit2BankRunningWaters = new BalanceAudit2BankRunningWaters();
            balanceAudit2BankRunningWaters.UniqueId = uniqueId;
            balanceAudit2BankRunningWaters.BalanceAuditNo = balanceAuditNo;
            balanceAudit2BankRunningWaters.BankWaterId = bankWaterId;
            balanceAudit2BankRunningWaters.CreatedOn = createdOn;
            balanceAudit2BankRunningWaters.CreatedById = createdById;
            balanceAudit2BankRunningWaters.CreatedByName = createdByName;
            return balanceAudit2BankRunningWaters;
        }
        #endregion
        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // Assigning the current UniqueId again raises no notifications. A new value on an
                // entity the context tracks as unchanged or modified reaches the change tracker,
                // which refuses the key edit.
                if (_UniqueId != value)
                {
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                }
            }
        }
        private global::System.Guid _UniqueId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BalanceAuditNo
        {
            get
            {
                return _BalanceAuditNo;
            }
            set
            {
                ReportPropertyChanging("BalanceAuditNo");
                // This is a required string. A null throws a ConstraintException after
                // ReportPropertyChanging has run, and the old value stays. An empty string is
                // accepted.
                _BalanceAuditNo = StructuralObject.SetValidValue(value, false, "BalanceAuditNo");
                ReportPropertyChanged("BalanceAuditNo");
            }
        }
        private global::System.String _BalanceAuditNo;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid BankWaterId
        {
            get
            {
                return _BankWaterId;
            }
            set
            {
                ReportPropertyChanging("BankWaterId");
                // BankWaterId is stored as a bare Guid. The class holds no reference to a matching
                // record and checks nothing about the value.
                _BankWaterId = StructuralObject.SetValidValue(value, "BankWaterId");
                ReportPropertyChanged("BankWaterId");
            }
        }
        private global::System.Guid _BankWaterId;
    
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
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedById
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
        private global::System.Int64 _CreatedById;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByName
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
        private global::System.String _CreatedByName;
    
        /// <summary>
        /// The model marks this column nullable, and the Nullable&lt;DateTime&gt; type lets the
        /// property hold null, so assigning null clears the check date.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CheckedOn
        {
            get
            {
                return _CheckedOn;
            }
            set
            {
                ReportPropertyChanging("CheckedOn");
                _CheckedOn = StructuralObject.SetValidValue(value, "CheckedOn");
                ReportPropertyChanged("CheckedOn");
            }
        }
        private Nullable<global::System.DateTime> _CheckedOn;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CheckedById
        {
            get
            {
                return _CheckedById;
            }
            set
            {
                // Nothing ties CheckedById to CheckedOn or CheckedByName, so the three can be set,
                // cleared or left null independently of each other.
                ReportPropertyChanging("CheckedById");
                _CheckedById = StructuralObject.SetValidValue(value, "CheckedById");
                ReportPropertyChanged("CheckedById");
            }
        }
        private Nullable<global::System.Int64> _CheckedById;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CheckedByName
        {
            get
            {
                return _CheckedByName;
            }
            set
            {
                ReportPropertyChanging("CheckedByName");
                // Passing true as the nullable flag lets this string take null. BalanceAuditNo and
                // CreatedByName pass false instead, and with false here, clearing the name would
                // throw a ConstraintException.
                _CheckedByName = StructuralObject.SetValidValue(value, true, "CheckedByName");
                ReportPropertyChanged("CheckedByName");
            }
        }
        private global::System.String _CheckedByName;
        #endregion
    
    
    }
    
}
