/*
 * Holds one signing record's scalar values as an Entity Framework EntityObject keyed by a Guid,
 * and DataContract with IsReference=true keeps shared references intact when it is serialized. The
 * static factory takes exactly the non-nullable columns and assigns each one through its property.
 * Every value therefore passes the same setter pipeline: a partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, the field write, ReportPropertyChanged
 * and a partial Changed hook. SignInByName and Weight are the only optional columns and stay null
 * until set. Only the key setter skips that sequence when the new value equals the old one.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PackageSignRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PackageSignRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PackageSignRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="companyId">Initial value of the CompanyId property.</param>
        /// <param name="expressNo">Initial value of the ExpressNo property.</param>
        /// <param name="isSync">Initial value of the IsSync property.</param>
        /// <param name="signInById">Initial value of the SignInById property.</param>
        /// <param name="signInOn">Initial value of the SignInOn property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static PackageSignRecord CreatePackageSignRecord(global::System.Guid uniqueId, global::System.Int64 companyId, global::System.String expressNo, global::System.Boolean isSync, global::System.Int64 signInById, global::System.DateTime signInOn, global::System.Int32 warehouseId)
        {
            // The factory has no checks of its own; the setters called below, in this order, do
            // all the validation.
            PackageSignRecord packageSignRecord = new PackageSignRecord();
            packageSignRecord.UniqueId = uniqueId;
            packageSignRecord.CompanyId = companyId;
            // ExpressNo is mapped as non-nullable and its setter passes false as the nullable
            // flag, so a null expressNo throws here and the partly filled object is never
            // returned.
            packageSignRecord.ExpressNo = expressNo;
            packageSignRecord.IsSync = isSync;
            packageSignRecord.SignInById = signInById;
            packageSignRecord.SignInOn = signInOn;
            packageSignRecord.WarehouseId = warehouseId;
            return packageSignRecord;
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
                // Only the key setter compares before acting, so reassigning the same Guid does
                // nothing. A differing value is reported to the change tracker, which can refuse a
                // key change on an entity it already tracks.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // ReportPropertyChanging runs before the field is written so the tracker can
                    // still see the old value; moving it after the assignment would leave the
                    // tracker only the new one.
                    ReportPropertyChanging("UniqueId");
                    // A Guid has nothing to reject, but the call keeps this property on the same
                    // validation path as every other column.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// These are partial hook declarations. A body written in another part of this partial
        /// class runs at this point in the setter; if no part gives a body, C# drops the call and
        /// its arguments are not evaluated.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CompanyId
        {
            get
            {
                return _CompanyId;
            }
            set
            {
                // Unlike UniqueId, this setter has no equality check, so assigning the current
                // CompanyId again still runs both hooks and raises both change notifications.
                OnCompanyIdChanging(value);
                ReportPropertyChanging("CompanyId");
                _CompanyId = StructuralObject.SetValidValue(value, "CompanyId");
                ReportPropertyChanged("CompanyId");
                OnCompanyIdChanged();
            }
        }
        private global::System.Int64 _CompanyId;
        partial void OnCompanyIdChanging(global::System.Int64 value);
        partial void OnCompanyIdChanged();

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
                // The false argument is the nullable flag, so a null value is rejected with an
                // exception before _ExpressNo changes. ReportPropertyChanging has already fired by
                // then, so the failed assignment leaves a Changing notification with no matching
                // Changed one.
                _ExpressNo = StructuralObject.SetValidValue(value, false, "ExpressNo");
                ReportPropertyChanged("ExpressNo");
                OnExpressNoChanged();
            }
        }
        private global::System.String _ExpressNo;
        partial void OnExpressNoChanging(global::System.String value);
        partial void OnExpressNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsSync
        {
            get
            {
                return _IsSync;
            }
            set
            {
                OnIsSyncChanging(value);
                ReportPropertyChanging("IsSync");
                // A bool has no invalid values, so this setter never rejects input; an object
                // built without the factory holds false until assigned.
                _IsSync = StructuralObject.SetValidValue(value, "IsSync");
                ReportPropertyChanged("IsSync");
                OnIsSyncChanged();
            }
        }
        private global::System.Boolean _IsSync;
        partial void OnIsSyncChanging(global::System.Boolean value);
        partial void OnIsSyncChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 SignInById
        {
            get
            {
                return _SignInById;
            }
            set
            {
                OnSignInByIdChanging(value);
                ReportPropertyChanging("SignInById");
                // SignInById is a required 64-bit value that this class does not check against
                // anything else; zero and negative numbers are stored as given.
                _SignInById = StructuralObject.SetValidValue(value, "SignInById");
                ReportPropertyChanged("SignInById");
                OnSignInByIdChanged();
            }
        }
        private global::System.Int64 _SignInById;
        partial void OnSignInByIdChanging(global::System.Int64 value);
        partial void OnSignInByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SignInByName
        {
            get
            {
                return _SignInByName;
            }
            set
            {
                OnSignInByNameChanging(value);
                ReportPropertyChanging("SignInByName");
                // Passing true allows null, so SignInByName may stay null or be cleared. It is
                // independent of SignInById, and nothing here keeps the two in step.
                _SignInByName = StructuralObject.SetValidValue(value, true, "SignInByName");
                ReportPropertyChanged("SignInByName");
                OnSignInByNameChanged();
            }
        }
        private global::System.String _SignInByName;
        partial void OnSignInByNameChanging(global::System.String value);
        partial void OnSignInByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SignInOn
        {
            get
            {
                return _SignInOn;
            }
            set
            {
                OnSignInOnChanging(value);
                ReportPropertyChanging("SignInOn");
                // SignInOn is required, but this setter checks neither its range nor its Kind; an
                // object made without the factory holds default(DateTime) until assigned.
                _SignInOn = StructuralObject.SetValidValue(value, "SignInOn");
                ReportPropertyChanged("SignInOn");
                OnSignInOnChanged();
            }
        }
        private global::System.DateTime _SignInOn;
        partial void OnSignInOnChanging(global::System.DateTime value);
        partial void OnSignInOnChanged();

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
                // WarehouseId is a 32-bit value while CompanyId and SignInById are 64-bit, so
                // assigning a long here needs an explicit cast.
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
                // Null and any decimal, including zero or a negative amount, pass through
                // unchanged; this class applies no scale or rounding.
                _Weight = StructuralObject.SetValidValue(value, "Weight");
                ReportPropertyChanged("Weight");
                OnWeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _Weight;
        partial void OnWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnWeightChanged();

        #endregion

    }
}
