/*
 * Maps an entity keyed by a byte ID, with an optional Guid and an optional order number, into the
 * Entity Framework model named in its attribute. The factory sets only the key. The two optional
 * values stay null until they are assigned. Each setter reports its change to the EntityObject
 * tracker between its partial Changing and Changed hooks, and only the key setter skips all of
 * this when the value has not changed.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerOrderFeesForReporting")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerOrderFeesForReporting : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerOrderFeesForReporting object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static CustomerOrderFeesForReporting CreateCustomerOrderFeesForReporting(global::System.Byte id)
        {
            // CombinedShippingIdentifier and OrderNo are left at null, which their IsNullable=true
            // mapping allows.
            CustomerOrderFeesForReporting customerOrderFeesForReporting = new CustomerOrderFeesForReporting();
            customerOrderFeesForReporting.ID = id;
            return customerOrderFeesForReporting;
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
                // An equal ID short-circuits here, so no tracking calls are made for a no-op key
                // assignment.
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
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> CombinedShippingIdentifier
        {
            get
            {
                // Returns null when no identifier has been set, so callers must check HasValue
                // before reading Value.
                return _CombinedShippingIdentifier;
            }
            set
            {
                OnCombinedShippingIdentifierChanging(value);
                ReportPropertyChanging("CombinedShippingIdentifier");
                // The nullable overload of SetValidValue accepts null and stores it, which clears
                // the identifier.
                _CombinedShippingIdentifier = StructuralObject.SetValidValue(value, "CombinedShippingIdentifier");
                ReportPropertyChanged("CombinedShippingIdentifier");
                OnCombinedShippingIdentifierChanged();
            }
        }
        private Nullable<global::System.Guid> _CombinedShippingIdentifier;
        partial void OnCombinedShippingIdentifierChanging(Nullable<global::System.Guid> value);
        partial void OnCombinedShippingIdentifierChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OrderNo
        {
            get
            {
                return _OrderNo;
            }
            set
            {
                OnOrderNoChanging(value);
                ReportPropertyChanging("OrderNo");
                // Passing true lets OrderNo be null; an empty string is also stored as given,
                // since only null is checked.
                _OrderNo = StructuralObject.SetValidValue(value, true, "OrderNo");
                ReportPropertyChanged("OrderNo");
                OnOrderNoChanged();
            }
        }
        private global::System.String _OrderNo;
        partial void OnOrderNoChanging(global::System.String value);
        partial void OnOrderNoChanged();

        #endregion

    }
}
