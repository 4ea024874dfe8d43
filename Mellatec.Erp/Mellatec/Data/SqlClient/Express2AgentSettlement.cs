/*
 * Models, as an Entity Framework entity keyed by the Guid UniqueId, a record holding an ExpressId,
 * CustomerId and WarehouseId together with settlement data: the IsSett flag, SettAmount,
 * SettmentByName, SettmentOn and a CurrencyCode. CreateExpress2AgentSettlement fills the columns
 * the model marks non-nullable, plus CustomerId and WarehouseId, and leaves the other settlement
 * fields null. Every setter follows one sequence: partial Changing hook, ReportPropertyChanging,
 * assignment through StructuralObject.SetValidValue, ReportPropertyChanged, partial Changed hook.
 * This lets an attached context record original and current values. Only the key setter skips the
 * sequence when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Express2AgentSettlement")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Express2AgentSettlement : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Express2AgentSettlement object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="expressId">Initial value of the ExpressId property.</param>
        /// <param name="isSett">Initial value of the IsSett property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static Express2AgentSettlement CreateExpress2AgentSettlement(global::System.Guid uniqueId, global::System.DateTime createdOn, global::System.Int64 customerId, global::System.Guid expressId, global::System.Boolean isSett, global::System.Int32 warehouseId)
        {
            // Each value is set through its property, so the full change-reporting sequence and
            // any partial hooks implemented in another part of this class run during construction
            // as well.
            Express2AgentSettlement express2AgentSettlement = new Express2AgentSettlement();
            express2AgentSettlement.UniqueId = uniqueId;
            express2AgentSettlement.CreatedOn = createdOn;
            // customerId is a plain long but the property is Nullable<long>. The implicit
            // conversion means an object made here always has a customer value, for example 0
            // rather than null, so a caller wanting null must assign CustomerId = null afterwards.
            express2AgentSettlement.CustomerId = customerId;
            express2AgentSettlement.ExpressId = expressId;
            express2AgentSettlement.IsSett = isSett;
            // The same holds for warehouseId: passing 5 stores 5 in a Nullable<int>, and null is
            // reachable only by setting WarehouseId after creation.
            express2AgentSettlement.WarehouseId = warehouseId;
            return express2AgentSettlement;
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
                // A matching value returns without reporting, so rewriting a tracked entity's key
                // with the value it already has does not trip the tracker's rule against changing
                // key properties.
                if (_UniqueId != value)
                {
                    // The Changing hook receives the incoming value while _UniqueId still holds
                    // the old one, so an implementation can compare the two or throw to stop the
                    // assignment before anything is reported.
                    OnUniqueIdChanging(value);
                    // ReportPropertyChanging must come before the field write so the change
                    // tracker can capture the original value; moving it after the assignment would
                    // lose that value.
                    ReportPropertyChanging("UniqueId");
                    // For a Guid, SetValidValue returns the value unchanged; the string names the
                    // property for the tracker and for any validation error.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// This is the backing field read by the getter. Writing it directly bypasses change
        /// reporting, so an attached context would not see the change.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// These are partial hooks: with no implementing declaration elsewhere in the partial class
        /// the calls do nothing, and an implementation must match these signatures exactly.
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
                // Non-key setters have no equality check, so assigning the current CreatedOn still
                // goes through both reports and raises the change notifications.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // The model marks CreatedOn non-nullable and the CLR type is DateTime, so null
                // cannot reach it. An object built without the factory holds DateTime.MinValue
                // until this is set.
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
                // The true argument tells SetValidValue that null is allowed, matching
                // IsNullable=true on the attribute; passing false would make it throw a
                // ConstraintException on null.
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
        public Nullable<global::System.Int64> CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                // The nullable overload accepts null directly, so clearing CustomerId goes through
                // the same reporting sequence as setting it to a number.
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CustomerId;
        partial void OnCustomerIdChanging(Nullable<global::System.Int64> value);
        partial void OnCustomerIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ExpressId
        {
            get
            {
                return _ExpressId;
            }
            set
            {
                OnExpressIdChanging(value);
                ReportPropertyChanging("ExpressId");
                // ExpressId is required by the model, but a Guid cannot be null, so an unset value
                // shows up as Guid.Empty, which this setter accepts like any other.
                _ExpressId = StructuralObject.SetValidValue(value, "ExpressId");
                ReportPropertyChanged("ExpressId");
                OnExpressIdChanged();
            }
        }
        private global::System.Guid _ExpressId;
        partial void OnExpressIdChanging(global::System.Guid value);
        partial void OnExpressIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsSett
        {
            get
            {
                return _IsSett;
            }
            set
            {
                OnIsSettChanging(value);
                ReportPropertyChanging("IsSett");
                // IsSett defaults to false on a new object; the factory makes callers state it
                // explicitly.
                _IsSett = StructuralObject.SetValidValue(value, "IsSett");
                ReportPropertyChanged("IsSett");
                OnIsSettChanged();
            }
        }
        private global::System.Boolean _IsSett;
        partial void OnIsSettChanging(global::System.Boolean value);
        partial void OnIsSettChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SettAmount
        {
            get
            {
                return _SettAmount;
            }
            set
            {
                OnSettAmountChanging(value);
                ReportPropertyChanging("SettAmount");
                // SettAmount is set independently of IsSett: this setter applies no check between
                // the two, so any agreement between flag and amount is kept by callers.
                _SettAmount = StructuralObject.SetValidValue(value, "SettAmount");
                ReportPropertyChanged("SettAmount");
                OnSettAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _SettAmount;
        partial void OnSettAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnSettAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SettmentByName
        {
            get
            {
                return _SettmentByName;
            }
            set
            {
                OnSettmentByNameChanging(value);
                ReportPropertyChanging("SettmentByName");
                // Like CurrencyCode, this string accepts null through the true argument and is
                // otherwise stored exactly as given.
                _SettmentByName = StructuralObject.SetValidValue(value, true, "SettmentByName");
                ReportPropertyChanged("SettmentByName");
                OnSettmentByNameChanged();
            }
        }
        private global::System.String _SettmentByName;
        partial void OnSettmentByNameChanging(global::System.String value);
        partial void OnSettmentByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SettmentOn
        {
            get
            {
                return _SettmentOn;
            }
            set
            {
                OnSettmentOnChanging(value);
                ReportPropertyChanging("SettmentOn");
                // SettmentOn is stored as passed, including its DateTimeKind; nothing here
                // converts between time zones.
                _SettmentOn = StructuralObject.SetValidValue(value, "SettmentOn");
                ReportPropertyChanged("SettmentOn");
                OnSettmentOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _SettmentOn;
        partial void OnSettmentOnChanging(Nullable<global::System.DateTime> value);
        partial void OnSettmentOnChanged();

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
                // Assigning null here after the factory call is the only way to leave WarehouseId
                // empty, since the factory always supplies an int.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int32> _WarehouseId;
        partial void OnWarehouseIdChanging(Nullable<global::System.Int32> value);
        partial void OnWarehouseIdChanged();

        #endregion

    }
}
