/*
 * Defines an Entity Framework entity linking a bank account record (FinanceAccountBankId) to a
 * finance account (FinanceAccountId). It is keyed by a byte ID and has an IsDefault flag. All four
 * properties are non-nullable. Every setter calls its partial Changing hook, reports the pending
 * change, stores the value through StructuralObject.SetValidValue, reports the change, and then
 * calls the Changed hook. A hook that no other part of the class implements does nothing.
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
        public static FinanceAccountRelation CreateFinanceAccountRelation(global::System.Byte id, global::System.Guid financeAccountBankId)
        {
            // The factory sets only ID and FinanceAccountBankId. FinanceAccountId and IsDefault
            // keep their type defaults, so callers must assign them before saving if the defaults
            // are not wanted.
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
                // Only the key setter skips a write equal to the stored value. For example, on a
                // new object _ID is 0, so ID = 3 fires the notifications while ID = 0 does not.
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
        public global::System.Guid FinanceAccountBankId
        {
            get
            {
                return _FinanceAccountBankId;
            }
            set
            {
                // Non-key setters always report, even when the Guid is unchanged.
                OnFinanceAccountBankIdChanging(value);
                ReportPropertyChanging("FinanceAccountBankId");
                _FinanceAccountBankId = StructuralObject.SetValidValue(value, "FinanceAccountBankId");
                ReportPropertyChanged("FinanceAccountBankId");
                OnFinanceAccountBankIdChanged();
            }
        }
        private global::System.Guid _FinanceAccountBankId;
        partial void OnFinanceAccountBankIdChanging(global::System.Guid value);
        partial void OnFinanceAccountBankIdChanged();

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
                // This is a separate column from FinanceAccountBankId, and the factory does not
                // set it.
                OnFinanceAccountIdChanging(value);
                ReportPropertyChanging("FinanceAccountId");
                _FinanceAccountId = StructuralObject.SetValidValue(value, "FinanceAccountId");
                ReportPropertyChanged("FinanceAccountId");
                OnFinanceAccountIdChanged();
            }
        }
        private global::System.Guid _FinanceAccountId;
        partial void OnFinanceAccountIdChanging(global::System.Guid value);
        partial void OnFinanceAccountIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsDefault
        {
            get
            {
                return _IsDefault;
            }
            set
            {
                // Nothing here stops several relations for the same FinanceAccountId from all
                // having IsDefault set to true.
                OnIsDefaultChanging(value);
                ReportPropertyChanging("IsDefault");
                _IsDefault = StructuralObject.SetValidValue(value, "IsDefault");
                ReportPropertyChanged("IsDefault");
                OnIsDefaultChanged();
            }
        }
        /// <summary>
        /// This field defaults to false on any newly constructed object.
        /// </summary>
        private global::System.Boolean _IsDefault;
        partial void OnIsDefaultChanging(global::System.Boolean value);
        partial void OnIsDefaultChanged();
        #endregion

    }
}
