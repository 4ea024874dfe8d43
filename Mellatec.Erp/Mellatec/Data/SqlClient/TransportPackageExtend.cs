/*
 * Represents an extension record for a package, tracked by Entity Framework's ObjectContext and
 * keyed by a Guid UniqueId. It stores who created it (CreatedById, CreatedByName), when
 * (CreatedOn), two required strings LatSize and LngSize, a required PackageId, and two optional
 * text fields. The static factory sets all seven required values through the setters. Each setter
 * calls its Changing hook, calls ReportPropertyChanging, validates and stores the value through
 * StructuralObject.SetValidValue, calls ReportPropertyChanged and then calls its Changed hook. For
 * the strings, SetValidValue's second argument decides whether null is allowed: false rejects
 * null, and true accepts it.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransportPackageExtend")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TransportPackageExtend : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TransportPackageExtend object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="latSize">Initial value of the LatSize property.</param>
        /// <param name="lngSize">Initial value of the LngSize property.</param>
        /// <param name="packageId">Initial value of the PackageId property.</param>
        public static TransportPackageExtend CreateTransportPackageExtend(global::System.Guid uniqueId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.String latSize, global::System.String lngSize, global::System.Guid packageId)
        {
            // Every required property goes through its setter here, so passing null for
            // createdByName, latSize or lngSize makes SetValidValue throw inside the factory
            // instead of returning a half-filled object. Remark and StorageInReason are not
            // parameters and start as null.
            TransportPackageExtend transportPackageExtend = new TransportPackageExtend();
            transportPackageExtend.UniqueId = uniqueId;
            transportPackageExtend.CreatedById = createdById;
            transportPackageExtend.CreatedByName = createdByName;
            transportPackageExtend.CreatedOn = createdOn;
            transportPackageExtend.LatSize = latSize;
            transportPackageExtend.LngSize = lngSize;
            transportPackageExtend.PackageId = packageId;
            return transportPackageExtend;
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
                // Only a different Guid runs the chain; reassigning the current UniqueId raises
                // nothing.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    // The Guid is stored as given; nothing here generates one, so callers must
                    // supply the identifier.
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
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // CreatedById is an Int64 with no range check, so any long value is stored.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The false argument marks the column non-nullable, so a null CreatedByName is
                // rejected with an exception before _CreatedByName is overwritten.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // SetValidValue stores the DateTime as passed, without converting its Kind or time
                // zone.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LatSize
        {
            get
            {
                return _LatSize;
            }
            set
            {
                OnLatSizeChanging(value);
                ReportPropertyChanging("LatSize");
                // LatSize is kept as text and must not be null; nothing here parses it or checks
                // its format.
                _LatSize = StructuralObject.SetValidValue(value, false, "LatSize");
                ReportPropertyChanged("LatSize");
                OnLatSizeChanged();
            }
        }
        private global::System.String _LatSize;
        partial void OnLatSizeChanging(global::System.String value);
        partial void OnLatSizeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LngSize
        {
            get
            {
                return _LngSize;
            }
            set
            {
                OnLngSizeChanging(value);
                ReportPropertyChanging("LngSize");
                // Same rule as LatSize: null is rejected, and any other string is stored
                // unchanged.
                _LngSize = StructuralObject.SetValidValue(value, false, "LngSize");
                ReportPropertyChanged("LngSize");
                OnLngSizeChanged();
            }
        }
        private global::System.String _LngSize;
        partial void OnLngSizeChanging(global::System.String value);
        partial void OnLngSizeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid PackageId
        {
            get
            {
                return _PackageId;
            }
            set
            {
                OnPackageIdChanging(value);
                ReportPropertyChanging("PackageId");
                // PackageId is a plain required Guid; this class holds no navigation property, and
                // nothing here checks that the value refers to an existing package.
                _PackageId = StructuralObject.SetValidValue(value, "PackageId");
                ReportPropertyChanged("PackageId");
                OnPackageIdChanged();
            }
        }
        private global::System.Guid _PackageId;
        partial void OnPackageIdChanging(global::System.Guid value);
        partial void OnPackageIdChanged();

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
                // Passing true allows null, so clearing Remark stores null rather than throwing.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StorageInReason
        {
            get
            {
                return _StorageInReason;
            }
            set
            {
                OnStorageInReasonChanging(value);
                ReportPropertyChanging("StorageInReason");
                // StorageInReason is optional like Remark. Its Changing hook still runs before the
                // tracker is notified, so a throwing hook leaves the old text in place.
                _StorageInReason = StructuralObject.SetValidValue(value, true, "StorageInReason");
                ReportPropertyChanged("StorageInReason");
                OnStorageInReasonChanged();
            }
        }
        private global::System.String _StorageInReason;
        partial void OnStorageInReasonChanging(global::System.String value);
        partial void OnStorageInReasonChanged();

        #endregion

    }
}
