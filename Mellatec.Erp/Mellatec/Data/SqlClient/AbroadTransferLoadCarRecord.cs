/*
 * Defines an Entity Framework entity whose columns are exposed as change-tracked properties, plus
 * a static factory that fills every column the model marks as required. Each setter runs in a
 * fixed order: an optional partial hook, a ReportPropertyChanging notice to the EntityObject base,
 * the store through StructuralObject.SetValidValue, a ReportPropertyChanged notice, then a second
 * hook. Only the key setter, UniqueId, skips all of this when the new value equals the current
 * one; every other setter reports a change on each assignment. String setters pass a nullability
 * flag to SetValidValue, so CreatedByName rejects null while the other strings accept it.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AbroadTransferLoadCarRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AbroadTransferLoadCarRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new AbroadTransferLoadCarRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="carTypeId">Initial value of the CarTypeId property.</param>
        /// <param name="carUniqueId">Initial value of the CarUniqueId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="deliveryById">Initial value of the DeliveryById property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="routeId">Initial value of the RouteId property.</param>
        /// <param name="statuId">Initial value of the StatuId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static AbroadTransferLoadCarRecord CreateAbroadTransferLoadCarRecord(global::System.Guid uniqueId, global::System.Int32 carTypeId, global::System.Guid carUniqueId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 deliveryById, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Guid routeId, global::System.Int32 statuId, global::System.Int32 warehouseId)
        {
            // Builds a new instance that is not attached to any context and assigns every column
            // the model marks as non-nullable, plus ModifiedByName. The nullable columns
            // (CarNumber, the carrier, delivery and freight fields, SerialNo, TargetWarehouseId)
            // keep their defaults, which is null for strings and nullable values. Each assignment
            // goes through the public setter, so every line runs the partial hooks and change
            // notifications exactly as a later assignment would.
            AbroadTransferLoadCarRecord abroadTransferLoadCarRecord = new AbroadTransferLoadCarRecord();
            // The key is set while the object is still unattached, where changing it is allowed;
            // once a context tracks the entity, reporting a change to a key property throws, so
            // the key belongs here.
            abroadTransferLoadCarRecord.UniqueId = uniqueId;
            abroadTransferLoadCarRecord.CarTypeId = carTypeId;
            abroadTransferLoadCarRecord.CarUniqueId = carUniqueId;
            abroadTransferLoadCarRecord.CreatedById = createdById;
            // This setter passes false as its nullability flag, so a null createdByName throws
            // here and the factory returns nothing.
            abroadTransferLoadCarRecord.CreatedByName = createdByName;
            abroadTransferLoadCarRecord.CreatedOn = createdOn;
            abroadTransferLoadCarRecord.DeliveryById = deliveryById;
            abroadTransferLoadCarRecord.ModifiedById = modifiedById;
            // ModifiedByName is nullable in the model, so a null argument is stored without error,
            // unlike createdByName.
            abroadTransferLoadCarRecord.ModifiedByName = modifiedByName;
            abroadTransferLoadCarRecord.ModifiedOn = modifiedOn;
            abroadTransferLoadCarRecord.RouteId = routeId;
            abroadTransferLoadCarRecord.StatuId = statuId;
            abroadTransferLoadCarRecord.WarehouseId = warehouseId;
            // The returned object is not yet part of any context; it is only saved once the caller
            // adds or attaches it.
            return abroadTransferLoadCarRecord;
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
                // The equality guard means assigning the current key again does nothing: no hooks
                // and no notifications. Without it, re-assigning an unchanged key on an entity
                // already tracked by a context would reach ReportPropertyChanging, which refuses
                // changes to key properties of tracked entities and throws.
                if (_UniqueId != value)
                {
                    // The hook runs before anything is reported or stored, so an implementation
                    // sees the incoming value while _UniqueId still holds the old one.
                    OnUniqueIdChanging(value);
                    // Must come before the field is overwritten, so the change tracker can capture
                    // the original value; swapping it with the next line would record the new
                    // value as the original.
                    ReportPropertyChanging("UniqueId");
                    // For a Guid the SetValidValue overload has nothing to reject and returns the
                    // value as given.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    // Reported after the store, so listeners that read the property see the new
                    // value.
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key, written only by the setter above.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Optional extension point run before the change; when no other part of this partial class
        /// implements it, the call and the evaluation of its argument are removed.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        /// <summary>
        /// Optional extension point run after the change has been stored and reported.
        /// </summary>
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CarNumber
        {
            get
            {
                return _CarNumber;
            }
            set
            {
                // No equality check: assigning the same string twice, say "AB" then "AB", still
                // runs both hooks and both notifications each time, so the tracker is told of a
                // change even when the text is the same.
                OnCarNumberChanging(value);
                ReportPropertyChanging("CarNumber");
                // The true argument allows null to be stored; the text is kept exactly as given,
                // with no trimming or length check in this setter.
                _CarNumber = StructuralObject.SetValidValue(value, true, "CarNumber");
                ReportPropertyChanged("CarNumber");
                OnCarNumberChanged();
            }
        }
        private global::System.String _CarNumber;
        partial void OnCarNumberChanging(global::System.String value);
        partial void OnCarNumberChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CarTypeId
        {
            get
            {
                return _CarTypeId;
            }
            set
            {
                OnCarTypeIdChanging(value);
                ReportPropertyChanging("CarTypeId");
                // Required Int32 column; SetValidValue returns the number unchanged, so any value,
                // negatives and zero included, is accepted here.
                _CarTypeId = StructuralObject.SetValidValue(value, "CarTypeId");
                ReportPropertyChanged("CarTypeId");
                OnCarTypeIdChanged();
            }
        }
        private global::System.Int32 _CarTypeId;
        partial void OnCarTypeIdChanging(global::System.Int32 value);
        partial void OnCarTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid CarUniqueId
        {
            get
            {
                return _CarUniqueId;
            }
            set
            {
                OnCarUniqueIdChanging(value);
                ReportPropertyChanging("CarUniqueId");
                // Not part of the key, so unlike UniqueId it has no equality guard and may be
                // changed on an entity that a context already tracks.
                _CarUniqueId = StructuralObject.SetValidValue(value, "CarUniqueId");
                ReportPropertyChanged("CarUniqueId");
                OnCarUniqueIdChanged();
            }
        }
        private global::System.Guid _CarUniqueId;
        partial void OnCarUniqueIdChanging(global::System.Guid value);
        partial void OnCarUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CarrierContact
        {
            get
            {
                return _CarrierContact;
            }
            set
            {
                OnCarrierContactChanging(value);
                ReportPropertyChanging("CarrierContact");
                // Nullable string; null is stored as given and no format check is made.
                _CarrierContact = StructuralObject.SetValidValue(value, true, "CarrierContact");
                ReportPropertyChanged("CarrierContact");
                OnCarrierContactChanged();
            }
        }
        private global::System.String _CarrierContact;
        partial void OnCarrierContactChanging(global::System.String value);
        partial void OnCarrierContactChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CarrierMobile
        {
            get
            {
                return _CarrierMobile;
            }
            set
            {
                OnCarrierMobileChanging(value);
                ReportPropertyChanging("CarrierMobile");
                // Kept as free text with nullability allowed; nothing here checks that it holds
                // digits or any phone format.
                _CarrierMobile = StructuralObject.SetValidValue(value, true, "CarrierMobile");
                ReportPropertyChanged("CarrierMobile");
                OnCarrierMobileChanged();
            }
        }
        private global::System.String _CarrierMobile;
        partial void OnCarrierMobileChanging(global::System.String value);
        partial void OnCarrierMobileChanged();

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
                // Required Int64 column; every long value passes SetValidValue unchanged.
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
                // False as the nullability flag makes SetValidValue throw on null. By then
                // OnCreatedByNameChanging and ReportPropertyChanging have already run, but the
                // field keeps its previous value and ReportPropertyChanged and
                // OnCreatedByNameChanged are never reached.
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
                // Required DateTime; the value is stored as passed, with no conversion, and
                // nothing in this class sets it automatically.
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
        public global::System.Int64 DeliveryById
        {
            get
            {
                return _DeliveryById;
            }
            set
            {
                OnDeliveryByIdChanging(value);
                ReportPropertyChanging("DeliveryById");
                // Required Int64 even though DeliveryByName and DeliveryOn are nullable, which is
                // why the factory demands deliveryById while leaving the other two unset.
                _DeliveryById = StructuralObject.SetValidValue(value, "DeliveryById");
                ReportPropertyChanged("DeliveryById");
                OnDeliveryByIdChanged();
            }
        }
        private global::System.Int64 _DeliveryById;
        partial void OnDeliveryByIdChanging(global::System.Int64 value);
        partial void OnDeliveryByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DeliveryByName
        {
            get
            {
                return _DeliveryByName;
            }
            set
            {
                OnDeliveryByNameChanging(value);
                ReportPropertyChanging("DeliveryByName");
                // Nullable string; the factory does not set it, so it stays null until assigned.
                _DeliveryByName = StructuralObject.SetValidValue(value, true, "DeliveryByName");
                ReportPropertyChanged("DeliveryByName");
                OnDeliveryByNameChanged();
            }
        }
        private global::System.String _DeliveryByName;
        partial void OnDeliveryByNameChanging(global::System.String value);
        partial void OnDeliveryByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DeliveryOn
        {
            get
            {
                return _DeliveryOn;
            }
            set
            {
                OnDeliveryOnChanging(value);
                ReportPropertyChanging("DeliveryOn");
                // Nullable DateTime overload: null passes through and is stored, while a set value
                // is kept as given.
                _DeliveryOn = StructuralObject.SetValidValue(value, "DeliveryOn");
                ReportPropertyChanged("DeliveryOn");
                OnDeliveryOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _DeliveryOn;
        partial void OnDeliveryOnChanging(Nullable<global::System.DateTime> value);
        partial void OnDeliveryOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                // Required Int64 column; the factory requires it together with ModifiedOn.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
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
                // True as the nullability flag, so unlike CreatedByName this column accepts null.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // No setter in this class touches ModifiedOn when another property changes; it
                // only moves when assigned directly.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PayFreightByName
        {
            get
            {
                return _PayFreightByName;
            }
            set
            {
                OnPayFreightByNameChanging(value);
                ReportPropertyChanging("PayFreightByName");
                // Nullable string, left null by the factory and stored as given when set.
                _PayFreightByName = StructuralObject.SetValidValue(value, true, "PayFreightByName");
                ReportPropertyChanged("PayFreightByName");
                OnPayFreightByNameChanged();
            }
        }
        private global::System.String _PayFreightByName;
        partial void OnPayFreightByNameChanging(global::System.String value);
        partial void OnPayFreightByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PayFreightOn
        {
            get
            {
                return _PayFreightOn;
            }
            set
            {
                OnPayFreightOnChanging(value);
                ReportPropertyChanging("PayFreightOn");
                // Nullable DateTime; assigning null stores null, and the factory never sets it.
                _PayFreightOn = StructuralObject.SetValidValue(value, "PayFreightOn");
                ReportPropertyChanged("PayFreightOn");
                OnPayFreightOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _PayFreightOn;
        partial void OnPayFreightOnChanging(Nullable<global::System.DateTime> value);
        partial void OnPayFreightOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RouteId
        {
            get
            {
                return _RouteId;
            }
            set
            {
                OnRouteIdChanging(value);
                ReportPropertyChanging("RouteId");
                // Required Guid column holding only the value; the class declares no navigation
                // property, so nothing here checks that the Guid matches an existing row.
                _RouteId = StructuralObject.SetValidValue(value, "RouteId");
                ReportPropertyChanged("RouteId");
                OnRouteIdChanged();
            }
        }
        private global::System.Guid _RouteId;
        partial void OnRouteIdChanging(global::System.Guid value);
        partial void OnRouteIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                OnSerialNoChanging(value);
                ReportPropertyChanging("SerialNo");
                // Nullable string with no generation or uniqueness check in this setter; the
                // factory leaves it null.
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
                OnSerialNoChanged();
            }
        }
        private global::System.String _SerialNo;
        partial void OnSerialNoChanging(global::System.String value);
        partial void OnSerialNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                OnStatuIdChanging(value);
                ReportPropertyChanging("StatuId");
                // Required Int32; SetValidValue accepts any number, so no range of allowed status
                // values is enforced here.
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
                OnStatuIdChanged();
            }
        }
        private global::System.Int32 _StatuId;
        partial void OnStatuIdChanging(global::System.Int32 value);
        partial void OnStatuIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TargetWarehouseId
        {
            get
            {
                return _TargetWarehouseId;
            }
            set
            {
                OnTargetWarehouseIdChanging(value);
                ReportPropertyChanging("TargetWarehouseId");
                // Nullable Int32, whereas WarehouseId is required; assigning null stores null and
                // the factory leaves it unset.
                _TargetWarehouseId = StructuralObject.SetValidValue(value, "TargetWarehouseId");
                ReportPropertyChanged("TargetWarehouseId");
                OnTargetWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int32> _TargetWarehouseId;
        partial void OnTargetWarehouseIdChanging(Nullable<global::System.Int32> value);
        partial void OnTargetWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                // Required Int32, set by the factory; as with the other non-key setters,
                // re-assigning the same number still reports a change.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        /// <summary>
        /// Backing field for WarehouseId, written only through the setter above.
        /// </summary>
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

        #endregion

    }
}
