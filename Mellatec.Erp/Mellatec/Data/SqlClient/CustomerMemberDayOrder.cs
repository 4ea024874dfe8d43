/*
 * Maps the CustomerMemberDayOrder entity onto an Entity Framework EntityObject keyed by a Guid. It
 * holds a customer code and order number, an optional discount amount, order and payment-audit
 * timestamps, a remark, and its own created and modified times. Only UniqueId, CreatedOn and
 * ModifiedOn are non-nullable, so CreateCustomerMemberDayOrder takes just those three and leaves
 * every other property null. Each setter runs the Changing partial method, the change
 * notifications around a validated write, and the Changed partial method, which is how an owning
 * context learns about edits.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerMemberDayOrder")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerMemberDayOrder : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerMemberDayOrder object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        public static CustomerMemberDayOrder CreateCustomerMemberDayOrder(global::System.Guid uniqueId, global::System.DateTime createdOn, global::System.DateTime modifiedOn)
        {
            // Every argument here is a value type and no string is assigned, so none of these
            // writes can fail the non-null string check seen in the other factories.
            CustomerMemberDayOrder customerMemberDayOrder = new CustomerMemberDayOrder();
            // Guid.Empty equals the field's starting value, so the guarded key setter skips it
            // entirely and no change is reported for UniqueId.
            customerMemberDayOrder.UniqueId = uniqueId;
            customerMemberDayOrder.CreatedOn = createdOn;
            // ModifiedOn is not derived from createdOn. A caller that wants them equal passes the
            // same DateTime twice.
            customerMemberDayOrder.ModifiedOn = modifiedOn;
            return customerMemberDayOrder;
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
                // An equal key is ignored. A different key on an entity already attached to a
                // context is refused by Entity Framework, so UniqueId has to be final before
                // attaching.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                OnCustomerCodeChanging(value);
                ReportPropertyChanging("CustomerCode");
                // CustomerCode and CustomerOrderNo are nullable (true argument), so a row may
                // exist with neither set. This class links the code to no customer record.
                _CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
                OnCustomerCodeChanged();
            }
        }
        private global::System.String _CustomerCode;
        partial void OnCustomerCodeChanging(global::System.String value);
        partial void OnCustomerCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerOrderNo
        {
            get
            {
                return _CustomerOrderNo;
            }
            set
            {
                OnCustomerOrderNoChanging(value);
                ReportPropertyChanging("CustomerOrderNo");
                _CustomerOrderNo = StructuralObject.SetValidValue(value, true, "CustomerOrderNo");
                ReportPropertyChanged("CustomerOrderNo");
                OnCustomerOrderNoChanged();
            }
        }
        private global::System.String _CustomerOrderNo;
        partial void OnCustomerOrderNoChanging(global::System.String value);
        partial void OnCustomerOrderNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DiscountAmount
        {
            get
            {
                return _DiscountAmount;
            }
            set
            {
                OnDiscountAmountChanging(value);
                ReportPropertyChanging("DiscountAmount");
                // DiscountAmount is Nullable<decimal>, so null means no amount is recorded, which
                // differs from 0. No sign check is applied, and a negative amount is stored as
                // given.
                _DiscountAmount = StructuralObject.SetValidValue(value, "DiscountAmount");
                ReportPropertyChanged("DiscountAmount");
                OnDiscountAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _DiscountAmount;
        partial void OnDiscountAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnDiscountAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn is not refreshed when other properties change. It changes only when
                // assigned, and assigning the same value still reports a change.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OrderCreatedOn
        {
            get
            {
                return _OrderCreatedOn;
            }
            set
            {
                OnOrderCreatedOnChanging(value);
                ReportPropertyChanging("OrderCreatedOn");
                // OrderCreatedOn, PayAuditOn and CreatedOn are independent. For example,
                // PayAuditOn may be null while OrderCreatedOn is set, and no ordering between them
                // is checked.
                _OrderCreatedOn = StructuralObject.SetValidValue(value, "OrderCreatedOn");
                ReportPropertyChanged("OrderCreatedOn");
                OnOrderCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _OrderCreatedOn;
        partial void OnOrderCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnOrderCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PayAuditOn
        {
            get
            {
                return _PayAuditOn;
            }
            set
            {
                OnPayAuditOnChanging(value);
                ReportPropertyChanging("PayAuditOn");
                // Setting PayAuditOn to null clears it and is reported like any other change.
                _PayAuditOn = StructuralObject.SetValidValue(value, "PayAuditOn");
                ReportPropertyChanged("PayAuditOn");
                OnPayAuditOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _PayAuditOn;
        partial void OnPayAuditOnChanging(Nullable<global::System.DateTime> value);
        partial void OnPayAuditOnChanged();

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
                // Remark is nullable free text, so null and empty strings are both stored without
                // error.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        /// <summary>
        /// _Remark starts null on every new instance, because the factory never assigns it.
        /// </summary>
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        #endregion

    }
}
