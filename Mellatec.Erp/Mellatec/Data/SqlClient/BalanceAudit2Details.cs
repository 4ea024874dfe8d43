/*
 * Maps one BalanceAudit2Details row onto an Entity Framework change-tracked object. The row has a
 * Guid key, UniqueId, and two Int64 values, BalanceId and SerialId. Every property write runs the
 * same sequence: the OnXChanging hook sees the incoming value, ReportPropertyChanging notifies the
 * tracker, the backing field is stored through StructuralObject.SetValidValue, and then
 * ReportPropertyChanged and the OnXChanged hook run. CreateBalanceAudit2Details gives every
 * non-nullable column a starting value in one call, and the context reads and writes these same
 * properties when it loads or saves rows.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="BalanceAudit2Details")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BalanceAudit2Details : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new BalanceAudit2Details object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="balanceId">Initial value of the BalanceId property.</param>
        /// <param name="serialId">Initial value of the SerialId property.</param>
        public static BalanceAudit2Details CreateBalanceAudit2Details(global::System.Guid uniqueId, global::System.Int64 balanceId, global::System.Int64 serialId)
        {
            // The factory assigns through the public setters, not the fields, so each assignment
            // runs the full notification sequence. On a new object not yet attached to a context,
            // no tracker records these writes, so only the hooks and property events react.
            BalanceAudit2Details balanceAudit2Details = new BalanceAudit2Details();
            balanceAudit2Details.UniqueId = uniqueId;
            balanceAudit2Details.BalanceId = balanceId;
            balanceAudit2Details.SerialId = serialId;
            return balanceAudit2Details;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // Only the key setter compares before writing. Writing the Guid it already holds
                // returns without touching the tracker or the hooks, whereas BalanceId and
                // SerialId notify on every write.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // Entity Framework rejects a key change reported here once the entity is
                    // attached and not in the added state, so a new UniqueId can only be set on
                    // detached or added objects.
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// The language removes every call to a partial method that has no implementing body, so
        /// these hooks cost nothing unless some part of this partial class defines them.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 BalanceId
        {
            get
            {
                return _BalanceId;
            }
            set
            {
                // BalanceId has no equality guard, so assigning 42 to a property that already
                // holds 42 still raises the changing and changed notifications.
                OnBalanceIdChanging(value);
                ReportPropertyChanging("BalanceId");
                // For an Int64 the value passes through unchanged, because SetValidValue checks
                // only nullability and a value type can never be null.
                _BalanceId = StructuralObject.SetValidValue(value, "BalanceId");
                ReportPropertyChanged("BalanceId");
                OnBalanceIdChanged();
            }
        }
        private global::System.Int64 _BalanceId;
        partial void OnBalanceIdChanging(global::System.Int64 value);
        partial void OnBalanceIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 SerialId
        {
            get
            {
                return _SerialId;
            }
            set
            {
                // The hooks run in a fixed order around the store: OnSerialIdChanging can still
                // read the old value from _SerialId, because the field is written only after
                // ReportPropertyChanging.
                OnSerialIdChanging(value);
                ReportPropertyChanging("SerialId");
                _SerialId = StructuralObject.SetValidValue(value, "SerialId");
                ReportPropertyChanged("SerialId");
                OnSerialIdChanged();
            }
        }
        private global::System.Int64 _SerialId;
        partial void OnSerialIdChanging(global::System.Int64 value);
        partial void OnSerialIdChanged();

        #endregion

    }
}
