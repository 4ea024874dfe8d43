/*
 * Defines an Entity Framework entity for a bank, keyed by a Guid BankId, with two optional name
 * strings: BankCnName and BankName. Each setter runs the partial Changing hook,
 * ReportPropertyChanging, the assignment through StructuralObject.SetValidValue,
 * ReportPropertyChanged, and the partial Changed hook. Reporting before and after the assignment
 * lets the context's change tracker keep the original value.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="FinanceBank")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FinanceBank : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new FinanceBank object.
        /// </summary>
        /// <param name="bankId">Initial value of the BankId property.</param>
        public static FinanceBank CreateFinanceBank(global::System.Guid bankId)
        {
            // Only the key is required, so both name strings start as null.
            FinanceBank financeBank = new FinanceBank();
            financeBank.BankId = bankId;
            return financeBank;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid BankId
        {
            get
            {
                return _BankId;
            }
            set
            {
                // The equality guard applies only to the key. An equal Guid causes no
                // notification, and a different one on a tracked entity is a key change, which
                // Entity Framework does not allow.
                if (_BankId != value)
                {
                    OnBankIdChanging(value);
                    ReportPropertyChanging("BankId");
                    _BankId = StructuralObject.SetValidValue(value, "BankId");
                    ReportPropertyChanged("BankId");
                    OnBankIdChanged();
                }
            }
        }
        private global::System.Guid _BankId;
        partial void OnBankIdChanging(global::System.Guid value);
        partial void OnBankIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BankCnName
        {
            get
            {
                return _BankCnName;
            }
            set
            {
                OnBankCnNameChanging(value);
                ReportPropertyChanging("BankCnName");
                // Passing true marks the string as nullable, so null is accepted, in line with
                // IsNullable=true.
                _BankCnName = StructuralObject.SetValidValue(value, true, "BankCnName");
                ReportPropertyChanged("BankCnName");
                OnBankCnNameChanged();
            }
        }
        private global::System.String _BankCnName;
        partial void OnBankCnNameChanging(global::System.String value);
        partial void OnBankCnNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BankName
        {
            get
            {
                return _BankName;
            }
            set
            {
                OnBankNameChanging(value);
                ReportPropertyChanging("BankName");
                // As with BankCnName, null is accepted, and assigning the same text still reports
                // a change because there is no equality check.
                _BankName = StructuralObject.SetValidValue(value, true, "BankName");
                ReportPropertyChanged("BankName");
                OnBankNameChanged();
            }
        }
        private global::System.String _BankName;
        partial void OnBankNameChanging(global::System.String value);
        partial void OnBankNameChanged();

        #endregion

    }
}
