/*
 * Maps the AccessorialService entity of the Entity Framework model, which holds only its integer
 * key. The factory builds an instance through the property setter. The setter passes each change
 * through partial hooks and the EntityObject change-reporting calls, so a context that tracks the
 * object sees the change.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AccessorialService")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AccessorialService : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AccessorialService object.
        /// </summary>
        /// <param name="accessorialServiceId">Initial value of the AccessorialServiceId property.</param>
        public static AccessorialService CreateAccessorialService(global::System.Int32 accessorialServiceId)
        {
            // Assigning through the property rather than the field makes the factory run the same
            // hooks and change notifications as any later assignment.
            AccessorialService accessorialService = new AccessorialService();
            accessorialService.AccessorialServiceId = accessorialServiceId;
            return accessorialService;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AccessorialServiceId
        {
            get
            {
                return _AccessorialServiceId;
            }
            set
            {
                // Key guard: reassigning the current value, for example 12 over 12, returns
                // without any hook or report, so an unchanged key is never reported as changed.
                if (_AccessorialServiceId != value)
                {
                    OnAccessorialServiceIdChanging(value);
                    ReportPropertyChanging("AccessorialServiceId");
                    // SetValidValue runs between the two reports, so the tracker records the old
                    // value first and the new one after.
                    _AccessorialServiceId = StructuralObject.SetValidValue(value, "AccessorialServiceId");
                    ReportPropertyChanged("AccessorialServiceId");
                    OnAccessorialServiceIdChanged();
                }
            }
        }
        private global::System.Int32 _AccessorialServiceId;
        partial void OnAccessorialServiceIdChanging(global::System.Int32 value);
        partial void OnAccessorialServiceIdChanged();

        #endregion

    }
}
