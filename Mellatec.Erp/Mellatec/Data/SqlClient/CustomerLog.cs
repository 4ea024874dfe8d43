/*
 * Defines an Entity Framework entity keyed by a Guid, whose scalar setters report each change to
 * the change tracker before and after storing it. The static factory sets every non-nullable
 * value. CreatedByName is a required string, so a null there throws when its setter validates it.
 * IPAddress is optional and is the only property that calls partial-method hooks around its
 * tracker reports, which lets another part of the partial class react to changes.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerLog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerLog : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CustomerLog object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="customerID">Initial value of the CustomerID property.</param>
        /// <param name="logTypeID">Initial value of the LogTypeID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        public static CustomerLog CreateCustomerLog(global::System.Guid id, global::System.Int64 customerID, global::System.Byte logTypeID, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName)
        {
            // Properties are assigned one at a time through their setters. If createdByName is
            // null, the last assignment throws and the half-filled object is never returned.
            CustomerLog customerLog = new CustomerLog();
            // The caller provides the key; the factory does not create a new Guid.
            customerLog.ID = id;
            customerLog.CustomerID = customerID;
            customerLog.LogTypeID = logTypeID;
            customerLog.CreatedOn = createdOn;
            customerLog.CreatedById = createdById;
            customerLog.CreatedByName = createdByName;
            return customerLog;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // An equal key skips both reports, so assigning an attached entity its current ID
                // does nothing.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                ReportPropertyChanging("CustomerID");
                // CustomerID is not checked against anything here; any Int64 is stored.
                _CustomerID = StructuralObject.SetValidValue(value, "CustomerID");
                ReportPropertyChanged("CustomerID");
            }
        }
        private global::System.Int64 _CustomerID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LogTypeID
        {
            get
            {
                return _LogTypeID;
            }
            set
            {
                ReportPropertyChanging("LogTypeID");
                // LogTypeID is a Byte, so it can only hold 0 to 255. A caller casting a wider
                // number must watch the result: in unchecked C#, (byte)300 yields 44.
                _LogTypeID = StructuralObject.SetValidValue(value, "LogTypeID");
                ReportPropertyChanged("LogTypeID");
            }
        }
        private global::System.Byte _LogTypeID;
    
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
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                ReportPropertyChanging("CreatedById");
                // CreatedById is an Int64 with no validation beyond its type.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                // Passing false makes null invalid. SetValidValue throws a ConstraintException,
                // and because that happens before the assignment, the field keeps its previous
                // value.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;

        #endregion


        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IPAddress
        {
            get
            {
                return _IPAddress;
            }
            set
            {
                // This hook runs before ReportPropertyChanging, receiving the new value while the
                // field still holds the old one. If no part of the class implements it, C# drops
                // the call and its argument evaluation entirely.
                OnIPAddressChanging(value);
                ReportPropertyChanging("IPAddress");
                // Null is allowed here, so clearing the address stores null without error.
                _IPAddress = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IPAddress");
                ReportPropertyChanged("IPAddress");
                // The changed hook runs last, after the tracker has recorded the change, so an
                // implementation reads the new IPAddress.
                OnIPAddressChanged();
            }
        }
        private global::System.String _IPAddress;
        /// <summary>
        /// These declarations have no body so another part of this partial class can supply one. C#
        /// requires such methods to return void, and without an access modifier they are private.
        /// </summary>
        partial void OnIPAddressChanging(global::System.String value);
        partial void OnIPAddressChanged();
    }
}
