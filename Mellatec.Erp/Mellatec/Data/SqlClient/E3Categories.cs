/*
 * Entity Framework entity object for E3Categories, keyed by a byte ID, with a required byte
 * DeletionStateCode and four optional strings: E3CataCode, E3CataCnName, E3CataEnName and
 * E3CataThName. The factory sets the two non-nullable properties through their setters, and the
 * strings stay null until assigned. Setters call the Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged and the Changed hook in that order. Only
 * the key setter first checks whether the value differs.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="E3Categories")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class E3Categories : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new E3Categories object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        public static E3Categories CreateE3Categories(global::System.Byte id, global::System.Byte deletionStateCode)
        {
            E3Categories e3Categories = new E3Categories();
            // ID is set before DeletionStateCode, but neither setter reads the other, so the order
            // changes nothing.
            e3Categories.ID = id;
            // DeletionStateCode has no equality guard, so this assignment is reported as a change
            // even when the value is 0, the field's default.
            e3Categories.DeletionStateCode = deletionStateCode;
            return e3Categories;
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
                // Reassigning the same ID skips the whole sequence, so no hook runs and nothing is
                // reported.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backs the key; the getter returns it without any check.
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
                // The Changing hook sees the new value while the field still holds the old one, so
                // both are available to it.
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // Byte values go through unchanged; any code from 0 to 255 is accepted, and the
                // class does not interpret it.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        /// <summary>
        /// Non-nullable, so it always holds a number, 0 unless assigned.
        /// </summary>
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E3CataCnName
        {
            get
            {
                return _E3CataCnName;
            }
            set
            {
                // The hook receives the raw value, including null, which is allowed for this
                // property.
                OnE3CataCnNameChanging(value);
                ReportPropertyChanging("E3CataCnName");
                // The true argument allows null, so an unset name and an empty name are both
                // stored as given.
                _E3CataCnName = StructuralObject.SetValidValue(value, true, "E3CataCnName");
                ReportPropertyChanged("E3CataCnName");
                OnE3CataCnNameChanged();
            }
        }
        private global::System.String _E3CataCnName;
        partial void OnE3CataCnNameChanging(global::System.String value);
        partial void OnE3CataCnNameChanged();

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
                OnE3CataCodeChanging(value);
                ReportPropertyChanging("E3CataCode");
                // E3CataCode is an ordinary nullable string here, not a key, so duplicate codes
                // are not rejected by this class.
                _E3CataCode = StructuralObject.SetValidValue(value, true, "E3CataCode");
                ReportPropertyChanged("E3CataCode");
                OnE3CataCodeChanged();
            }
        }
        private global::System.String _E3CataCode;
        partial void OnE3CataCodeChanging(global::System.String value);
        partial void OnE3CataCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E3CataEnName
        {
            get
            {
                return _E3CataEnName;
            }
            set
            {
                OnE3CataEnNameChanging(value);
                ReportPropertyChanging("E3CataEnName");
                // Same nullable rule as the other name properties; each language-suffixed name is
                // stored independently.
                _E3CataEnName = StructuralObject.SetValidValue(value, true, "E3CataEnName");
                ReportPropertyChanged("E3CataEnName");
                OnE3CataEnNameChanged();
            }
        }
        private global::System.String _E3CataEnName;
        partial void OnE3CataEnNameChanging(global::System.String value);
        partial void OnE3CataEnNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E3CataThName
        {
            get
            {
                return _E3CataThName;
            }
            set
            {
                OnE3CataThNameChanging(value);
                ReportPropertyChanging("E3CataThName");
                // Null is accepted, so any of the four strings can be missing while the others are
                // set.
                _E3CataThName = StructuralObject.SetValidValue(value, true, "E3CataThName");
                ReportPropertyChanged("E3CataThName");
                OnE3CataThNameChanged();
            }
        }
        /// <summary>
        /// Stays null on an instance made by the factory until the setter is called.
        /// </summary>
        private global::System.String _E3CataThName;
        partial void OnE3CataThNameChanging(global::System.String value);
        partial void OnE3CataThNameChanged();

        #endregion

    }
}
