/*
 * Maps the LocalityLife entity to an EntityObject keyed by a Guid named LocalityLifeId. The
 * factory assigns the supplied Guid through the setter. The setter compares by value and, on a
 * change, runs the partial hooks around the base class change notifications.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="LocalityLife")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LocalityLife : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new LocalityLife object.
        /// </summary>
        /// <param name="localityLifeId">Initial value of the LocalityLifeId property.</param>
        public static LocalityLife CreateLocalityLife(global::System.Guid localityLifeId)
        {
            LocalityLife localityLife = new LocalityLife();
            localityLife.LocalityLifeId = localityLifeId;
            return localityLife;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid LocalityLifeId
        {
            get
            {
                return _LocalityLifeId;
            }
            set
            {
                // Guid's != compares all 16 bytes. Two separately created Guid values with equal
                // contents count as unchanged and skip the notifications.
                if (_LocalityLifeId != value)
                {
                    OnLocalityLifeIdChanging(value);
                    ReportPropertyChanging("LocalityLifeId");
                    _LocalityLifeId = StructuralObject.SetValidValue(value, "LocalityLifeId");
                    ReportPropertyChanged("LocalityLifeId");
                    OnLocalityLifeIdChanged();
                }
            }
        }
        /// <summary>
        /// Holds the key. IsNullable is false and Guid is a value type, so it can never be null,
        /// only a different Guid.
        /// </summary>
        private global::System.Guid _LocalityLifeId;
        partial void OnLocalityLifeIdChanging(global::System.Guid value);
        partial void OnLocalityLifeIdChanged();

        #endregion

    }
}
