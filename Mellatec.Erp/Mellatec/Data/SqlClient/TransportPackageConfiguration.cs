/*
 * Describes a configuration entity tracked by Entity Framework's ObjectContext, keyed by a byte ID
 * and holding a required SourceTypeId and WebsiteId. The static factory routes each value through
 * the property setters. Every setter calls its partial Changing hook, reports the change to the
 * change tracker, stores the value, reports completion and then calls the Changed hook, in that
 * order.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransportPackageConfiguration")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TransportPackageConfiguration : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TransportPackageConfiguration object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="sourceTypeId">Initial value of the SourceTypeId property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        public static TransportPackageConfiguration CreateTransportPackageConfiguration(global::System.Byte id, global::System.Int32 sourceTypeId, global::System.Int32 websiteId)
        {
            // ID, SourceTypeId and WebsiteId are the only non-nullable columns, so the instance
            // returned here has every required value set.
            TransportPackageConfiguration transportPackageConfiguration = new TransportPackageConfiguration();
            transportPackageConfiguration.ID = id;
            // SourceTypeId is an Int32 here, while TransportPackageAndWarehouseRelation stores a
            // Byte under the same name; copying a value above 255 into that entity needs a cast
            // that either wraps or throws, depending on the checked context.
            transportPackageConfiguration.SourceTypeId = sourceTypeId;
            transportPackageConfiguration.WebsiteId = websiteId;
            return transportPackageConfiguration;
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
                // Assigning the same key again is a no-op with no notifications; only a real
                // change runs the chain.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // A Byte key limits ID to the range 0 to 255.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SourceTypeId
        {
            get
            {
                return _SourceTypeId;
            }
            set
            {
                // The Changing hook receives the new value while _SourceTypeId still holds the old
                // one, so an implementation can compare the two or throw before the tracker is
                // notified.
                OnSourceTypeIdChanging(value);
                ReportPropertyChanging("SourceTypeId");
                _SourceTypeId = StructuralObject.SetValidValue(value, "SourceTypeId");
                ReportPropertyChanged("SourceTypeId");
                OnSourceTypeIdChanged();
            }
        }
        private global::System.Int32 _SourceTypeId;
        partial void OnSourceTypeIdChanging(global::System.Int32 value);
        partial void OnSourceTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                // With no equality guard, even assigning an unchanged WebsiteId raises both
                // notifications.
                OnWebsiteIdChanging(value);
                ReportPropertyChanging("WebsiteId");
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                OnWebsiteIdChanged();
            }
        }
        private global::System.Int32 _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Int32 value);
        partial void OnWebsiteIdChanged();

        #endregion

    }
}
