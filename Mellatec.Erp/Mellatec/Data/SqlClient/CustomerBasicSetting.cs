/*
 * Maps a CustomerBasicSetting row to an Entity Framework EntityObject whose key is a single Byte
 * ID, so only 256 distinct keys, 0 through 255, can exist. The factory sets the key and
 * CustomerId. TranspackageOutDay is nullable and starts as null. Each setter reports its change to
 * the change tracker around a call to SetValidValue, and the key setter does so only on a real
 * change.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerBasicSetting")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerBasicSetting : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerBasicSetting object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        public static CustomerBasicSetting CreateCustomerBasicSetting(global::System.Byte id, global::System.Int64 customerId)
        {
            // A new object's ID already starts at 0. Calling the factory with id 0 therefore hits
            // the key setter's equality guard and raises no notification for ID, while CustomerId
            // is always reported.
            CustomerBasicSetting customerBasicSetting = new CustomerBasicSetting();
            customerBasicSetting.ID = id;
            customerBasicSetting.CustomerId = customerId;
            return customerBasicSetting;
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
                // This is a byte comparison: only a different value passes. Going from 0 to 0 is
                // skipped, while going from 0 to 5 runs the full sequence.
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
                // CustomerId is not part of the key, so changing it is an ordinary reported
                // change, with no equality check.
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
        public Nullable<global::System.DateTime> TranspackageOutDay
        {
            get
            {
                return _TranspackageOutDay;
            }
            set
            {
                // Null is a legal value here, so clearing TranspackageOutDay is reported the same
                // way as setting a date.
                OnTranspackageOutDayChanging(value);
                ReportPropertyChanging("TranspackageOutDay");
                _TranspackageOutDay = StructuralObject.SetValidValue(value, "TranspackageOutDay");
                ReportPropertyChanged("TranspackageOutDay");
                OnTranspackageOutDayChanged();
            }
        }
        /// <summary>
        /// This backing field defaults to null, and stays null after the factory because the
        /// factory never sets it.
        /// </summary>
        private Nullable<global::System.DateTime> _TranspackageOutDay;
        partial void OnTranspackageOutDayChanging(Nullable<global::System.DateTime> value);
        partial void OnTranspackageOutDayChanged();

        #endregion

    }
}
