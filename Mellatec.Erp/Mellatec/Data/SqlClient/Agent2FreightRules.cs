/*
 * Maps the Agent2FreightRules entity, a row keyed by a Guid UniqueId that ties an AgentId to a
 * rule type, with a deletion state code and a default flag. The factory requires every member
 * because the model marks all five as non-nullable, and it assigns them through the setters. Each
 * setter wraps the field write in change reports to Entity Framework and partial hooks. Only the
 * key setter ignores unchanged values.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Agent2FreightRules")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Agent2FreightRules : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Agent2FreightRules object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="agentId">Initial value of the AgentId property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="isDefault">Initial value of the IsDefault property.</param>
        /// <param name="ruleTypeId">Initial value of the RuleTypeId property.</param>
        public static Agent2FreightRules CreateAgent2FreightRules(global::System.Guid uniqueId, global::System.Guid agentId, global::System.Byte deletionStateCode, global::System.Boolean isDefault, global::System.Int32 ruleTypeId)
        {
            // The key is set first and the other four follow in declaration order. Each assignment
            // fires its own pair of Changing and Changed hooks, so any hook logic runs five times
            // during construction.
            Agent2FreightRules agent2FreightRules = new Agent2FreightRules();
            agent2FreightRules.UniqueId = uniqueId;
            agent2FreightRules.AgentId = agentId;
            agent2FreightRules.DeletionStateCode = deletionStateCode;
            agent2FreightRules.IsDefault = isDefault;
            agent2FreightRules.RuleTypeId = ruleTypeId;
            return agent2FreightRules;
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
                // Guids compare by value, so assigning an equal Guid that was built separately
                // still counts as unchanged and reports nothing.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Changing hooks receive the incoming value while the field still holds the old one, so an
        /// implementation can compare the two before the write.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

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
                // AgentId is a plain Guid, not a navigation property, and nothing in this class
                // checks that it refers to an existing agent row.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                // DeletionStateCode is a byte, so it holds 0 to 255; this setter accepts any value
                // in that range without further checks.
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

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
                // IsDefault is set separately on each row. The setter does not clear the flag on
                // the same agent's other rules, so keeping at most one default is up to callers.
                OnIsDefaultChanging(value);
                ReportPropertyChanging("IsDefault");
                // The reports still fire when the flag is reassigned to the same value, because
                // non-key setters do not compare first.
                _IsDefault = StructuralObject.SetValidValue(value, "IsDefault");
                ReportPropertyChanged("IsDefault");
                OnIsDefaultChanged();
            }
        }
        private global::System.Boolean _IsDefault;
        partial void OnIsDefaultChanging(global::System.Boolean value);
        partial void OnIsDefaultChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RuleTypeId
        {
            get
            {
                return _RuleTypeId;
            }
            set
            {
                // RuleTypeId is an Int32 that is accepted without range checks, unlike the
                // byte-sized codes elsewhere in this entity.
                OnRuleTypeIdChanging(value);
                ReportPropertyChanging("RuleTypeId");
                _RuleTypeId = StructuralObject.SetValidValue(value, "RuleTypeId");
                ReportPropertyChanged("RuleTypeId");
                OnRuleTypeIdChanged();
            }
        }
        private global::System.Int32 _RuleTypeId;
        partial void OnRuleTypeIdChanging(global::System.Int32 value);
        partial void OnRuleTypeIdChanged();

        #endregion

    }
}
