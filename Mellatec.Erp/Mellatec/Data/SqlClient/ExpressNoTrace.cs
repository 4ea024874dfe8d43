/*
 * Represents an ExpressNoTrace row as a change-tracked Entity Framework entity. The key is the
 * Guid UniqueId, while ID is an ordinary non-key Byte column. The factory fills the non-nullable
 * ID, ExpressNo and WarehouseId through their setters, so the usual hooks and notifications run.
 * Every setter follows the same order: Changing hook, tracker notification, validated store,
 * changed notification, Changed hook. Only the UniqueId setter skips that work when the value is
 * unchanged. The remaining columns, including the trace text, sign-in time and address parts, are
 * nullable and stay null until set.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ExpressNoTrace")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ExpressNoTrace : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new ExpressNoTrace object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="expressNo">Initial value of the ExpressNo property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static ExpressNoTrace CreateExpressNoTrace(global::System.Byte id, global::System.String expressNo, global::System.Int32 warehouseId)
        {
            // The entity is built detached, and the following assignments go through the public
            // setters rather than the backing fields.
            ExpressNoTrace expressNoTrace = new ExpressNoTrace();
            expressNoTrace.ID = id;
            // A null expressNo throws in the ExpressNo setter, so the factory returns no entity in
            // that case.
            expressNoTrace.ExpressNo = expressNo;
            // Any Int32 is accepted for WarehouseId; this class checks neither its range nor
            // whether the warehouse exists.
            expressNoTrace.WarehouseId = warehouseId;
            return expressNoTrace;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // ID is not the key here, so it has no equality guard: re-assigning the same Byte
                // still raises both notifications.
                OnIDChanging(value);
                ReportPropertyChanging("ID");
                // SetValidValue returns a Byte unchanged; values outside 0 to 255 cannot reach
                // this point because the parameter type already limits them.
                _ID = StructuralObject.SetValidValue(value, "ID");
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ExpressNo
        {
            get
            {
                return _ExpressNo;
            }
            set
            {
                OnExpressNoChanging(value);
                ReportPropertyChanging("ExpressNo");
                // The false argument forbids null, and a null value throws here, after
                // OnExpressNoChanging and ReportPropertyChanging have already run.
                _ExpressNo = StructuralObject.SetValidValue(value, false, "ExpressNo");
                ReportPropertyChanged("ExpressNo");
                OnExpressNoChanged();
            }
        }
        /// <summary>
        /// Holds the required express number text as given; no trimming or format check is applied
        /// in this class.
        /// </summary>
        private global::System.String _ExpressNo;
        partial void OnExpressNoChanging(global::System.String value);
        partial void OnExpressNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsApi
        {
            get
            {
                return _IsApi;
            }
            set
            {
                OnIsApiChanging(value);
                ReportPropertyChanging("IsApi");
                // IsApi may be true, false or null, and null is stored as it is rather than
                // treated as false.
                _IsApi = StructuralObject.SetValidValue(value, "IsApi");
                ReportPropertyChanged("IsApi");
                OnIsApiChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsApi;
        partial void OnIsApiChanging(Nullable<global::System.Boolean> value);
        partial void OnIsApiChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KDNiaoCode
        {
            get
            {
                return _KDNiaoCode;
            }
            set
            {
                OnKDNiaoCodeChanging(value);
                ReportPropertyChanging("KDNiaoCode");
                // KDNiaoCode is an optional string; the true argument lets it be null, and
                // non-null text is stored without checks.
                _KDNiaoCode = StructuralObject.SetValidValue(value, true, "KDNiaoCode");
                ReportPropertyChanged("KDNiaoCode");
                OnKDNiaoCodeChanged();
            }
        }
        private global::System.String _KDNiaoCode;
        partial void OnKDNiaoCodeChanging(global::System.String value);
        partial void OnKDNiaoCodeChanged();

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
                // SignInOn is nullable, so an unset value and a cleared value both read as null.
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
        public global::System.String Traces
        {
            get
            {
                return _Traces;
            }
            set
            {
                OnTracesChanging(value);
                ReportPropertyChanging("Traces");
                // Traces is kept as a single nullable string, and this class neither parses nor
                // appends to it; every assignment replaces the whole text.
                _Traces = StructuralObject.SetValidValue(value, true, "Traces");
                ReportPropertyChanged("Traces");
                OnTracesChanged();
            }
        }
        private global::System.String _Traces;
        partial void OnTracesChanging(global::System.String value);
        partial void OnTracesChanged();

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
                // WarehouseId is non-nullable, so it reads 0 until set; the factory fills it from
                // warehouseId.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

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
                // As the key, UniqueId is the one property here guarded by an equality check, so
                // re-assigning the same Guid does nothing.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // The tracker is told before the field changes so it can record the original
                    // key; Entity Framework rejects key changes on an entity it is tracking.
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; the getter returns it directly.
        /// </summary>
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CompanyId
        {
            get
            {
                return _CompanyId;
            }
            set
            {
                OnCompanyIdChanging(value);
                ReportPropertyChanging("CompanyId");
                // CompanyId is a nullable Int64, so null is a valid value, and any non-null number
                // is stored without a range check.
                _CompanyId = StructuralObject.SetValidValue(value, "CompanyId");
                ReportPropertyChanged("CompanyId");
                OnCompanyIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CompanyId;
        partial void OnCompanyIdChanging(Nullable<global::System.Int64> value);
        partial void OnCompanyIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SendAddress
        {
            get
            {
                return _SendAddress;
            }
            set
            {
                OnSendAddressChanging(value);
                ReportPropertyChanging("SendAddress");
                // SendAddress may be null, and any text is stored as given.
                _SendAddress = StructuralObject.SetValidValue(value, true, "SendAddress");
                ReportPropertyChanged("SendAddress");
                OnSendAddressChanged();
            }
        }
        private global::System.String _SendAddress;
        partial void OnSendAddressChanging(global::System.String value);
        partial void OnSendAddressChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Province
        {
            get
            {
                return _Province;
            }
            set
            {
                OnProvinceChanging(value);
                ReportPropertyChanging("Province");
                // Province may be null and is stored without validation. No check ties it to City
                // or SendAddress.
                _Province = StructuralObject.SetValidValue(value, true, "Province");
                ReportPropertyChanged("Province");
                OnProvinceChanged();
            }
        }
        private global::System.String _Province;
        partial void OnProvinceChanging(global::System.String value);
        partial void OnProvinceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String City
        {
            get
            {
                return _City;
            }
            set
            {
                OnCityChanging(value);
                ReportPropertyChanging("City");
                // City may be null, and it is set independently of Province, so the two can
                // disagree.
                _City = StructuralObject.SetValidValue(value, true, "City");
                ReportPropertyChanged("City");
                OnCityChanged();
            }
        }
        private global::System.String _City;
        partial void OnCityChanging(global::System.String value);
        partial void OnCityChanged();

        #endregion

    }
}
