/*
 * Maps one row of the StockOutCollect2ReceiveRecords entity set onto an Entity Framework
 * ObjectContext entity with only scalar columns. Only UniqueId, SettlementWeight and Voulme are
 * non-nullable, so the factory takes just those three, and every other property starts as null.
 * Each setter runs a partial Changing hook, then ReportPropertyChanging, SetValidValue, the field
 * write, ReportPropertyChanged and a partial Changed hook, in that order. Only the UniqueId key
 * setter skips that sequence when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockOutCollect2ReceiveRecords")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StockOutCollect2ReceiveRecords : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new StockOutCollect2ReceiveRecords object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="settlementWeight">Initial value of the SettlementWeight property.</param>
        /// <param name="voulme">Initial value of the Voulme property.</param>
        public static StockOutCollect2ReceiveRecords CreateStockOutCollect2ReceiveRecords(global::System.Guid uniqueId, global::System.Decimal settlementWeight, global::System.Decimal voulme)
        {
            // Nullable members start as null. The three required members are then set through
            // their public setters, so they raise the normal hooks and notifications.
            StockOutCollect2ReceiveRecords stockOutCollect2ReceiveRecords = new StockOutCollect2ReceiveRecords();
            stockOutCollect2ReceiveRecords.UniqueId = uniqueId;
            // For example, settlementWeight 12.5m and voulme 0.3m give SettlementWeight 12.5 and
            // Voulme 0.3. Weight, SettlementVolume and SettlementCost all stay null until they are
            // assigned separately.
            stockOutCollect2ReceiveRecords.SettlementWeight = settlementWeight;
            stockOutCollect2ReceiveRecords.Voulme = voulme;
            // None of the three parameters is a string or a nullable type, so no null check from
            // SetValidValue applies to them.
            return stockOutCollect2ReceiveRecords;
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
                // Key guard: an unchanged value exits without hooks or notifications, whereas
                // every other setter in this class always reports.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // ReportPropertyChanging comes before the write so the change tracker can take
                    // the original key value first.
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// The key's backing field is written only through UniqueId.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// C# drops calls to a partial method that no part of the class gives a body, and the
        /// setters then do only the notifications and the write.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CTWOrderNo
        {
            get
            {
                return _CTWOrderNo;
            }
            set
            {
                // There is no equality check, so assigning the same CTWOrderNo again still calls
                // both hooks and raises both notifications.
                OnCTWOrderNoChanging(value);
                ReportPropertyChanging("CTWOrderNo");
                // true lets a null CTWOrderNo through, matching the IsNullable=true mapping.
                _CTWOrderNo = StructuralObject.SetValidValue(value, true, "CTWOrderNo");
                ReportPropertyChanged("CTWOrderNo");
                OnCTWOrderNoChanged();
            }
        }
        private global::System.String _CTWOrderNo;
        partial void OnCTWOrderNoChanging(global::System.String value);
        partial void OnCTWOrderNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> CollectUniqueId
        {
            get
            {
                return _CollectUniqueId;
            }
            set
            {
                OnCollectUniqueIdChanging(value);
                ReportPropertyChanging("CollectUniqueId");
                // CollectUniqueId is a Nullable<Guid> here, whereas
                // StockOutCollect2AbroadCardRecords declares a required Guid under the same name.
                // Code that copies between the two must handle null in one direction.
                _CollectUniqueId = StructuralObject.SetValidValue(value, "CollectUniqueId");
                ReportPropertyChanged("CollectUniqueId");
                OnCollectUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _CollectUniqueId;
        partial void OnCollectUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void OnCollectUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> PayFreightById
        {
            get
            {
                return _PayFreightById;
            }
            set
            {
                OnPayFreightByIdChanging(value);
                ReportPropertyChanging("PayFreightById");
                // PayFreightById, PayFreightByName and PayFreightOn are independent nullable
                // columns. No setter keeps them in step, so any subset of them can be null.
                _PayFreightById = StructuralObject.SetValidValue(value, "PayFreightById");
                ReportPropertyChanged("PayFreightById");
                OnPayFreightByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _PayFreightById;
        partial void OnPayFreightByIdChanging(Nullable<global::System.Int64> value);
        partial void OnPayFreightByIdChanged();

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
                // The DateTime is stored as given, and its Kind is not converted.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RecordId
        {
            get
            {
                return _RecordId;
            }
            set
            {
                OnRecordIdChanging(value);
                ReportPropertyChanging("RecordId");
                // RecordId is nullable here, unlike the required RecordId on
                // StockOutCollect2AbroadCardRecords.
                _RecordId = StructuralObject.SetValidValue(value, "RecordId");
                ReportPropertyChanged("RecordId");
                OnRecordIdChanged();
            }
        }
        private Nullable<global::System.Guid> _RecordId;
        partial void OnRecordIdChanging(Nullable<global::System.Guid> value);
        partial void OnRecordIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SettlementCost
        {
            get
            {
                return _SettlementCost;
            }
            set
            {
                OnSettlementCostChanging(value);
                ReportPropertyChanging("SettlementCost");
                // The decimal is stored as given, and no precision, scale or sign check happens in
                // this setter.
                _SettlementCost = StructuralObject.SetValidValue(value, "SettlementCost");
                ReportPropertyChanged("SettlementCost");
                OnSettlementCostChanged();
            }
        }
        private Nullable<global::System.Decimal> _SettlementCost;
        partial void OnSettlementCostChanging(Nullable<global::System.Decimal> value);
        partial void OnSettlementCostChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SettlementVolume
        {
            get
            {
                return _SettlementVolume;
            }
            set
            {
                OnSettlementVolumeChanging(value);
                ReportPropertyChanging("SettlementVolume");
                // SettlementVolume is optional, while Voulme is required. They are separate
                // columns, and neither is computed from the other in this class.
                _SettlementVolume = StructuralObject.SetValidValue(value, "SettlementVolume");
                ReportPropertyChanged("SettlementVolume");
                OnSettlementVolumeChanged();
            }
        }
        private Nullable<global::System.Decimal> _SettlementVolume;
        partial void OnSettlementVolumeChanging(Nullable<global::System.Decimal> value);
        partial void OnSettlementVolumeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SettlementWeight
        {
            get
            {
                return _SettlementWeight;
            }
            set
            {
                OnSettlementWeightChanging(value);
                ReportPropertyChanging("SettlementWeight");
                // SettlementWeight is a required decimal set by the factory, while Weight is
                // optional. Nothing here derives one from the other.
                _SettlementWeight = StructuralObject.SetValidValue(value, "SettlementWeight");
                ReportPropertyChanged("SettlementWeight");
                OnSettlementWeightChanged();
            }
        }
        private global::System.Decimal _SettlementWeight;
        partial void OnSettlementWeightChanging(global::System.Decimal value);
        partial void OnSettlementWeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SignByName
        {
            get
            {
                return _SignByName;
            }
            set
            {
                OnSignByNameChanging(value);
                ReportPropertyChanging("SignByName");
                // SignByName, SignInById and SignInOn are independent nullable columns that can
                // each be set or left null on their own.
                _SignByName = StructuralObject.SetValidValue(value, true, "SignByName");
                ReportPropertyChanged("SignByName");
                OnSignByNameChanged();
            }
        }
        private global::System.String _SignByName;
        partial void OnSignByNameChanging(global::System.String value);
        partial void OnSignByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> SignInById
        {
            get
            {
                return _SignInById;
            }
            set
            {
                OnSignInByIdChanging(value);
                ReportPropertyChanging("SignInById");
                // This is Int64 like PayFreightById and StorageId, and null is accepted.
                _SignInById = StructuralObject.SetValidValue(value, "SignInById");
                ReportPropertyChanged("SignInById");
                OnSignInByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _SignInById;
        partial void OnSignInByIdChanging(Nullable<global::System.Int64> value);
        partial void OnSignInByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SignInOn
        {
            get
            {
                return _SignInOn;
            }
            set
            {
                OnSignInOnChanging(value);
                ReportPropertyChanging("SignInOn");
                _SignInOn = StructuralObject.SetValidValue(value, "SignInOn");
                ReportPropertyChanged("SignInOn");
                OnSignInOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _SignInOn;
        partial void OnSignInOnChanging(Nullable<global::System.DateTime> value);
        partial void OnSignInOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> StorageId
        {
            get
            {
                return _StorageId;
            }
            set
            {
                OnStorageIdChanging(value);
                ReportPropertyChanging("StorageId");
                // StorageId is a nullable Int64 while TargetWarehouseId is a nullable Int32. A
                // value moving from the wider type to the narrower one needs an explicit cast.
                _StorageId = StructuralObject.SetValidValue(value, "StorageId");
                ReportPropertyChanged("StorageId");
                OnStorageIdChanged();
            }
        }
        private Nullable<global::System.Int64> _StorageId;
        partial void OnStorageIdChanging(Nullable<global::System.Int64> value);
        partial void OnStorageIdChanged();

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
                // This is a nullable Int32, so a long value must be cast explicitly before it is
                // assigned here.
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
        public global::System.Decimal Voulme
        {
            get
            {
                return _Voulme;
            }
            set
            {
                OnVoulmeChanging(value);
                ReportPropertyChanging("Voulme");
                // This required decimal is supplied through the factory. Zero and negative values
                // pass SetValidValue unchanged.
                _Voulme = StructuralObject.SetValidValue(value, "Voulme");
                ReportPropertyChanged("Voulme");
                OnVoulmeChanged();
            }
        }
        private global::System.Decimal _Voulme;
        partial void OnVoulmeChanging(global::System.Decimal value);
        partial void OnVoulmeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Weight
        {
            get
            {
                return _Weight;
            }
            set
            {
                OnWeightChanging(value);
                ReportPropertyChanging("Weight");
                // Weight is optional and stays null after the factory until it is assigned.
                _Weight = StructuralObject.SetValidValue(value, "Weight");
                ReportPropertyChanged("Weight");
                OnWeightChanged();
            }
        }
        /// <summary>
        /// Weight's backing field is written only through the Weight setter, so every change raises
        /// the notifications.
        /// </summary>
        private Nullable<global::System.Decimal> _Weight;
        partial void OnWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnWeightChanged();

        #endregion

    }
}
