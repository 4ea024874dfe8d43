/*
 * Holds one fee entry as an Entity Framework tracked object with three values: a Byte key ID, a
 * Guid AuditUniqueId and a Decimal FeeAmount. Every setter runs the same chain so the context sees
 * each change: the OnXChanging hook, ReportPropertyChanging, a store through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then OnXChanged. CreateBalanceAudit2Fees
 * fills all three non-nullable columns in one call, and nothing else here holds state beyond the
 * three backing fields.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="BalanceAudit2Fees")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BalanceAudit2Fees : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new BalanceAudit2Fees object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="auditUniqueId">Initial value of the AuditUniqueId property.</param>
        /// <param name="feeAmount">Initial value of the FeeAmount property.</param>
        public static BalanceAudit2Fees CreateBalanceAudit2Fees(global::System.Byte id, global::System.Guid auditUniqueId, global::System.Decimal feeAmount)
        {
            // Each assignment goes through its setter, so the hooks and property events fire three
            // times while the object is being built, before it is attached to any context.
            BalanceAudit2Fees balanceAudit2Fees = new BalanceAudit2Fees();
            balanceAudit2Fees.ID = id;
            balanceAudit2Fees.AuditUniqueId = auditUniqueId;
            balanceAudit2Fees.FeeAmount = feeAmount;
            return balanceAudit2Fees;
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
                // Because ID is a Byte, this entity can have at most 256 distinct keys. The guard
                // makes a repeat write such as 4 then 4 a no-op, while 4 then 9 runs the full
                // notification chain.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // The key change is reported to the tracker before the field moves. This lets
                    // Entity Framework reject it for an entity that is attached and not in the
                    // added state.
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
        public global::System.Guid AuditUniqueId
        {
            get
            {
                return _AuditUniqueId;
            }
            set
            {
                // AuditUniqueId is not part of the key and has no equality guard, so every
                // assignment raises the changing and changed notifications, even when it writes
                // the Guid already stored.
                OnAuditUniqueIdChanging(value);
                ReportPropertyChanging("AuditUniqueId");
                _AuditUniqueId = StructuralObject.SetValidValue(value, "AuditUniqueId");
                ReportPropertyChanged("AuditUniqueId");
                OnAuditUniqueIdChanged();
            }
        }
        private global::System.Guid _AuditUniqueId;
        partial void OnAuditUniqueIdChanging(global::System.Guid value);
        partial void OnAuditUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FeeAmount
        {
            get
            {
                return _FeeAmount;
            }
            set
            {
                OnFeeAmountChanging(value);
                ReportPropertyChanging("FeeAmount");
                // SetValidValue returns value types unchanged, so no range or scale check happens
                // here. An amount of 12.345 stays 12.345 in the object.
                _FeeAmount = StructuralObject.SetValidValue(value, "FeeAmount");
                ReportPropertyChanged("FeeAmount");
                OnFeeAmountChanged();
            }
        }
        private global::System.Decimal _FeeAmount;
        /// <summary>
        /// OnFeeAmountChanging receives the new amount while _FeeAmount still holds the old one, so
        /// an implementation can compare the two, or throw, before anything is stored.
        /// </summary>
        partial void OnFeeAmountChanging(global::System.Decimal value);
        partial void OnFeeAmountChanged();

        #endregion

    }
}
