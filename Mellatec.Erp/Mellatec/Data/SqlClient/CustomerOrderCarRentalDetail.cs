/*
 * Defines a car-rental detail record as an Entity Framework entity, mapped by the EdmEntityType
 * attribute to the CustomerOrderCarRentalDetail type of the named conceptual model. The static
 * factory builds a new instance by going through the public property setters. Every setter follows
 * the same order: a partial Changing hook, ReportPropertyChanging, the SetValidValue assignment,
 * ReportPropertyChanged, then a partial Changed hook. The setters share only the backing fields.
 * The DataContract attribute with IsReference=true makes DataContractSerializer keep object
 * identity, so one instance reached twice in a graph is written once.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerOrderCarRentalDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerOrderCarRentalDetail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerOrderCarRentalDetail object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="goodsCount">Initial value of the GoodsCount property.</param>
        /// <param name="goodsTotalWeight">Initial value of the GoodsTotalWeight property.</param>
        /// <param name="isIncludeFuel">Initial value of the IsIncludeFuel property.</param>
        /// <param name="orderId">Initial value of the OrderId property.</param>
        /// <param name="vehicleModelId">Initial value of the VehicleModelId property.</param>
        public static CustomerOrderCarRentalDetail CreateCustomerOrderCarRentalDetail(global::System.Guid uniqueId, global::System.DateTime createdOn, global::System.Int32 goodsCount, global::System.Decimal goodsTotalWeight, global::System.Boolean isIncludeFuel, global::System.Int64 orderId, global::System.Guid vehicleModelId)
        {
            // Assigns through the setters, not the fields, so each value passes the same hooks and
            // notifications as any later change. RentalAreaType and RentalType are not parameters,
            // so they keep the byte default 0 until a caller sets them.
            CustomerOrderCarRentalDetail customerOrderCarRentalDetail = new CustomerOrderCarRentalDetail();
            // UniqueId goes through the guarded key setter, so its hooks run only if the argument
            // differs from the field's current value on the new object.
            customerOrderCarRentalDetail.UniqueId = uniqueId;
            customerOrderCarRentalDetail.CreatedOn = createdOn;
            customerOrderCarRentalDetail.GoodsCount = goodsCount;
            customerOrderCarRentalDetail.GoodsTotalWeight = goodsTotalWeight;
            customerOrderCarRentalDetail.IsIncludeFuel = isIncludeFuel;
            customerOrderCarRentalDetail.OrderId = orderId;
            customerOrderCarRentalDetail.VehicleModelId = vehicleModelId;
            // The method only constructs the object; nothing here attaches it to a context or adds
            // it to a set.
            return customerOrderCarRentalDetail;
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
                // Only the key setter has this equality check: assigning the key its current value
                // skips all four notification calls, while the non-key setters below report a
                // change even when the value is the same.
                if (_UniqueId != value)
                {
                    // The Changing hook receives the incoming value while _UniqueId still holds
                    // the old one, so an implementation can compare both or throw to cancel before
                    // anything is reported.
                    OnUniqueIdChanging(value);
                    // Called before the field is written, so the change tracker can read the value
                    // still in the field as the original; reversing the order would record the new
                    // value as the original.
                    ReportPropertyChanging("UniqueId");
                    // For a Guid, SetValidValue returns the value unchanged; the call keeps every
                    // setter uniform.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    // After the write, this marks the property as modified for the tracker and
                    // raises PropertyChanged for bound listeners.
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Partial methods with no implementation in another part of the class are removed by the
        /// compiler, together with their calls, so these hooks cost nothing unless implemented.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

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
                // No equality guard here: setting CreatedOn to the value it already has still runs
                // both hooks and reports a change.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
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
        public global::System.Int32 GoodsCount
        {
            get
            {
                return _GoodsCount;
            }
            set
            {
                OnGoodsCountChanging(value);
                ReportPropertyChanging("GoodsCount");
                // No range check happens here, so a zero or negative count is stored as given.
                _GoodsCount = StructuralObject.SetValidValue(value, "GoodsCount");
                ReportPropertyChanged("GoodsCount");
                OnGoodsCountChanged();
            }
        }
        private global::System.Int32 _GoodsCount;
        partial void OnGoodsCountChanging(global::System.Int32 value);
        partial void OnGoodsCountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal GoodsTotalWeight
        {
            get
            {
                return _GoodsTotalWeight;
            }
            set
            {
                OnGoodsTotalWeightChanging(value);
                ReportPropertyChanging("GoodsTotalWeight");
                // The decimal is stored exactly as passed; no rounding or limit is applied in this
                // setter.
                _GoodsTotalWeight = StructuralObject.SetValidValue(value, "GoodsTotalWeight");
                ReportPropertyChanged("GoodsTotalWeight");
                OnGoodsTotalWeightChanged();
            }
        }
        private global::System.Decimal _GoodsTotalWeight;
        partial void OnGoodsTotalWeightChanging(global::System.Decimal value);
        partial void OnGoodsTotalWeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsIncludeFuel
        {
            get
            {
                return _IsIncludeFuel;
            }
            set
            {
                OnIsIncludeFuelChanging(value);
                ReportPropertyChanging("IsIncludeFuel");
                // A false value is stored and reported like any other; IsNullable=false means the
                // property has no null state.
                _IsIncludeFuel = StructuralObject.SetValidValue(value, "IsIncludeFuel");
                ReportPropertyChanged("IsIncludeFuel");
                OnIsIncludeFuelChanged();
            }
        }
        private global::System.Boolean _IsIncludeFuel;
        partial void OnIsIncludeFuelChanging(global::System.Boolean value);
        partial void OnIsIncludeFuelChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                OnOrderIdChanging(value);
                ReportPropertyChanging("OrderId");
                // OrderId is a plain Int64 here; nothing in this class checks that it refers to an
                // existing order.
                _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
                OnOrderIdChanged();
            }
        }
        private global::System.Int64 _OrderId;
        partial void OnOrderIdChanging(global::System.Int64 value);
        partial void OnOrderIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte RentalAreaType
        {
            get
            {
                return _RentalAreaType;
            }
            set
            {
                OnRentalAreaTypeChanging(value);
                ReportPropertyChanging("RentalAreaType");
                // Any byte from 0 to 255 is accepted, and the meaning of each value is not defined
                // in this class.
                _RentalAreaType = StructuralObject.SetValidValue(value, "RentalAreaType");
                ReportPropertyChanged("RentalAreaType");
                OnRentalAreaTypeChanged();
            }
        }
        private global::System.Byte _RentalAreaType;
        partial void OnRentalAreaTypeChanging(global::System.Byte value);
        partial void OnRentalAreaTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte RentalType
        {
            get
            {
                return _RentalType;
            }
            set
            {
                OnRentalTypeChanging(value);
                ReportPropertyChanging("RentalType");
                // Like RentalAreaType, RentalType is not set by the factory and starts at 0.
                _RentalType = StructuralObject.SetValidValue(value, "RentalType");
                ReportPropertyChanged("RentalType");
                OnRentalTypeChanged();
            }
        }
        private global::System.Byte _RentalType;
        partial void OnRentalTypeChanging(global::System.Byte value);
        partial void OnRentalTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid VehicleModelId
        {
            get
            {
                return _VehicleModelId;
            }
            set
            {
                OnVehicleModelIdChanging(value);
                ReportPropertyChanging("VehicleModelId");
                // The value is stored without a lookup; it is not checked against any vehicle
                // model record.
                _VehicleModelId = StructuralObject.SetValidValue(value, "VehicleModelId");
                ReportPropertyChanged("VehicleModelId");
                OnVehicleModelIdChanged();
            }
        }
        private global::System.Guid _VehicleModelId;
        partial void OnVehicleModelIdChanging(global::System.Guid value);
        partial void OnVehicleModelIdChanged();

        #endregion

    }
}
