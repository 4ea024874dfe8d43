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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="FinanceAccountRelation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FinanceAccountRelation : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new FinanceAccountRelation object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="financeAccountBankId">Initial value of the FinanceAccountBankId property.</param>
        public static FinanceAccountRelation CreateFinanceAccountRelation(global::System.Byte id, global::System.Int32 financeAccountBankId)
        {
            FinanceAccountRelation financeAccountRelation = new FinanceAccountRelation();
            financeAccountRelation.ID = id;
            financeAccountRelation.FinanceAccountBankId = financeAccountBankId;
            return financeAccountRelation;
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 FinanceAccountBankId
        {
            get
            {
                return _FinanceAccountBankId;
            }
            set
            {
                OnFinanceAccountBankIdChanging(value);
                ReportPropertyChanging("FinanceAccountBankId");
                _FinanceAccountBankId = StructuralObject.SetValidValue(value, "FinanceAccountBankId");
                ReportPropertyChanged("FinanceAccountBankId");
                OnFinanceAccountBankIdChanged();
            }
        }
        private global::System.Int32 _FinanceAccountBankId;
        partial void OnFinanceAccountBankIdChanging(global::System.Int32 value);
        partial void OnFinanceAccountBankIdChanged();

        #endregion

    }
}
