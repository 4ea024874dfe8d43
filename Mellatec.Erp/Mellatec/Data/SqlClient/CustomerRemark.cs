/*
 * Defines an Entity Framework entity object for a customer remark, with a byte key ID, a required
 * Int64 customer id and an optional remark string. Each setter calls a partial Changing hook,
 * reports the change to the EntityObject change tracker, validates through
 * StructuralObject.SetValidValue, reports that the change is done and then calls a partial Changed
 * hook. The static factory fills the two non-nullable fields through those same setters.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerRemark")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerRemark : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerRemark object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        public static CustomerRemark CreateCustomerRemark(global::System.Byte id, global::System.Int64 customerId)
        {
            // The factory goes through the public setters instead of the fields, so each
            // assignment raises the usual notifications. A newly constructed object is not
            // attached to any context yet.
            CustomerRemark customerRemark = new CustomerRemark();
            customerRemark.ID = id;
            customerRemark.CustomerId = customerId;
            return customerRemark;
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
                // Only the key setter skips equal values, so assigning the current ID reaches
                // neither hooks nor tracker. Example: CreateCustomerRemark(0, 5) leaves _ID at its
                // default 0 with no ID notification, while CustomerId still reports a change.
                if (_ID != value)
                {
                    // The Changing hook runs while _ID still holds the old value, so a partial
                    // body can compare old and new before anything is reported.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        /// <summary>
        /// These partial hooks have no body here. Where no part of the class supplies one, the
        /// language drops their calls.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                // There is no equality check here: setting the same customer id again still raises
                // both notifications.
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        private global::System.Int64 _CustomerId;
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();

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
                // The true argument matches IsNullable=true, so null is stored as is.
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
