/*
 * Maps one CollectBox row of the PelbeRex_DevelopeModel entity model onto an Entity Framework
 * EntityObject, holding its values in private fields behind properties that report every change.
 * The only required value is the Guid key UniqueId, which the static factory sets, and every other
 * column is nullable and starts unset. Each setter runs the same fixed sequence: a partial
 * Changing hook, ReportPropertyChanging, storing the value through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. This order lets the change tracker and any
 * property-change listeners see the old and new state in turn. The class is serializable and
 * marked for reference-preserving data-contract serialization.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CollectBox")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CollectBox : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CollectBox object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static CollectBox CreateCollectBox(global::System.Guid uniqueId)
        {
            // The key is assigned through the property rather than the field, so the full
            // change-reporting sequence runs once. Nothing attaches the new instance to a context,
            // so it is returned detached with every other property still null.
            CollectBox collectBox = new CollectBox();
            collectBox.UniqueId = uniqueId;
            return collectBox;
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
            // Reads return the backing field directly and never call the tracker, in this and
            // every other getter of the class.
            get
            {
                return _UniqueId;
            }
            set
            {
                // The equality check makes assigning the current key a no-op: no hooks run and no
                // change is reported. Entity Framework refuses a key change on an entity it tracks
                // as unchanged or modified. This guard lets code re-set the same key without
                // reaching that refusal, while a different value still goes on and is refused in
                // that state.
                if (_UniqueId != value)
                {
                    // OnUniqueIdChanging sees the incoming value while _UniqueId still holds the
                    // old one. A hook body can therefore compare the two, or throw to stop the
                    // change before anything is reported.
                    OnUniqueIdChanging(value);
                    // ReportPropertyChanging must come before the field is written, because the
                    // tracker and PropertyChanging listeners capture the original value at this
                    // point. The string must equal the property name, since that name is how the
                    // change is matched to the mapped member.
                    ReportPropertyChanging("UniqueId");
                    // Only string properties pass an isNullable flag to SetValidValue. For a value
                    // type such as Guid, the overload takes just the value and the property name.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    // ReportPropertyChanged after the write lets the tracker record the new value
                    // and raises PropertyChanged. The Changing and Changed reports must stay
                    // paired and in this order around the assignment.
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// Writing this field directly bypasses both reports, so the change tracker is not told
        /// about the new key.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// These partial methods return void and carry no access modifier, so C# drops every call
        /// to them when the class declares no body for them. A body declared in the class runs
        /// inside the setter at the point of the call.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> AbroadSignInById
        {
            get
            {
                return _AbroadSignInById;
            }
            set
            {
                // From here on no setter checks for equality, so assigning a property its current
                // value still runs both hooks and both reports.
                OnAbroadSignInByIdChanging(value);
                ReportPropertyChanging("AbroadSignInById");
                // Nullable<Int64> matches IsNullable=true in the model. Null is stored like any
                // other value, because the value-type overload of SetValidValue has no null rule
                // to apply.
                _AbroadSignInById = StructuralObject.SetValidValue(value, "AbroadSignInById");
                ReportPropertyChanged("AbroadSignInById");
                OnAbroadSignInByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _AbroadSignInById;
        partial void OnAbroadSignInByIdChanging(Nullable<global::System.Int64> value);
        partial void OnAbroadSignInByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AbroadSignInByName
        {
            get
            {
                return _AbroadSignInByName;
            }
            set
            {
                OnAbroadSignInByNameChanging(value);
                ReportPropertyChanging("AbroadSignInByName");
                // The true argument tells SetValidValue that this string column may be null, so
                // null is stored without error. The CommissionRecord name properties that pass
                // false throw instead.
                _AbroadSignInByName = StructuralObject.SetValidValue(value, true, "AbroadSignInByName");
                ReportPropertyChanged("AbroadSignInByName");
                OnAbroadSignInByNameChanged();
            }
        }
        private global::System.String _AbroadSignInByName;
        partial void OnAbroadSignInByNameChanging(global::System.String value);
        partial void OnAbroadSignInByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AbroadSignInOn
        {
            get
            {
                return _AbroadSignInOn;
            }
            set
            {
                OnAbroadSignInOnChanging(value);
                ReportPropertyChanging("AbroadSignInOn");
                // The DateTime is stored as passed, with no check of its Kind or range in this
                // class.
                _AbroadSignInOn = StructuralObject.SetValidValue(value, "AbroadSignInOn");
                ReportPropertyChanged("AbroadSignInOn");
                OnAbroadSignInOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _AbroadSignInOn;
        partial void OnAbroadSignInOnChanging(Nullable<global::System.DateTime> value);
        partial void OnAbroadSignInOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BoxCost
        {
            get
            {
                return _BoxCost;
            }
            set
            {
                OnBoxCostChanging(value);
                ReportPropertyChanging("BoxCost");
                // No rounding, sign or scale check runs in the setter, so a negative cost such as
                // -5.25 is stored as given.
                _BoxCost = StructuralObject.SetValidValue(value, "BoxCost");
                ReportPropertyChanged("BoxCost");
                OnBoxCostChanged();
            }
        }
        private Nullable<global::System.Decimal> _BoxCost;
        partial void OnBoxCostChanging(Nullable<global::System.Decimal> value);
        partial void OnBoxCostChanged();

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
                OnCTWOrderNoChanging(value);
                ReportPropertyChanging("CTWOrderNo");
                // This is a nullable string with the same rule as AbroadSignInByName: null is
                // accepted and no length or format check runs.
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
        public global::System.String CollectSerialNo
        {
            get
            {
                return _CollectSerialNo;
            }
            set
            {
                OnCollectSerialNoChanging(value);
                ReportPropertyChanging("CollectSerialNo");
                _CollectSerialNo = StructuralObject.SetValidValue(value, true, "CollectSerialNo");
                ReportPropertyChanged("CollectSerialNo");
                OnCollectSerialNoChanged();
            }
        }
        private global::System.String _CollectSerialNo;
        partial void OnCollectSerialNoChanging(global::System.String value);
        partial void OnCollectSerialNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // CreatedOn is nullable on this entity and the factory leaves it null, so a
                // CollectBox can exist without any creation time set.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                OnCurrencyCodeChanging(value);
                ReportPropertyChanging("CurrencyCode");
                // The currency code is kept as free text, and no list of allowed codes is
                // consulted.
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
                OnCurrencyCodeChanged();
            }
        }
        private global::System.String _CurrencyCode;
        partial void OnCurrencyCodeChanging(global::System.String value);
        partial void OnCurrencyCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // Nullable<Byte> holds null or 0 to 255. An int must be cast by the caller, and an
                // unchecked cast of 256 wraps to 0. CommissionRecord holds the same-named column
                // as a required Byte.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(Nullable<global::System.Byte> value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StockOutOn
        {
            get
            {
                return _StockOutOn;
            }
            set
            {
                OnStockOutOnChanging(value);
                ReportPropertyChanging("StockOutOn");
                // StockOutOn is independent of CreatedOn, and nothing in the setter requires it to
                // come later.
                _StockOutOn = StructuralObject.SetValidValue(value, "StockOutOn");
                ReportPropertyChanged("StockOutOn");
                OnStockOutOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _StockOutOn;
        partial void OnStockOutOnChanging(Nullable<global::System.DateTime> value);
        partial void OnStockOutOnChanged();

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
                // TargetWarehouseId is an Int32, narrower than the Int64 AbroadSignInById, so a
                // caller holding a long needs an explicit cast. Unless that cast is checked, it
                // wraps silently: 3,000,000,000 becomes -1,294,967,296.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalVolume
        {
            get
            {
                return _TotalVolume;
            }
            set
            {
                OnTotalVolumeChanging(value);
                ReportPropertyChanging("TotalVolume");
                // TotalVolume, TotalWeight and the AbroadSign weight and volume are four separate
                // stored values. None is computed from, or checked against, another.
                _TotalVolume = StructuralObject.SetValidValue(value, "TotalVolume");
                ReportPropertyChanged("TotalVolume");
                OnTotalVolumeChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalVolume;
        partial void OnTotalVolumeChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalVolumeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalWeight
        {
            get
            {
                return _TotalWeight;
            }
            set
            {
                OnTotalWeightChanging(value);
                ReportPropertyChanging("TotalWeight");
                _TotalWeight = StructuralObject.SetValidValue(value, "TotalWeight");
                ReportPropertyChanged("TotalWeight");
                OnTotalWeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalWeight;
        partial void OnTotalWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalWeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> AbroadSignWeight
        {
            get
            {
                return _AbroadSignWeight;
            }
            set
            {
                OnAbroadSignWeightChanging(value);
                ReportPropertyChanging("AbroadSignWeight");
                // Lifted arithmetic on these nullable decimals gives null when either side is
                // null. For example, TotalWeight 12.5 minus a null AbroadSignWeight yields null,
                // not 12.5.
                _AbroadSignWeight = StructuralObject.SetValidValue(value, "AbroadSignWeight");
                ReportPropertyChanged("AbroadSignWeight");
                OnAbroadSignWeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _AbroadSignWeight;
        partial void OnAbroadSignWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnAbroadSignWeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> AbroadSignVolume
        {
            get
            {
                return _AbroadSignVolume;
            }
            set
            {
                OnAbroadSignVolumeChanging(value);
                ReportPropertyChanging("AbroadSignVolume");
                _AbroadSignVolume = StructuralObject.SetValidValue(value, "AbroadSignVolume");
                ReportPropertyChanged("AbroadSignVolume");
                OnAbroadSignVolumeChanged();
            }
        }
        private Nullable<global::System.Decimal> _AbroadSignVolume;
        partial void OnAbroadSignVolumeChanging(Nullable<global::System.Decimal> value);
        partial void OnAbroadSignVolumeChanged();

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
                // Remark, like every property here, is stored as given and then reported, and the
                // entity holds no derived state.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        #endregion

    }
}
