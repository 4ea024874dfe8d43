/*
 * Maps one AgentSettlementFeeRateDetail row onto an Entity Framework EntityObject, keyed by a
 * one-byte ID, with a required AgentId Guid, a required Int32 SettTypeId and an optional decimal
 * FeeRate. The static factory sets the three non-nullable columns, and later changes go through
 * property setters. Each setter brackets its field write with change-tracker notifications and
 * optional partial hooks, and routes the value through StructuralObject.SetValidValue. Only the
 * key setter skips the work when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AgentSettlementFeeRateDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AgentSettlementFeeRateDetail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AgentSettlementFeeRateDetail object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="agentId">Initial value of the AgentId property.</param>
        /// <param name="settTypeId">Initial value of the SettTypeId property.</param>
        public static AgentSettlementFeeRateDetail CreateAgentSettlementFeeRateDetail(global::System.Byte id, global::System.Guid agentId, global::System.Int32 settTypeId)
        {
            // The factory sets ID, AgentId and SettTypeId because they are the columns mapped as
            // not nullable, so FeeRate stays null until assigned.
            AgentSettlementFeeRateDetail agentSettlementFeeRateDetail = new AgentSettlementFeeRateDetail();
            agentSettlementFeeRateDetail.ID = id;
            agentSettlementFeeRateDetail.AgentId = agentId;
            agentSettlementFeeRateDetail.SettTypeId = settTypeId;
            return agentSettlementFeeRateDetail;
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
                // Because ID is the key, an assignment of the value it already holds is skipped,
                // so no hooks run and nothing is reported.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // ID is a Byte, so at most 256 keys, 0 through 255, can exist; an unchecked
                    // cast such as (byte)300 wraps to 44 before it reaches this setter.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field; writing it directly bypasses the change notifications, so all writes
        /// should go through the ID setter.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid AgentId
        {
            get
            {
                return _AgentId;
            }
            set
            {
                // This setter has no equality check, so reassigning the same Guid still runs both
                // hooks and reports a change.
                OnAgentIdChanging(value);
                ReportPropertyChanging("AgentId");
                _AgentId = StructuralObject.SetValidValue(value, "AgentId");
                ReportPropertyChanged("AgentId");
                OnAgentIdChanged();
            }
        }
        private global::System.Guid _AgentId;
        partial void OnAgentIdChanging(global::System.Guid value);
        partial void OnAgentIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FeeRate
        {
            get
            {
                return _FeeRate;
            }
            set
            {
                // FeeRate is a nullable decimal, so assigning null clears the stored rate, and the
                // assignment is reported like any other value.
                OnFeeRateChanging(value);
                ReportPropertyChanging("FeeRate");
                _FeeRate = StructuralObject.SetValidValue(value, "FeeRate");
                ReportPropertyChanged("FeeRate");
                OnFeeRateChanged();
            }
        }
        private Nullable<global::System.Decimal> _FeeRate;
        partial void OnFeeRateChanging(Nullable<global::System.Decimal> value);
        partial void OnFeeRateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SettTypeId
        {
            get
            {
                return _SettTypeId;
            }
            set
            {
                // SettTypeId is a plain Int32 with no range check here, so any int value is
                // accepted and reported to the change tracker.
                OnSettTypeIdChanging(value);
                ReportPropertyChanging("SettTypeId");
                _SettTypeId = StructuralObject.SetValidValue(value, "SettTypeId");
                ReportPropertyChanged("SettTypeId");
                OnSettTypeIdChanged();
            }
        }
        private global::System.Int32 _SettTypeId;
        partial void OnSettTypeIdChanging(global::System.Int32 value);
        partial void OnSettTypeIdChanged();

        #endregion

    }
}
