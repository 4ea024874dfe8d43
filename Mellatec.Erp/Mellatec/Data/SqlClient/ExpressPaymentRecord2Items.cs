/*
 * Defines an Entity Framework entity that ties a payment record to an optional fee. It is keyed by
 * the Guid UniqueId and always carries a PaymentRecordId. Every setter runs in the same order: the
 * partial Changing hook, ReportPropertyChanging, the assignment through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then the partial Changed hook. This lets
 * the context's change tracker record the old value before the field moves. A partial hook that no
 * other part of the class implements does nothing.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ExpressPaymentRecord2Items")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ExpressPaymentRecord2Items : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new ExpressPaymentRecord2Items object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="paymentRecordId">Initial value of the PaymentRecordId property.</param>
        public static ExpressPaymentRecord2Items CreateExpressPaymentRecord2Items(global::System.Guid uniqueId, global::System.Guid paymentRecordId)
        {
            // Only the two non-nullable Guids are set here, so FeeId starts as null. The object is
            // not yet attached to any context, so setting its key is accepted.
            ExpressPaymentRecord2Items expressPaymentRecord2Items = new ExpressPaymentRecord2Items();
            expressPaymentRecord2Items.UniqueId = uniqueId;
            expressPaymentRecord2Items.PaymentRecordId = paymentRecordId;
            return expressPaymentRecord2Items;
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
                // Only the key setter has this equality guard. For a tracked entity, assigning the
                // same key therefore raises no events, while a real key change reaches the
                // tracker, which Entity Framework rejects for attached, unchanged or modified
                // entities.
                if (_UniqueId != value)
                {
                    // A Changing hook that throws stops the update before anything is reported or
                    // stored.
                    OnUniqueIdChanging(value);
                    // This must run before the assignment so the tracker can capture the original
                    // value.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> FeeId
        {
            get
            {
                return _FeeId;
            }
            set
            {
                // Non-key setters have no equality check. Assigning the current value still raises
                // both notifications and reaches the change tracker.
                OnFeeIdChanging(value);
                ReportPropertyChanging("FeeId");
                _FeeId = StructuralObject.SetValidValue(value, "FeeId");
                ReportPropertyChanged("FeeId");
                OnFeeIdChanged();
            }
        }
        private Nullable<global::System.Guid> _FeeId;
        partial void OnFeeIdChanging(Nullable<global::System.Guid> value);
        partial void OnFeeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid PaymentRecordId
        {
            get
            {
                return _PaymentRecordId;
            }
            set
            {
                OnPaymentRecordIdChanging(value);
                ReportPropertyChanging("PaymentRecordId");
                // This Guid is non-nullable, so it always holds a value. A new object that skips
                // the factory keeps the type's default until it is assigned.
                _PaymentRecordId = StructuralObject.SetValidValue(value, "PaymentRecordId");
                ReportPropertyChanged("PaymentRecordId");
                OnPaymentRecordIdChanged();
            }
        }
        private global::System.Guid _PaymentRecordId;
        partial void OnPaymentRecordIdChanging(global::System.Guid value);
        partial void OnPaymentRecordIdChanged();

        #endregion

    }
}
