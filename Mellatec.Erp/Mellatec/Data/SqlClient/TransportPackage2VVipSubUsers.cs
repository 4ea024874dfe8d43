/*
 * Defines an entity that links a transport package (PackageId) to a user (VVipUserId) and a
 * customer (VVipCustomerId), with a DefalutOutDay value and created/modified audit fields. It is
 * mapped to the PelbeRex_DevelopeModel conceptual model and keyed by UniqueId. Callers build
 * instances through the static factory, which fills every non-nullable column and leaves the two
 * dates null. Each property setter follows the same sequence. It calls a partial "Changing" hook,
 * notifies the EntityObject change tracker, validates and stores the value, notifies the tracker
 * again, and then calls a partial "Changed" hook. Only the key setter skips this sequence when the
 * value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransportPackage2VVipSubUsers")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TransportPackage2VVipSubUsers : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TransportPackage2VVipSubUsers object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="defalutOutDay">Initial value of the DefalutOutDay property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="packageId">Initial value of the PackageId property.</param>
        /// <param name="vVipCustomerId">Initial value of the VVipCustomerId property.</param>
        /// <param name="vVipUserId">Initial value of the VVipUserId property.</param>
        public static TransportPackage2VVipSubUsers CreateTransportPackage2VVipSubUsers(global::System.Guid uniqueId, global::System.String createdByName, global::System.Int32 defalutOutDay, global::System.String modifiedByName, global::System.Guid packageId, global::System.Int64 vVipCustomerId, global::System.Int32 vVipUserId)
        {
            // The object starts detached with default field values. CreatedOn and ModifiedOn stay
            // null because the factory never assigns them.
            TransportPackage2VVipSubUsers transportPackage2VVipSubUsers = new TransportPackage2VVipSubUsers();
            // Assignments go through the public setters, not the backing fields, so each value
            // passes SetValidValue. For example, a null createdByName makes the CreatedByName
            // setter throw, and the factory returns nothing.
            transportPackage2VVipSubUsers.UniqueId = uniqueId;
            transportPackage2VVipSubUsers.CreatedByName = createdByName;
            transportPackage2VVipSubUsers.DefalutOutDay = defalutOutDay;
            transportPackage2VVipSubUsers.ModifiedByName = modifiedByName;
            transportPackage2VVipSubUsers.PackageId = packageId;
            transportPackage2VVipSubUsers.VVipCustomerId = vVipCustomerId;
            transportPackage2VVipSubUsers.VVipUserId = vVipUserId;
            return transportPackage2VVipSubUsers;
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
                // Only the key property compares before writing. Assigning the same Guid raises no
                // hooks and no tracker notifications. The other setters report a change even when
                // the new value equals the old one.
                if (_UniqueId != value)
                {
                    // The Changing hook runs before the tracker is told. A partial implementation
                    // can therefore inspect or reject the incoming value while the old one is
                    // still stored.
                    OnUniqueIdChanging(value);
                    // ReportPropertyChanging must precede the field write so the tracker sees the
                    // value as it was before the change. It must also be paired with the
                    // ReportPropertyChanged call after the write.
                    ReportPropertyChanging("UniqueId");
                    // For a Guid, SetValidValue returns the value as given. A value type cannot be
                    // null, so there is nothing to reject.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// This field is the sole storage for the entity key. Reads return it directly with no
        /// tracking.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// If no other part of this partial class implements this hook, the call and the evaluation
        /// of its arguments are dropped. The setter then behaves as if the hook line were absent.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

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
                // The false argument marks the string as non-nullable. SetValidValue throws on
                // null here, before the field changes but after ReportPropertyChanging has already
                // run.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                // Null means no creation time has been recorded. Neither the factory nor this
                // class sets one.
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // Null is accepted and stored, because this column is declared nullable.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DefalutOutDay
        {
            get
            {
                return _DefalutOutDay;
            }
            set
            {
                OnDefalutOutDayChanging(value);
                ReportPropertyChanging("DefalutOutDay");
                // Any Int32 is accepted, including zero and negative numbers. No range check
                // happens here, so limits on DefalutOutDay must live in a Changing hook or in the
                // calling code.
                _DefalutOutDay = StructuralObject.SetValidValue(value, "DefalutOutDay");
                ReportPropertyChanged("DefalutOutDay");
                OnDefalutOutDayChanged();
            }
        }
        private global::System.Int32 _DefalutOutDay;
        partial void OnDefalutOutDayChanging(global::System.Int32 value);
        partial void OnDefalutOutDayChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // As with CreatedByName, null is rejected. The factory must therefore receive a
                // non-null modifiedByName even for a row that has never been modified.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // Assigning ModifiedOn does not touch ModifiedByName. Callers updating the audit
                // fields must set both themselves.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();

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
                // PackageId is not part of the key, so it can be reassigned on a tracked entity.
                // Each assignment reports a change even if the Guid is the same.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 VVipCustomerId
        {
            get
            {
                return _VVipCustomerId;
            }
            set
            {
                OnVVipCustomerIdChanging(value);
                ReportPropertyChanging("VVipCustomerId");
                // VVipCustomerId is an Int64 while VVipUserId is an Int32. Values from one cannot
                // always be stored in the other without a range check.
                _VVipCustomerId = StructuralObject.SetValidValue(value, "VVipCustomerId");
                ReportPropertyChanged("VVipCustomerId");
                OnVVipCustomerIdChanged();
            }
        }
        private global::System.Int64 _VVipCustomerId;
        partial void OnVVipCustomerIdChanging(global::System.Int64 value);
        partial void OnVVipCustomerIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 VVipUserId
        {
            get
            {
                return _VVipUserId;
            }
            set
            {
                OnVVipUserIdChanging(value);
                ReportPropertyChanging("VVipUserId");
                // The stored value is whatever the caller passes. This class does not check that
                // the user belongs to the customer in VVipCustomerId.
                _VVipUserId = StructuralObject.SetValidValue(value, "VVipUserId");
                ReportPropertyChanged("VVipUserId");
                OnVVipUserIdChanged();
            }
        }
        /// <summary>
        /// Default is 0 until a setter or the factory assigns a value. A zero may therefore mean
        /// the property was never set.
        /// </summary>
        private global::System.Int32 _VVipUserId;
        partial void OnVVipUserIdChanging(global::System.Int32 value);
        partial void OnVVipUserIdChanged();

        #endregion

    }
}
