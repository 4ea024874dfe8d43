/*
 * Defines an Entity Framework entity whose scalar values are kept in private fields behind
 * properties, and each property setter reports its change to the change tracker. The static
 * factory fills the six non-nullable values in one call. The nullable strings and the nullable
 * ServiceId and ServiceCreatedOn stay null until a caller sets them. Each setter runs
 * ReportPropertyChanging, then stores the value through StructuralObject.SetValidValue, then
 * ReportPropertyChanged. That order matters because the tracker has to see the old value before
 * the field is replaced.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerCredit")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerCredit : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CustomerCredit object.
        /// </summary>
        /// <param name="creditId">Initial value of the CreditId property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="memberOrderId">Initial value of the MemberOrderId property.</param>
        /// <param name="star">Initial value of the Star property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static CustomerCredit CreateCustomerCredit(global::System.Int64 creditId, global::System.Int64 customerId, global::System.Int64 memberOrderId, global::System.Int32 star, global::System.DateTime createdOn, global::System.Guid uniqueId)
        {
            // The object is built with the default constructor, and each value then goes through
            // its public setter. So the factory's assignments take the same change-reporting path
            // as any later edit.
            CustomerCredit customerCredit = new CustomerCredit();
            // CreditId is the key. If creditId is 0, which is the field's default, the key setter
            // sees no change and skips its reports, and the field stays 0.
            customerCredit.CreditId = creditId;
            customerCredit.CustomerId = customerId;
            customerCredit.MemberOrderId = memberOrderId;
            customerCredit.Star = star;
            customerCredit.CreatedOn = createdOn;
            // The caller supplies uniqueId; the factory does not create a new Guid.
            customerCredit.UniqueId = uniqueId;
            return customerCredit;
        }
        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreditId
        {
            get
            {
                return _CreditId;
            }
            set
            {
                // Only the key setter compares before reporting. Assigning 42 over 42 returns
                // without any report, so an unchanged key is never flagged to the tracker, which
                // in Entity Framework refuses key changes on an attached entity.
                if (_CreditId != value)
                {
                    ReportPropertyChanging("CreditId");
                    // For an Int64 this call returns the value as passed, so no conversion or
                    // clamping happens here.
                    _CreditId = StructuralObject.SetValidValue(value, "CreditId");
                    ReportPropertyChanged("CreditId");
                }
            }
        }
        /// <summary>
        /// This is the backing field for the key. Writing to it directly instead of through the
        /// setter bypasses both reports, so the tracker would not see the change.
        /// </summary>
        private global::System.Int64 _CreditId;
    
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
                // Unlike the key, CustomerId has no equality check, so reassigning the same number
                // still runs both notifications.
                ReportPropertyChanging("CustomerId");
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
            }
        }
        private global::System.Int64 _CustomerId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 MemberOrderId
        {
            get
            {
                return _MemberOrderId;
            }
            set
            {
                // MemberOrderId is a non-nullable Int64. A new object holds 0 here until the
                // factory or a caller sets it.
                ReportPropertyChanging("MemberOrderId");
                _MemberOrderId = StructuralObject.SetValidValue(value, "MemberOrderId");
                ReportPropertyChanged("MemberOrderId");
            }
        }
        private global::System.Int64 _MemberOrderId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Star
        {
            get
            {
                return _Star;
            }
            set
            {
                // No range is checked, so any Int32, such as -1 or 1000, is stored exactly as
                // given.
                ReportPropertyChanging("Star");
                _Star = StructuralObject.SetValidValue(value, "Star");
                ReportPropertyChanged("Star");
            }
        }
        private global::System.Int32 _Star;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerMessage
        {
            get
            {
                return _CustomerMessage;
            }
            set
            {
                ReportPropertyChanging("CustomerMessage");
                    // Passing true permits null, so CustomerMessage can be cleared. With false,
                    // SetValidValue would throw a ConstraintException on null.
                    _CustomerMessage = StructuralObject.SetValidValue(value, true, "CustomerMessage");
                ReportPropertyChanged("CustomerMessage");
            }
        }
        private global::System.String _CustomerMessage;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ServiceMessage
        {
            get
            {
                return _ServiceMessage;
            }
            set
            {
                ReportPropertyChanging("ServiceMessage");
                    // ServiceMessage follows the same nullable-string rule, so assigning null
                    // stores null without error.
                    _ServiceMessage = StructuralObject.SetValidValue(value, true, "ServiceMessage");
                ReportPropertyChanged("ServiceMessage");
            }
        }
        private global::System.String _ServiceMessage;
    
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
                // CreatedOn is stored as passed, including its DateTime Kind. Nothing here
                // converts it to UTC or local time.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ServiceId
        {
            get
            {
                return _ServiceId;
            }
            set
            {
                ReportPropertyChanging("ServiceId");
                // This uses the Nullable<Int64> overload, so null clears the value. The factory
                // never sets ServiceId, so a new credit starts without one.
                _ServiceId = StructuralObject.SetValidValue(value, "ServiceId");
                ReportPropertyChanged("ServiceId");
            }
        }
        private Nullable<global::System.Int64> _ServiceId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ServiceCreatedOn
        {
            get
            {
                return _ServiceCreatedOn;
            }
            set
            {
                ReportPropertyChanging("ServiceCreatedOn");
                // ServiceCreatedOn is independent of ServiceId. Setting one does not set, clear or
                // check the other.
                _ServiceCreatedOn = StructuralObject.SetValidValue(value, "ServiceCreatedOn");
                ReportPropertyChanged("ServiceCreatedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ServiceCreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // UniqueId is not part of the key, so unlike CreditId it has no equality guard,
                // and every assignment is reported.
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;

        #endregion

    }
}
