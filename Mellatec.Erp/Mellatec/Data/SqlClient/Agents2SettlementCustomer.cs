/*
 * Maps one Agents2SettlementCustomer row onto an Entity Framework EntityObject, keyed by a 64-bit
 * CustomerId with an optional AgentId Guid. The static factory sets the key, and the setters
 * report each change to the change tracker around a StructuralObject.SetValidValue call, with
 * optional partial hooks before and after.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Agents2SettlementCustomer")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Agents2SettlementCustomer : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Agents2SettlementCustomer object.
        /// </summary>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        public static Agents2SettlementCustomer CreateAgents2SettlementCustomer(global::System.Int64 customerId)
        {
            // Only CustomerId is set because it is the sole non-nullable column, so AgentId stays
            // null until assigned.
            Agents2SettlementCustomer agents2SettlementCustomer = new Agents2SettlementCustomer();
            agents2SettlementCustomer.CustomerId = customerId;
            return agents2SettlementCustomer;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                // CustomerId is the key, so assigning the value it already holds is skipped and
                // nothing is reported.
                if (_CustomerId != value)
                {
                    OnCustomerIdChanging(value);
                    ReportPropertyChanging("CustomerId");
                    _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                    ReportPropertyChanged("CustomerId");
                    OnCustomerIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field; a direct write skips the notifications, so changes should go through the
        /// CustomerId setter.
        /// </summary>
        private global::System.Int64 _CustomerId;
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> AgentId
        {
            get
            {
                return _AgentId;
            }
            set
            {
                // AgentId is a nullable Guid with no equality check, so assigning null clears it
                // and any assignment, even of the same value, is reported.
                OnAgentIdChanging(value);
                ReportPropertyChanging("AgentId");
                _AgentId = StructuralObject.SetValidValue(value, "AgentId");
                ReportPropertyChanged("AgentId");
                OnAgentIdChanged();
            }
        }
        private Nullable<global::System.Guid> _AgentId;
        partial void OnAgentIdChanging(Nullable<global::System.Guid> value);
        partial void OnAgentIdChanged();

        #endregion

    }
}
