/*
 * Defines the EndParcel entity for the Entity Framework ObjectContext model, a tracked record with
 * an integer key, optional big-bag measurements and identifiers, creator and modifier audit
 * fields, parcel status, type and quantity, and warehouse and web site references. A static
 * factory builds a detached instance with the required values set. Every property setter runs the
 * same sequence: a partial "changing" hook, ReportPropertyChanging, SetValidValue on the backing
 * field, ReportPropertyChanged, then a partial "changed" hook. That sequence lets the
 * ObjectContext change tracker and PropertyChanging/PropertyChanged listeners see each edit. Only
 * the key setter skips the sequence when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="EndParcel")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EndParcel : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new EndParcel object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="parcelStatus">Initial value of the ParcelStatus property.</param>
        /// <param name="parcelType">Initial value of the ParcelType property.</param>
        /// <param name="webSiteId">Initial value of the webSiteId property.</param>
        public static EndParcel CreateEndParcel(global::System.Int32 id, global::System.String createdByName, global::System.DateTime createdOn, global::System.String modifiedByName, global::System.Int32 parcelStatus, global::System.Byte parcelType, global::System.Int32 webSiteId)
        {
            // Builds an instance through the public setters rather than the backing fields, so
            // each assignment runs its hooks and change notifications. A null createdByName throws
            // inside that setter before any later value is assigned.
            EndParcel endParcel = new EndParcel();
            // The new object's _Id starts at 0, so CreateEndParcel(0, ...) fails the inequality
            // guard in the Id setter and raises no notifications for the key. Any other id goes
            // through the full setter.
            endParcel.Id = id;
            // CreatedByName is declared non-nullable, so its setter calls SetValidValue with false
            // and rejects null. For example, CreateEndParcel(7, null, ...) leaves Id at 7 and
            // throws here, so CreatedOn and the other values stay at their defaults.
            endParcel.CreatedByName = createdByName;
            endParcel.CreatedOn = createdOn;
            // ModifiedByName is a factory parameter even though its setter passes true to
            // SetValidValue, so null is accepted here and the value stays null.
            endParcel.ModifiedByName = modifiedByName;
            endParcel.ParcelStatus = parcelStatus;
            endParcel.ParcelType = parcelType;
            // parcelType is a byte and can only be 0 to 255. No factory argument is checked
            // against any list of allowed status or type values.
            endParcel.webSiteId = webSiteId;
            // The instance is returned detached. Nothing here adds it to an ObjectContext, so the
            // caller must attach or add it before its changes are tracked or saved.
            return endParcel;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            // Returns the cached key value. Reading it never touches the change tracker.
            get
            {
                return _Id;
            }
            set
            {
                // The inequality guard makes assigning the current key a no-op. Because Id is
                // marked as the entity key, reporting a change to it on an entity that the context
                // already tracks as unchanged or modified is rejected by Entity Framework, so the
                // guard keeps redundant assignments harmless.
                if (_Id != value)
                {
                    // The hooks bracket the tracker calls. The changing hook sees the incoming
                    // value while _Id still holds the old one, and the changed hook runs after the
                    // field and the tracker are both updated.
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    // For an Int32, SetValidValue hands the value back for storage. Reporting the
                    // change before and after this assignment lets the tracker record the original
                    // and current values.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until the factory or a caller assigns a key.
        /// </summary>
        private global::System.Int32 _Id;
        /// <summary>
        /// These are partial methods. With no body supplied anywhere in the partial class, C#
        /// treats calls to them as no-ops, so the setter behaves exactly as written.
        /// </summary>
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BigBagDimensionUnit
        {
            get
            {
                return _BigBagDimensionUnit;
            }
            set
            {
                // Unlike Id, this setter and all the following ones have no equality check.
                // Assigning the current value still raises both notifications.
                OnBigBagDimensionUnitChanging(value);
                ReportPropertyChanging("BigBagDimensionUnit");
                // Passing true allows null. Any string length or content is stored as given, and
                // nothing links this unit to the BigBag height, length or width values.
                _BigBagDimensionUnit = StructuralObject.SetValidValue(value, true, "BigBagDimensionUnit");
                ReportPropertyChanged("BigBagDimensionUnit");
                OnBigBagDimensionUnitChanged();
            }
        }
        private global::System.String _BigBagDimensionUnit;
        partial void OnBigBagDimensionUnitChanging(global::System.String value);
        partial void OnBigBagDimensionUnitChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BigBagHeight
        {
            get
            {
                return _BigBagHeight;
            }
            set
            {
                OnBigBagHeightChanging(value);
                ReportPropertyChanging("BigBagHeight");
                // No range check is made, so zero, negative values and null are all stored. The
                // decimal carries no unit of its own.
                _BigBagHeight = StructuralObject.SetValidValue(value, "BigBagHeight");
                ReportPropertyChanged("BigBagHeight");
                OnBigBagHeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _BigBagHeight;
        partial void OnBigBagHeightChanging(Nullable<global::System.Decimal> value);
        partial void OnBigBagHeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BigBagID
        {
            get
            {
                return _BigBagID;
            }
            set
            {
                OnBigBagIDChanging(value);
                ReportPropertyChanging("BigBagID");
                // BigBagID is an optional free-form string with no format or uniqueness check at
                // this level.
                _BigBagID = StructuralObject.SetValidValue(value, true, "BigBagID");
                ReportPropertyChanged("BigBagID");
                OnBigBagIDChanged();
            }
        }
        private global::System.String _BigBagID;
        partial void OnBigBagIDChanging(global::System.String value);
        partial void OnBigBagIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BigBagLength
        {
            get
            {
                return _BigBagLength;
            }
            set
            {
                OnBigBagLengthChanging(value);
                ReportPropertyChanging("BigBagLength");
                // Length follows the same rules as height and width: nullable, unchecked, and
                // unit-less apart from BigBagDimensionUnit.
                _BigBagLength = StructuralObject.SetValidValue(value, "BigBagLength");
                ReportPropertyChanged("BigBagLength");
                OnBigBagLengthChanged();
            }
        }
        private Nullable<global::System.Decimal> _BigBagLength;
        partial void OnBigBagLengthChanging(Nullable<global::System.Decimal> value);
        partial void OnBigBagLengthChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BigBagWeight
        {
            get
            {
                return _BigBagWeight;
            }
            set
            {
                OnBigBagWeightChanging(value);
                ReportPropertyChanging("BigBagWeight");
                // The weight is stored independently of BigBagWeightUnit. Changing one does not
                // update or validate the other.
                _BigBagWeight = StructuralObject.SetValidValue(value, "BigBagWeight");
                ReportPropertyChanged("BigBagWeight");
                OnBigBagWeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _BigBagWeight;
        partial void OnBigBagWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnBigBagWeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BigBagWeightUnit
        {
            get
            {
                return _BigBagWeightUnit;
            }
            set
            {
                OnBigBagWeightUnitChanging(value);
                ReportPropertyChanging("BigBagWeightUnit");
                _BigBagWeightUnit = StructuralObject.SetValidValue(value, true, "BigBagWeightUnit");
                ReportPropertyChanged("BigBagWeightUnit");
                OnBigBagWeightUnitChanged();
            }
        }
        private global::System.String _BigBagWeightUnit;
        partial void OnBigBagWeightUnitChanging(global::System.String value);
        partial void OnBigBagWeightUnitChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BigBagWidth
        {
            get
            {
                return _BigBagWidth;
            }
            set
            {
                OnBigBagWidthChanging(value);
                ReportPropertyChanging("BigBagWidth");
                // Width closes the set of three dimension properties. Each can be null on its own,
                // so a partial set such as height only is possible.
                _BigBagWidth = StructuralObject.SetValidValue(value, "BigBagWidth");
                ReportPropertyChanged("BigBagWidth");
                OnBigBagWidthChanged();
            }
        }
        private Nullable<global::System.Decimal> _BigBagWidth;
        partial void OnBigBagWidthChanging(Nullable<global::System.Decimal> value);
        partial void OnBigBagWidthChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // CreatedById is an optional Int64, while CreatedByName is required. A record can
                // therefore carry a creator name with no creator id.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CreatedById;
        partial void OnCreatedByIdChanging(Nullable<global::System.Int64> value);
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
                // Passing false makes SetValidValue throw on null. That happens after
                // ReportPropertyChanging but before the field is written, so _CreatedByName keeps
                // its old value and ReportPropertyChanged and OnCreatedByNameChanged are never
                // called.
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
                // A required DateTime, so it cannot be null. Its default is DateTime.MinValue if
                // it is never assigned. The value's Kind is not normalized here.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                // The modifier id is optional and, like CreatedById, is independent of the
                // matching name property.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ModifiedById;
        partial void OnModifiedByIdChanging(Nullable<global::System.Int64> value);
        partial void OnModifiedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Passing true allows null, which matches the metadata but not the factory, where
                // ModifiedByName is set alongside the required fields.
                _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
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
                // Nothing in this class sets ModifiedOn or ModifiedById automatically when other
                // properties change. They change only when assigned.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ParcelQuantity
        {
            get
            {
                return _ParcelQuantity;
            }
            set
            {
                OnParcelQuantityChanging(value);
                ReportPropertyChanging("ParcelQuantity");
                // A nullable Int64 quantity. Zero and negative values are accepted, and null is
                // distinct from 0.
                _ParcelQuantity = StructuralObject.SetValidValue(value, "ParcelQuantity");
                ReportPropertyChanged("ParcelQuantity");
                OnParcelQuantityChanged();
            }
        }
        private Nullable<global::System.Int64> _ParcelQuantity;
        partial void OnParcelQuantityChanging(Nullable<global::System.Int64> value);
        partial void OnParcelQuantityChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ParcelStatus
        {
            get
            {
                return _ParcelStatus;
            }
            set
            {
                OnParcelStatusChanging(value);
                ReportPropertyChanging("ParcelStatus");
                // Any Int32 is accepted as the status. This class defines no set of valid values
                // and no allowed transitions.
                _ParcelStatus = StructuralObject.SetValidValue(value, "ParcelStatus");
                ReportPropertyChanged("ParcelStatus");
                OnParcelStatusChanged();
            }
        }
        private global::System.Int32 _ParcelStatus;
        partial void OnParcelStatusChanging(global::System.Int32 value);
        partial void OnParcelStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ParcelType
        {
            get
            {
                return _ParcelType;
            }
            set
            {
                OnParcelTypeChanging(value);
                ReportPropertyChanging("ParcelType");
                // A byte, so only 0 to 255 can be stored. Any check against defined parcel types
                // would have to happen before assignment.
                _ParcelType = StructuralObject.SetValidValue(value, "ParcelType");
                ReportPropertyChanged("ParcelType");
                OnParcelTypeChanged();
            }
        }
        private global::System.Byte _ParcelType;
        partial void OnParcelTypeChanging(global::System.Byte value);
        partial void OnParcelTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                // An optional warehouse reference held only as an id. No navigation property or
                // existence check is made here.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int32> _WarehouseId;
        partial void OnWarehouseIdChanging(Nullable<global::System.Int32> value);
        partial void OnWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 webSiteId
        {
            get
            {
                return _webSiteId;
            }
            set
            {
                OnwebSiteIdChanging(value);
                ReportPropertyChanging("webSiteId");
                // The name starts with a lowercase letter, and the hooks are named
                // OnwebSiteIdChanging/OnwebSiteIdChanged to match. The same spelling is used in
                // the tracker notifications. The property is required and defaults to 0.
                _webSiteId = StructuralObject.SetValidValue(value, "webSiteId");
                ReportPropertyChanged("webSiteId");
                OnwebSiteIdChanged();
            }
        }
        private global::System.Int32 _webSiteId;
        partial void OnwebSiteIdChanging(global::System.Int32 value);
        partial void OnwebSiteIdChanged();

        #endregion

    }
}
