/*
 * Represents an application record in PassportModel, keyed by an Int32 ApplicationId.
 * CreateApplication takes every property declared non-nullable, so an object built through it has
 * all required values set before it is added to a context. Each setter runs a partial changing
 * hook, reports the change to the tracker, validates and stores the value, reports completion and
 * runs the changed hook. Only the key setter skips all of this when the value is unchanged.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Application")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Application : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Application object.
        /// </summary>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="groupId">Initial value of the GroupId property.</param>
        /// <param name="isVisible">Initial value of the IsVisible property.</param>
        /// <param name="sortOrder">Initial value of the SortOrder property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static Application CreateApplication(global::System.Int32 applicationId, global::System.Byte deletionStateCode, global::System.Guid groupId, global::System.Boolean isVisible, global::System.Int64 sortOrder, global::System.Guid uniqueId)
        {
            // The assignments go through the public setters, so each one raises change
            // notifications and hooks on the new, still detached object; no setter reads another
            // property, so their order has no effect.
            Application application = new Application();
            application.ApplicationId = applicationId;
            application.DeletionStateCode = deletionStateCode;
            application.GroupId = groupId;
            application.IsVisible = isVisible;
            application.SortOrder = sortOrder;
            application.UniqueId = uniqueId;
            return application;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SecurityCode
        {
            get
            {
                return _SecurityCode;
            }
            set
            {
                // The changing hook receives the new value before anything is stored, so an
                // implementation can inspect it, or throw to stop the change, while the old value
                // is still in the field.
                OnSecurityCodeChanging(value);
                ReportPropertyChanging("SecurityCode");
                // Nullable string: null is accepted and stored as is.
                _SecurityCode = StructuralObject.SetValidValue(value, true, "SecurityCode");
                ReportPropertyChanged("SecurityCode");
                OnSecurityCodeChanged();
            }
        }
        private global::System.String _SecurityCode;
        partial void OnSecurityCodeChanging(global::System.String value);
        partial void OnSecurityCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            set
            {
                // Key guard: reassigning the same ApplicationId does nothing, whereas every other
                // property reports a change even when the value is equal.
                if (_ApplicationId != value)
                {
                    OnApplicationIdChanging(value);
                    ReportPropertyChanging("ApplicationId");
                    _ApplicationId = StructuralObject.SetValidValue(value, "ApplicationId");
                    ReportPropertyChanged("ApplicationId");
                    OnApplicationIdChanged();
                }
            }
        }
        /// <summary>
        /// Int32 key field; an object created with new starts at 0 until a value is assigned.
        /// </summary>
        private global::System.Int32 _ApplicationId;
        partial void OnApplicationIdChanging(global::System.Int32 value);
        partial void OnApplicationIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Abbreviation
        {
            get
            {
                return _Abbreviation;
            }
            set
            {
                OnAbbreviationChanging(value);
                ReportPropertyChanging("Abbreviation");
                // Abbreviation accepts null, so an application need not have a short name.
                _Abbreviation = StructuralObject.SetValidValue(value, true, "Abbreviation");
                ReportPropertyChanged("Abbreviation");
                OnAbbreviationChanged();
            }
        }
        private global::System.String _Abbreviation;
        partial void OnAbbreviationChanging(global::System.String value);
        partial void OnAbbreviationChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AppDir
        {
            get
            {
                return _AppDir;
            }
            set
            {
                OnAppDirChanging(value);
                ReportPropertyChanging("AppDir");
                // AppDir accepts null; the setter applies no format check beyond the null rule.
                _AppDir = StructuralObject.SetValidValue(value, true, "AppDir");
                ReportPropertyChanged("AppDir");
                OnAppDirChanged();
            }
        }
        private global::System.String _AppDir;
        partial void OnAppDirChanging(global::System.String value);
        partial void OnAppDirChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicationName
        {
            get
            {
                return _ApplicationName;
            }
            set
            {
                OnApplicationNameChanging(value);
                ReportPropertyChanging("ApplicationName");
                // ApplicationName is optional as well, so a record may carry only an Abbreviation,
                // only a name, or neither.
                _ApplicationName = StructuralObject.SetValidValue(value, true, "ApplicationName");
                ReportPropertyChanged("ApplicationName");
                OnApplicationNameChanged();
            }
        }
        private global::System.String _ApplicationName;
        partial void OnApplicationNameChanging(global::System.String value);
        partial void OnApplicationNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DefaultPage
        {
            get
            {
                return _DefaultPage;
            }
            set
            {
                OnDefaultPageChanging(value);
                ReportPropertyChanging("DefaultPage");
                // DefaultPage accepts null, and its text is stored without any check.
                _DefaultPage = StructuralObject.SetValidValue(value, true, "DefaultPage");
                ReportPropertyChanged("DefaultPage");
                OnDefaultPageChanged();
            }
        }
        private global::System.String _DefaultPage;
        partial void OnDefaultPageChanging(global::System.String value);
        partial void OnDefaultPageChanged();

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
                // DeletionStateCode is a non-nullable byte, so only 0 to 255 can be stored, and
                // the setter applies no further range check.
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
        public global::System.Guid GroupId
        {
            get
            {
                return _GroupId;
            }
            set
            {
                OnGroupIdChanging(value);
                ReportPropertyChanging("GroupId");
                // GroupId is a non-key Guid, so changing it does not change the entity's identity,
                // and its setter always reports the assignment.
                _GroupId = StructuralObject.SetValidValue(value, "GroupId");
                ReportPropertyChanged("GroupId");
                OnGroupIdChanged();
            }
        }
        private global::System.Guid _GroupId;
        partial void OnGroupIdChanging(global::System.Guid value);
        partial void OnGroupIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HostName
        {
            get
            {
                return _HostName;
            }
            set
            {
                OnHostNameChanging(value);
                ReportPropertyChanging("HostName");
                // HostName accepts null and is stored apart from PortNumber; the class does not
                // combine the two.
                _HostName = StructuralObject.SetValidValue(value, true, "HostName");
                ReportPropertyChanged("HostName");
                OnHostNameChanged();
            }
        }
        private global::System.String _HostName;
        partial void OnHostNameChanging(global::System.String value);
        partial void OnHostNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsVisible
        {
            get
            {
                return _IsVisible;
            }
            set
            {
                OnIsVisibleChanging(value);
                ReportPropertyChanging("IsVisible");
                // IsVisible is required, but as a bool it always holds true or false, so
                // SetValidValue has nothing extra to reject.
                _IsVisible = StructuralObject.SetValidValue(value, "IsVisible");
                ReportPropertyChanged("IsVisible");
                OnIsVisibleChanged();
            }
        }
        private global::System.Boolean _IsVisible;
        partial void OnIsVisibleChanging(global::System.Boolean value);
        partial void OnIsVisibleChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PortNumber
        {
            get
            {
                return _PortNumber;
            }
            set
            {
                OnPortNumberChanging(value);
                ReportPropertyChanging("PortNumber");
                // PortNumber is Nullable<int>: null means no port is stored, and any Int32,
                // including negatives and values above 65535, passes SetValidValue.
                _PortNumber = StructuralObject.SetValidValue(value, "PortNumber");
                ReportPropertyChanged("PortNumber");
                OnPortNumberChanged();
            }
        }
        private Nullable<global::System.Int32> _PortNumber;
        partial void OnPortNumberChanging(Nullable<global::System.Int32> value);
        partial void OnPortNumberChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // Remark accepts null, so the free-text note is optional.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 SortOrder
        {
            get
            {
                return _SortOrder;
            }
            set
            {
                OnSortOrderChanging(value);
                ReportPropertyChanging("SortOrder");
                // SortOrder is Int64 and required; an Application created with new starts at 0
                // until it is set.
                _SortOrder = StructuralObject.SetValidValue(value, "SortOrder");
                ReportPropertyChanged("SortOrder");
                OnSortOrderChanged();
            }
        }
        private global::System.Int64 _SortOrder;
        partial void OnSortOrderChanging(global::System.Int64 value);
        partial void OnSortOrderChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Target
        {
            get
            {
                return _Target;
            }
            set
            {
                OnTargetChanging(value);
                ReportPropertyChanging("Target");
                // Target accepts null and is stored without any check on its text.
                _Target = StructuralObject.SetValidValue(value, true, "Target");
                ReportPropertyChanged("Target");
                OnTargetChanged();
            }
        }
        private global::System.String _Target;
        partial void OnTargetChanging(global::System.String value);
        partial void OnTargetChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // UniqueId is a Guid, but it is not marked EntityKeyProperty and has no equality
                // guard, so reassigning it always fires notifications and hooks.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        /// <summary>
        /// Backing field for UniqueId; the factory sets it from its uniqueId argument, and an
        /// object created with new keeps the default Guid until assigned.
        /// </summary>
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        #endregion

    }
}
