/*
 * Entity Framework entity object for DistributionServiceBox, keyed by the Guid UniqueId. It holds
 * a box serial, creator id and name, creation time, customer code, a byte delivery-service type
 * and two optional flags. Every setter runs the same sequence: the Changing partial hook,
 * ReportPropertyChanging, storing the value through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then the Changed hook. The factory takes exactly the three values the
 * model marks non-nullable and assigns them through those setters. Only the key setter skips the
 * sequence when the new value equals the old one.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="DistributionServiceBox")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class DistributionServiceBox : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new DistributionServiceBox object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="deliveryServiceTypeId">Initial value of the DeliveryServiceTypeId property.</param>
        public static DistributionServiceBox CreateDistributionServiceBox(global::System.Guid uniqueId, global::System.String createdByName, global::System.Byte deliveryServiceTypeId)
        {
            // A new instance starts with every backing field at its default; the nullable
            // properties stay null until assigned.
            DistributionServiceBox distributionServiceBox = new DistributionServiceBox();
            distributionServiceBox.UniqueId = uniqueId;
            // CreatedByName goes through the non-nullable string check, so passing null here
            // throws and the factory returns nothing.
            distributionServiceBox.CreatedByName = createdByName;
            // The parameter is a byte, so only values 0 to 255 can reach this property; for
            // example 3 is stored unchanged.
            distributionServiceBox.DeliveryServiceTypeId = deliveryServiceTypeId;
            return distributionServiceBox;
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
                // Only the key property compares before notifying; assigning the Guid it already
                // holds reports nothing and calls no hooks.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    // For a Guid, SetValidValue has no null case to reject and returns the value
                    // as given.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// The getter reads this field directly; writing the field itself skips the hooks and
        /// change reports the setter raises.
        /// </summary>
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BoxSerialNo
        {
            get
            {
                return _BoxSerialNo;
            }
            set
            {
                // Non-key setters have no equality guard, so assigning the value already held
                // still reports BoxSerialNo as changed.
                OnBoxSerialNoChanging(value);
                ReportPropertyChanging("BoxSerialNo");
                // The true argument marks the string as nullable, so both null and an empty string
                // are stored as given.
                _BoxSerialNo = StructuralObject.SetValidValue(value, true, "BoxSerialNo");
                ReportPropertyChanged("BoxSerialNo");
                OnBoxSerialNoChanged();
            }
        }
        private global::System.String _BoxSerialNo;
        partial void OnBoxSerialNoChanging(global::System.String value);
        partial void OnBoxSerialNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                // Null is accepted for CreatedById, and the hook receives it before anything is
                // stored.
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // The nullable Int64 overload has nothing to reject: null and any long value are
                // stored unchanged.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CreatedById;
        partial void OnCreatedByIdChanging(Nullable<global::System.Int64> value);
        partial void OnCreatedByIdChanged();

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
                // The Changing hook receives the incoming value before validation, so an
                // implementation can see a null that SetValidValue rejects a moment later.
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The false argument makes SetValidValue throw on null instead of storing it; any
                // non-null string, including an empty one, passes.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        /// <summary>
        /// Holds null only until CreatedByName is first set, because the setter never stores null.
        /// </summary>
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // A nullable DateTime is stored without any conversion; null is kept as null.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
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
                // CustomerCode is nullable text, so null and empty strings are both accepted.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeliveryServiceTypeId
        {
            get
            {
                return _DeliveryServiceTypeId;
            }
            set
            {
                OnDeliveryServiceTypeIdChanging(value);
                ReportPropertyChanging("DeliveryServiceTypeId");
                // The byte is non-nullable; every value from 0 to 255 is accepted and stored.
                _DeliveryServiceTypeId = StructuralObject.SetValidValue(value, "DeliveryServiceTypeId");
                ReportPropertyChanged("DeliveryServiceTypeId");
                OnDeliveryServiceTypeIdChanged();
            }
        }
        private global::System.Byte _DeliveryServiceTypeId;
        partial void OnDeliveryServiceTypeIdChanging(global::System.Byte value);
        partial void OnDeliveryServiceTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsAutoDeduction
        {
            get
            {
                return _IsAutoDeduction;
            }
            set
            {
                OnIsAutoDeductionChanging(value);
                ReportPropertyChanging("IsAutoDeduction");
                // A nullable Boolean has three states, true, false and null, and each is stored
                // unchanged.
                _IsAutoDeduction = StructuralObject.SetValidValue(value, "IsAutoDeduction");
                ReportPropertyChanged("IsAutoDeduction");
                OnIsAutoDeductionChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsAutoDeduction;
        partial void OnIsAutoDeductionChanging(Nullable<global::System.Boolean> value);
        partial void OnIsAutoDeductionChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsAutoDelivery
        {
            get
            {
                return _IsAutoDelivery;
            }
            set
            {
                OnIsAutoDeliveryChanging(value);
                ReportPropertyChanging("IsAutoDelivery");
                // Same three-state rule as IsAutoDeduction; the two flags are stored
                // independently, and nothing here ties one to the other.
                _IsAutoDelivery = StructuralObject.SetValidValue(value, "IsAutoDelivery");
                ReportPropertyChanged("IsAutoDelivery");
                OnIsAutoDeliveryChanged();
            }
        }
        /// <summary>
        /// Starts as null on a new instance, because the factory does not set it.
        /// </summary>
        private Nullable<global::System.Boolean> _IsAutoDelivery;
        partial void OnIsAutoDeliveryChanging(Nullable<global::System.Boolean> value);
        partial void OnIsAutoDeliveryChanged();

        #endregion

    }
}
