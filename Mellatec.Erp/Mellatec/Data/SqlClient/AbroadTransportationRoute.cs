/*
 * Defines an Entity Framework entity with a Guid key, two required value columns, two nullable
 * strings and a required Int32, plus a factory for the required columns. Every setter calls a
 * partial hook, reports the coming change to the EntityObject base, stores the value through
 * StructuralObject.SetValidValue, reports the change and calls a second hook. The key setter alone
 * does nothing when given its current value. RouteCode and RouteName accept null and are left
 * unset by the factory.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AbroadTransportationRoute")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AbroadTransportationRoute : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AbroadTransportationRoute object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="isSelf">Initial value of the IsSelf property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        public static AbroadTransportationRoute CreateAbroadTransportationRoute(global::System.Guid uniqueId, global::System.Byte deletionStateCode, global::System.Boolean isSelf, global::System.Int32 websiteId)
        {
            // Takes the four non-nullable columns and assigns each through its setter, so each
            // line runs the hooks and notifications. RouteCode and RouteName stay null, and the
            // object is not attached to a context until the caller adds it.
            AbroadTransportationRoute abroadTransportationRoute = new AbroadTransportationRoute();
            abroadTransportationRoute.UniqueId = uniqueId;
            abroadTransportationRoute.DeletionStateCode = deletionStateCode;
            abroadTransportationRoute.IsSelf = isSelf;
            abroadTransportationRoute.WebsiteId = websiteId;
            return abroadTransportationRoute;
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
                // Without this guard, assigning the current key to an entity already tracked by a
                // context would reach ReportPropertyChanging, which throws for key properties of
                // tracked entities.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // Reported before the field is overwritten, so the change tracker can record
                    // the original value.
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
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // Byte column, so any value from 0 to 255 is accepted; the setter only stores the
                // number and deletes or hides nothing itself.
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
        public global::System.Boolean IsSelf
        {
            get
            {
                return _IsSelf;
            }
            set
            {
                OnIsSelfChanging(value);
                ReportPropertyChanging("IsSelf");
                // Required Boolean; assigning the same value again still runs both hooks and both
                // notifications.
                _IsSelf = StructuralObject.SetValidValue(value, "IsSelf");
                ReportPropertyChanged("IsSelf");
                OnIsSelfChanged();
            }
        }
        private global::System.Boolean _IsSelf;
        partial void OnIsSelfChanging(global::System.Boolean value);
        partial void OnIsSelfChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RouteCode
        {
            get
            {
                return _RouteCode;
            }
            set
            {
                OnRouteCodeChanging(value);
                ReportPropertyChanging("RouteCode");
                // Nullable string; nothing here checks that the code is unique or non-empty.
                _RouteCode = StructuralObject.SetValidValue(value, true, "RouteCode");
                ReportPropertyChanged("RouteCode");
                OnRouteCodeChanged();
            }
        }
        private global::System.String _RouteCode;
        partial void OnRouteCodeChanging(global::System.String value);
        partial void OnRouteCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RouteName
        {
            get
            {
                return _RouteName;
            }
            set
            {
                OnRouteNameChanging(value);
                ReportPropertyChanging("RouteName");
                // Nullable string, stored as given with no trimming or length check.
                _RouteName = StructuralObject.SetValidValue(value, true, "RouteName");
                ReportPropertyChanged("RouteName");
                OnRouteNameChanged();
            }
        }
        private global::System.String _RouteName;
        partial void OnRouteNameChanging(global::System.String value);
        partial void OnRouteNameChanged();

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
                OnWebsiteIdChanging(value);
                ReportPropertyChanging("WebsiteId");
                // Required Int32 set by the factory; SetValidValue accepts any number, and no
                // check against existing websites is made here.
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
