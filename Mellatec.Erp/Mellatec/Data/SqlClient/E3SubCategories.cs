/*
 * Entity Framework entity object for E3SubCategories, keyed by a byte ID, with a required byte
 * DeletionStateCode, nullable strings E3CataCode, E3SubCataCode, E3SubCataCnName, E3SubCataEnName
 * and E3SubCataThName, and a nullable Boolean IsUsual. The factory assigns only ID and
 * DeletionStateCode, through their setters. E3CataCode is a plain string property with the same
 * name as one in E3Categories; this class has no navigation property linking the two. Each setter
 * runs the Changing hook, change reporting around SetValidValue, then the Changed hook; only the
 * ID setter skips this when the value is unchanged.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="E3SubCategories")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class E3SubCategories : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new E3SubCategories object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        public static E3SubCategories CreateE3SubCategories(global::System.Byte id, global::System.Byte deletionStateCode)
        {
            // Fields start at their defaults: 0 for the bytes and null for the strings and
            // IsUsual.
            E3SubCategories e3SubCategories = new E3SubCategories();
            e3SubCategories.ID = id;
            // Because DeletionStateCode has no equality guard, this line always raises its change
            // reports, even for 0.
            e3SubCategories.DeletionStateCode = deletionStateCode;
            return e3SubCategories;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // The key is compared first; an equal ID causes no hook call and no change report.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // A byte has no null case, so SetValidValue returns it as given.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Getter returns this field directly; direct writes to it bypass change reporting.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                // The Changing hook runs before the field changes, so it can read the old value
                // through the getter.
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // Any byte from 0 to 255 is stored; the class gives the codes no meaning of its
                // own.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E3CataCode
        {
            get
            {
                return _E3CataCode;
            }
            set
            {
                // Null is allowed, so a sub-category may be stored without any E3CataCode value.
                OnE3CataCodeChanging(value);
                ReportPropertyChanging("E3CataCode");
                // The true argument marks the string as nullable; null and empty strings pass
                // without error.
                _E3CataCode = StructuralObject.SetValidValue(value, true, "E3CataCode");
                ReportPropertyChanged("E3CataCode");
                OnE3CataCodeChanged();
            }
        }
        /// <summary>
        /// Since nothing in this class checks it against E3Categories, this field can hold any
        /// string, or none.
        /// </summary>
        private global::System.String _E3CataCode;
        partial void OnE3CataCodeChanging(global::System.String value);
        partial void OnE3CataCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E3SubCataCnName
        {
            get
            {
                return _E3SubCataCnName;
            }
            set
            {
                OnE3SubCataCnNameChanging(value);
                ReportPropertyChanging("E3SubCataCnName");
                // Nullable text stored unchanged; the class does not trim or check length.
                _E3SubCataCnName = StructuralObject.SetValidValue(value, true, "E3SubCataCnName");
                ReportPropertyChanged("E3SubCataCnName");
                OnE3SubCataCnNameChanged();
            }
        }
        private global::System.String _E3SubCataCnName;
        partial void OnE3SubCataCnNameChanging(global::System.String value);
        partial void OnE3SubCataCnNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E3SubCataCode
        {
            get
            {
                return _E3SubCataCode;
            }
            set
            {
                OnE3SubCataCodeChanging(value);
                ReportPropertyChanging("E3SubCataCode");
                // E3SubCataCode is not the key, so the same code on two instances is not prevented
                // here.
                _E3SubCataCode = StructuralObject.SetValidValue(value, true, "E3SubCataCode");
                ReportPropertyChanged("E3SubCataCode");
                OnE3SubCataCodeChanged();
            }
        }
        private global::System.String _E3SubCataCode;
        partial void OnE3SubCataCodeChanging(global::System.String value);
        partial void OnE3SubCataCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E3SubCataEnName
        {
            get
            {
                return _E3SubCataEnName;
            }
            set
            {
                OnE3SubCataEnNameChanging(value);
                ReportPropertyChanging("E3SubCataEnName");
                // Each name is validated only for nullability, and null is allowed.
                _E3SubCataEnName = StructuralObject.SetValidValue(value, true, "E3SubCataEnName");
                ReportPropertyChanged("E3SubCataEnName");
                OnE3SubCataEnNameChanged();
            }
        }
        private global::System.String _E3SubCataEnName;
        partial void OnE3SubCataEnNameChanging(global::System.String value);
        partial void OnE3SubCataEnNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E3SubCataThName
        {
            get
            {
                return _E3SubCataThName;
            }
            set
            {
                OnE3SubCataThNameChanging(value);
                ReportPropertyChanging("E3SubCataThName");
                // Same rule as the other names: null is accepted, and the value is stored exactly
                // as passed.
                _E3SubCataThName = StructuralObject.SetValidValue(value, true, "E3SubCataThName");
                ReportPropertyChanged("E3SubCataThName");
                OnE3SubCataThNameChanged();
            }
        }
        private global::System.String _E3SubCataThName;
        partial void OnE3SubCataThNameChanging(global::System.String value);
        partial void OnE3SubCataThNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsUsual
        {
            get
            {
                return _IsUsual;
            }
            set
            {
                // The hook receives null, true or false before anything is reported.
                OnIsUsualChanging(value);
                ReportPropertyChanging("IsUsual");
                // The nullable Boolean overload stores each of its three states unchanged.
                _IsUsual = StructuralObject.SetValidValue(value, "IsUsual");
                ReportPropertyChanged("IsUsual");
                OnIsUsualChanged();
            }
        }
        /// <summary>
        /// Null until assigned, since the factory leaves IsUsual unset.
        /// </summary>
        private Nullable<global::System.Boolean> _IsUsual;
        partial void OnIsUsualChanging(Nullable<global::System.Boolean> value);
        partial void OnIsUsualChanged();

        #endregion

    }
}
