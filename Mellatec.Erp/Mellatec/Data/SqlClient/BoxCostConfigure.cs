/*
 * Defines a tracked entity keyed only by a Guid UniqueId. The factory creates the object and
 * routes the key through the guarded setter. Change hooks and Entity Framework notifications fire
 * only when the Guid differs from the stored one.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="BoxCostConfigure")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BoxCostConfigure : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new BoxCostConfigure object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static BoxCostConfigure CreateBoxCostConfigure(global::System.Guid uniqueId)
        {
            // The caller supplies the Guid and nothing here generates one, so callers must pass
            // distinct values to keep keys unique.
            BoxCostConfigure boxCostConfigure = new BoxCostConfigure();
            boxCostConfigure.UniqueId = uniqueId;
            return boxCostConfigure;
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
                // Guids compare by value: an equal Guid, even a separate instance built from the
                // same text, counts as no change and skips the hooks.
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
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        #endregion

    }
}
