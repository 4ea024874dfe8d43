/*
 * Maps one row of the AgentFreightTemplate entity type in the PelbeRex_DevelopeModel model onto an
 * Entity Framework EntityObject. Callers get an instance from the static factory, which fills the
 * two columns mapped as not nullable, and then set the rest through properties. Every setter runs
 * the same sequence: an optional Changing hook, a change-tracker notification, a check by
 * StructuralObject.SetValidValue, a second notification and an optional Changed hook. The class is
 * partial, so the hook bodies and other members can live in another part of it.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AgentFreightTemplate")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AgentFreightTemplate : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AgentFreightTemplate object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="freightCalculateModeId">Initial value of the FreightCalculateModeId property.</param>
        public static AgentFreightTemplate CreateAgentFreightTemplate(global::System.Guid uniqueId, global::System.Byte freightCalculateModeId)
        {
            // Only UniqueId and FreightCalculateModeId are set here because they are the
            // non-nullable columns, so FreightTypeId stays null until assigned.
            AgentFreightTemplate agentFreightTemplate = new AgentFreightTemplate();
            agentFreightTemplate.UniqueId = uniqueId;
            agentFreightTemplate.FreightCalculateModeId = freightCalculateModeId;
            return agentFreightTemplate;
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
                // UniqueId is the entity key, so assigning the value it already holds does
                // nothing: no hooks and no notifications reach the change tracker.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // ReportPropertyChanging comes before the field write and
                    // ReportPropertyChanged after it; the two calls are paired around the
                    // assignment and keep that order in every setter.
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field; writing it directly instead of through the setter skips both
        /// notifications, so the change tracker never sees the change.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Partial method declarations; when no other part of the class implements them, the
        /// compiler drops the calls in the setter.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte FreightCalculateModeId
        {
            get
            {
                return _FreightCalculateModeId;
            }
            set
            {
                // Unlike the key setter, this one has no equality check, so assigning the current
                // value again still raises both notifications and runs both hooks.
                OnFreightCalculateModeIdChanging(value);
                ReportPropertyChanging("FreightCalculateModeId");
                _FreightCalculateModeId = StructuralObject.SetValidValue(value, "FreightCalculateModeId");
                ReportPropertyChanged("FreightCalculateModeId");
                OnFreightCalculateModeIdChanged();
            }
        }
        private global::System.Byte _FreightCalculateModeId;
        partial void OnFreightCalculateModeIdChanging(global::System.Byte value);
        partial void OnFreightCalculateModeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> FreightTypeId
        {
            get
            {
                return _FreightTypeId;
            }
            set
            {
                // FreightTypeId is a nullable byte, so it takes null or a value from 0 to 255.
                OnFreightTypeIdChanging(value);
                ReportPropertyChanging("FreightTypeId");
                _FreightTypeId = StructuralObject.SetValidValue(value, "FreightTypeId");
                ReportPropertyChanged("FreightTypeId");
                OnFreightTypeIdChanged();
            }
        }
        private Nullable<global::System.Byte> _FreightTypeId;
        partial void OnFreightTypeIdChanging(Nullable<global::System.Byte> value);
        partial void OnFreightTypeIdChanged();

        #endregion

    }
}
