/*
 * Defines an Entity Framework entity for a balance entry of a finance account. It is keyed by a
 * byte ID, points to a required FinanceAccountId Guid, and has an optional BalanceDate. Each
 * property setter runs the partial Changing hook, ReportPropertyChanging, the assignment via
 * StructuralObject.SetValidValue, ReportPropertyChanged, and the partial Changed hook. This
 * sequence keeps the context's change tracker aware of every write.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="FinanceAccountBalanceDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FinanceAccountBalanceDetail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new FinanceAccountBalanceDetail object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="financeAccountId">Initial value of the FinanceAccountId property.</param>
        public static FinanceAccountBalanceDetail CreateFinanceAccountBalanceDetail(global::System.Byte id, global::System.Guid financeAccountId)
        {
            // BalanceDate is not a factory parameter, so a created object starts with a null date.
            FinanceAccountBalanceDetail financeAccountBalanceDetail = new FinanceAccountBalanceDetail();
            financeAccountBalanceDetail.ID = id;
            financeAccountBalanceDetail.FinanceAccountId = financeAccountId;
            return financeAccountBalanceDetail;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // With a byte key, IDs run from 0 to 255. The guard means that re-assigning the
                // current ID raises nothing, and only a differing value reaches the change
                // tracker.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> BalanceDate
        {
            get
            {
                return _BalanceDate;
            }
            set
            {
                OnBalanceDateChanging(value);
                ReportPropertyChanging("BalanceDate");
                // Null is allowed because the property is Nullable<DateTime>, and SetValidValue
                // passes the value through.
                _BalanceDate = StructuralObject.SetValidValue(value, "BalanceDate");
                ReportPropertyChanged("BalanceDate");
                OnBalanceDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _BalanceDate;
        partial void OnBalanceDateChanging(Nullable<global::System.DateTime> value);
        partial void OnBalanceDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid FinanceAccountId
        {
            get
            {
                return _FinanceAccountId;
            }
            set
            {
                OnFinanceAccountIdChanging(value);
                ReportPropertyChanging("FinanceAccountId");
                // This setter has no equality check, so assigning the same Guid still marks a
                // change for the tracker.
                _FinanceAccountId = StructuralObject.SetValidValue(value, "FinanceAccountId");
                ReportPropertyChanged("FinanceAccountId");
                OnFinanceAccountIdChanged();
            }
        }
        private global::System.Guid _FinanceAccountId;
        partial void OnFinanceAccountIdChanging(global::System.Guid value);
        partial void OnFinanceAccountIdChanged();

        #endregion

    }
}
