/*
 * Associates a customer with a user through a byte-keyed Customer2CS entity in the Entity
 * Framework object layer. The row carries CustomerId, UserId, a UserType code and an optional
 * UserName. Because ID is a byte, the table can hold at most 256 keyed rows, 0 through 255. The
 * factory fills the four non-nullable members through their setters, leaving UserName null, and
 * each setter reports to the tracker before and after writing its field. Only ID skips repeated
 * values; the other setters report every assignment.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Customer2CS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Customer2CS : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Customer2CS object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="userType">Initial value of the UserType property.</param>
        public static Customer2CS CreateCustomer2CS(global::System.Byte id, global::System.Int64 customerId, global::System.Int64 userId, global::System.Int32 userType)
        {
            // For CreateCustomer2CS(3, 1001, 42, 2): ID goes from 0 to 3 and is reported, then
            // CustomerId, UserId and UserType are each written and reported, and UserName stays
            // null.
            Customer2CS customer2CS = new Customer2CS();
            // An id of 0 equals the field's starting value, so the key setter raises nothing for
            // it.
            customer2CS.ID = id;
            customer2CS.CustomerId = customerId;
            customer2CS.UserId = userId;
            // userType is an Int32 while customerId and userId are Int64; values are stored
            // without any lookup of what the code means.
            customer2CS.UserType = userType;
            return customer2CS;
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
                // The guard prevents a no-op key write from reaching the tracker, which would
                // refuse it on an attached, non-added entity.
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
        /// Key backing field, written only after the Changing report.
        /// </summary>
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
                // Reporting comes before the write so the tracker can capture the old CustomerId
                // as the original value.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // UserId has no guard, so repeating the current value still raises
                // PropertyChanging and PropertyChanged.
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        /// <summary>
        /// Backing field for UserId; it starts at 0 until the factory or a caller sets it.
        /// </summary>
        private global::System.Int64 _UserId;
        partial void OnUserIdChanging(global::System.Int64 value);
        partial void OnUserIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                // UserName is the only optional member; it is not tied to UserId, so changing one
                // leaves the other as it was.
                OnUserNameChanging(value);
                ReportPropertyChanging("UserName");
                // The true flag lets SetValidValue accept null; with false it would throw on null.
                _UserName = StructuralObject.SetValidValue(value, true, "UserName");
                ReportPropertyChanged("UserName");
                OnUserNameChanged();
            }
        }
        private global::System.String _UserName;
        partial void OnUserNameChanging(global::System.String value);
        partial void OnUserNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserType
        {
            get
            {
                return _UserType;
            }
            set
            {
                // UserType is required by the factory but this setter accepts any Int32.
                OnUserTypeChanging(value);
                ReportPropertyChanging("UserType");
                // The Int32 overload stores the value as given, with no range check.
                _UserType = StructuralObject.SetValidValue(value, "UserType");
                ReportPropertyChanged("UserType");
                OnUserTypeChanged();
            }
        }
        private global::System.Int32 _UserType;
        /// <summary>
        /// Hooks around the UserType write, given the incoming value before and nothing after.
        /// </summary>
        partial void OnUserTypeChanging(global::System.Int32 value);
        partial void OnUserTypeChanged();

        #endregion

    }
}
