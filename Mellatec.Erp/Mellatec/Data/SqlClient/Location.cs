/*
 * Represents the Location entity as an EntityObject keyed by a 64-bit LocationId. CreateLocation
 * assigns that key through the property setter, so the model's key metadata and the base class
 * change notifications apply from the start.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Location")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Location : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Location object.
        /// </summary>
        /// <param name="locationId">Initial value of the LocationId property.</param>
        public static Location CreateLocation(global::System.Int64 locationId)
        {
            Location location = new Location();
            location.LocationId = locationId;
            return location;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 LocationId
        {
            get
            {
                return _LocationId;
            }
            set
            {
                // A new object holds 0, so CreateLocation(42) passes this check and reports the
                // change. CreateLocation(0) stores nothing and reports nothing.
                if (_LocationId != value)
                {
                    OnLocationIdChanging(value);
                    ReportPropertyChanging("LocationId");
                    _LocationId = StructuralObject.SetValidValue(value, "LocationId");
                    ReportPropertyChanged("LocationId");
                    OnLocationIdChanged();
                }
            }
        }
        /// <summary>
        /// The full long range is accepted, because SetValidValue passes value types straight
        /// through and checks no range.
        /// </summary>
        private global::System.Int64 _LocationId;
        partial void OnLocationIdChanging(global::System.Int64 value);
        partial void OnLocationIdChanged();

        #endregion

    }
}
