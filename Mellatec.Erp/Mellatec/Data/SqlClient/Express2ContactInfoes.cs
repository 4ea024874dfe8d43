/*
 * Holds, as an Entity Framework entity keyed by the Guid UniqueId, contact details tied to one
 * ExpressId. These are a receiver block and a send block, each with address, mobile and name
 * strings and two nullable decimals suffixed LatSize and LngSize, plus an AddressLabel. The
 * factory sets only the key and ExpressId, so every other value starts null. Each setter runs the
 * partial Changing hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged and the
 * Changed hook in that order. String setters pass true so null is accepted. No setter relates the
 * receiver and send values to each other.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Express2ContactInfoes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Express2ContactInfoes : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Express2ContactInfoes object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="expressId">Initial value of the ExpressId property.</param>
        public static Express2ContactInfoes CreateExpress2ContactInfoes(global::System.Guid uniqueId, global::System.Guid expressId)
        {
            // Only the two non-nullable columns are parameters, so a fresh object has null in all
            // eleven optional properties until a caller assigns them.
            Express2ContactInfoes express2ContactInfoes = new Express2ContactInfoes();
            // Going through the setter rather than the field runs the key guard and reporting. A
            // Guid.Empty argument equals the default, so it skips reporting entirely.
            express2ContactInfoes.UniqueId = uniqueId;
            express2ContactInfoes.ExpressId = expressId;
            return express2ContactInfoes;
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
                // The guard keeps an unchanged key from reaching ReportPropertyChanging, which for
                // an attached entity rejects any key modification.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // The report precedes the assignment so the tracker can capture the old key
                    // value before it is overwritten.
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// The getter returns this field directly, and only the setter path informs the change
        /// tracker of new values.
        /// </summary>
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AddressLabel
        {
            get
            {
                return _AddressLabel;
            }
            set
            {
                // The Changing hook sees the incoming text before the tracker is notified and can
                // throw to reject it. It cannot substitute a different string, because value is
                // passed by value and the setter stores the original.
                OnAddressLabelChanging(value);
                ReportPropertyChanging("AddressLabel");
                // true permits null, matching IsNullable=true; the same argument recurs in every
                // string setter of this class.
                _AddressLabel = StructuralObject.SetValidValue(value, true, "AddressLabel");
                ReportPropertyChanged("AddressLabel");
                OnAddressLabelChanged();
            }
        }
        private global::System.String _AddressLabel;
        partial void OnAddressLabelChanging(global::System.String value);
        partial void OnAddressLabelChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ExpressId
        {
            get
            {
                return _ExpressId;
            }
            set
            {
                // ExpressId has no equality guard, so reassigning the same Guid still reports a
                // change to an attached context.
                OnExpressIdChanging(value);
                ReportPropertyChanging("ExpressId");
                _ExpressId = StructuralObject.SetValidValue(value, "ExpressId");
                ReportPropertyChanged("ExpressId");
                OnExpressIdChanged();
            }
        }
        private global::System.Guid _ExpressId;
        partial void OnExpressIdChanging(global::System.Guid value);
        partial void OnExpressIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverAddress
        {
            get
            {
                return _ReceiverAddress;
            }
            set
            {
                OnReceiverAddressChanging(value);
                ReportPropertyChanging("ReceiverAddress");
                // For strings, SetValidValue here checks only nullness; no length or format check
                // is applied in this setter.
                _ReceiverAddress = StructuralObject.SetValidValue(value, true, "ReceiverAddress");
                ReportPropertyChanged("ReceiverAddress");
                OnReceiverAddressChanged();
            }
        }
        private global::System.String _ReceiverAddress;
        partial void OnReceiverAddressChanging(global::System.String value);
        partial void OnReceiverAddressChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ReceiverLatSize
        {
            get
            {
                return _ReceiverLatSize;
            }
            set
            {
                OnReceiverLatSizeChanging(value);
                ReportPropertyChanging("ReceiverLatSize");
                // The decimal is stored exactly as given: 12.50 and 12.5 compare equal but keep
                // their distinct scale, and no rounding happens in this setter.
                _ReceiverLatSize = StructuralObject.SetValidValue(value, "ReceiverLatSize");
                ReportPropertyChanged("ReceiverLatSize");
                OnReceiverLatSizeChanged();
            }
        }
        private Nullable<global::System.Decimal> _ReceiverLatSize;
        partial void OnReceiverLatSizeChanging(Nullable<global::System.Decimal> value);
        partial void OnReceiverLatSizeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ReceiverLngSize
        {
            get
            {
                return _ReceiverLngSize;
            }
            set
            {
                OnReceiverLngSizeChanging(value);
                ReportPropertyChanging("ReceiverLngSize");
                // This value is set independently of ReceiverLatSize. Assigning one leaves the
                // other unchanged, so a half-filled pair such as 12.5 and null is possible.
                _ReceiverLngSize = StructuralObject.SetValidValue(value, "ReceiverLngSize");
                ReportPropertyChanged("ReceiverLngSize");
                OnReceiverLngSizeChanged();
            }
        }
        private Nullable<global::System.Decimal> _ReceiverLngSize;
        partial void OnReceiverLngSizeChanging(Nullable<global::System.Decimal> value);
        partial void OnReceiverLngSizeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverMobile
        {
            get
            {
                return _ReceiverMobile;
            }
            set
            {
                OnReceiverMobileChanging(value);
                ReportPropertyChanging("ReceiverMobile");
                // The mobile text is stored as given, with no format check here; null clears it
                // through the same reporting sequence.
                _ReceiverMobile = StructuralObject.SetValidValue(value, true, "ReceiverMobile");
                ReportPropertyChanged("ReceiverMobile");
                OnReceiverMobileChanged();
            }
        }
        private global::System.String _ReceiverMobile;
        partial void OnReceiverMobileChanging(global::System.String value);
        partial void OnReceiverMobileChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverName
        {
            get
            {
                return _ReceiverName;
            }
            set
            {
                OnReceiverNameChanging(value);
                ReportPropertyChanging("ReceiverName");
                // ReceiverName is kept separately from SendName; changing one never touches the
                // other.
                _ReceiverName = StructuralObject.SetValidValue(value, true, "ReceiverName");
                ReportPropertyChanged("ReceiverName");
                OnReceiverNameChanged();
            }
        }
        private global::System.String _ReceiverName;
        partial void OnReceiverNameChanging(global::System.String value);
        partial void OnReceiverNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SendAddress
        {
            get
            {
                return _SendAddress;
            }
            set
            {
                OnSendAddressChanging(value);
                ReportPropertyChanging("SendAddress");
                // SendAddress follows the same nullable-string rule as ReceiverAddress and is
                // stored without alteration.
                _SendAddress = StructuralObject.SetValidValue(value, true, "SendAddress");
                ReportPropertyChanged("SendAddress");
                OnSendAddressChanged();
            }
        }
        private global::System.String _SendAddress;
        partial void OnSendAddressChanging(global::System.String value);
        partial void OnSendAddressChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SendLatSize
        {
            get
            {
                return _SendLatSize;
            }
            set
            {
                OnSendLatSizeChanging(value);
                ReportPropertyChanging("SendLatSize");
                // Each assignment reports even when the value is unchanged, because decimal
                // setters here carry no equality guard.
                _SendLatSize = StructuralObject.SetValidValue(value, "SendLatSize");
                ReportPropertyChanged("SendLatSize");
                OnSendLatSizeChanged();
            }
        }
        private Nullable<global::System.Decimal> _SendLatSize;
        partial void OnSendLatSizeChanging(Nullable<global::System.Decimal> value);
        partial void OnSendLatSizeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SendLngSize
        {
            get
            {
                return _SendLngSize;
            }
            set
            {
                OnSendLngSizeChanging(value);
                ReportPropertyChanging("SendLngSize");
                // SendLngSize is paired by name with SendLatSize but set on its own, so callers
                // must assign both to keep them consistent.
                _SendLngSize = StructuralObject.SetValidValue(value, "SendLngSize");
                ReportPropertyChanged("SendLngSize");
                OnSendLngSizeChanged();
            }
        }
        private Nullable<global::System.Decimal> _SendLngSize;
        partial void OnSendLngSizeChanging(Nullable<global::System.Decimal> value);
        partial void OnSendLngSizeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SendMobile
        {
            get
            {
                return _SendMobile;
            }
            set
            {
                OnSendMobileChanging(value);
                ReportPropertyChanging("SendMobile");
                // Stored as given; null is allowed and is also the value a factory-made object
                // starts with.
                _SendMobile = StructuralObject.SetValidValue(value, true, "SendMobile");
                ReportPropertyChanged("SendMobile");
                OnSendMobileChanged();
            }
        }
        private global::System.String _SendMobile;
        partial void OnSendMobileChanging(global::System.String value);
        partial void OnSendMobileChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SendName
        {
            get
            {
                return _SendName;
            }
            set
            {
                OnSendNameChanging(value);
                ReportPropertyChanging("SendName");
                // This is the last optional string. Like the others, it fires both partial hooks
                // around the reports when it is assigned.
                _SendName = StructuralObject.SetValidValue(value, true, "SendName");
                ReportPropertyChanged("SendName");
                OnSendNameChanged();
            }
        }
        private global::System.String _SendName;
        partial void OnSendNameChanging(global::System.String value);
        partial void OnSendNameChanged();

        #endregion

    }
}
