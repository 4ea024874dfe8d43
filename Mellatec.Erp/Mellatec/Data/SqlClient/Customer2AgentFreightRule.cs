/*
 * Links a freight rule, identified by a Guid, to a customer number as an Entity Framework entity.
 * RuleId alone is the key, so each rule has exactly one row and one CustomerId, while one customer
 * may appear under many rules. The factory sets both required values, and each setter reports
 * changes to the tracker around its field write. Only the key setter ignores repeated values.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Customer2AgentFreightRule")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Customer2AgentFreightRule : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Customer2AgentFreightRule object.
        /// </summary>
        /// <param name="ruleId">Initial value of the RuleId property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        public static Customer2AgentFreightRule CreateCustomer2AgentFreightRule(global::System.Guid ruleId, global::System.Int64 customerId)
        {
            // Both members are non-nullable, which is why the factory requires both; nothing else
            // exists to fill.
            Customer2AgentFreightRule customer2AgentFreightRule = new Customer2AgentFreightRule();
            // The rule id goes through the guarded key setter, so it is reported only when it
            // differs from the initial default.
            customer2AgentFreightRule.RuleId = ruleId;
            // CustomerId is not part of the key, so it can be changed later on a tracked entity,
            // unlike RuleId.
            customer2AgentFreightRule.CustomerId = customerId;
            return customer2AgentFreightRule;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RuleId
        {
            get
            {
                return _RuleId;
            }
            set
            {
                // Same-value writes stop here so the tracker, which refuses key edits on attached,
                // non-added entities, never sees one.
                if (_RuleId != value)
                {
                    OnRuleIdChanging(value);
                    ReportPropertyChanging("RuleId");
                    _RuleId = StructuralObject.SetValidValue(value, "RuleId");
                    ReportPropertyChanged("RuleId");
                    OnRuleIdChanged();
                }
            }
        }
        /// <summary>
        /// Stores the key; writes happen only inside the guarded branch.
        /// </summary>
        private global::System.Guid _RuleId;
        partial void OnRuleIdChanging(global::System.Guid value);
        partial void OnRuleIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                // No equality guard: moving a rule to another customer, or reassigning the same
                // customer, always runs both hooks and both reports.
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                // The Int64 overload returns the value unchanged, so any number, including 0 or a
                // negative one, is stored.
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        private global::System.Int64 _CustomerId;
        /// <summary>
        /// Hooks around the CustomerId write; the Changing hook receives the incoming value while
        /// the field still holds the old one.
        /// </summary>
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();

        #endregion

    }
}
