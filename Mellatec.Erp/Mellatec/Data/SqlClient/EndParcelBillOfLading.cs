/*
 * Defines the EndParcelBillOfLading entity for the same Entity Framework ObjectContext model: an
 * Int64-keyed record of transport details. These are airline, flight number and flight times,
 * origin and destination airport and country, booking and transport type, and a MawbNumber. The
 * factory sets only the key, so every other property starts null and all of them stay optional.
 * Each setter follows the shared pattern of a partial changing hook, ReportPropertyChanging,
 * SetValidValue, ReportPropertyChanged, then a partial changed hook, which keeps the change
 * tracker and property-change listeners informed. All values are stored as plain strings without
 * parsing or cross-checks.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="EndParcelBillOfLading")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EndParcelBillOfLading : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new EndParcelBillOfLading object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        public static EndParcelBillOfLading CreateEndParcelBillOfLading(global::System.Int64 id)
        {
            // Creates a detached instance. Only the key is assigned, so every string property
            // remains null until set, and nothing here attaches the object to a context.
            EndParcelBillOfLading endParcelBillOfLading = new EndParcelBillOfLading();
            // The key is an Int64 here, unlike the Int32 key of EndParcel. A new object's _Id is
            // 0, so passing 0 hits the setter's guard and raises no notifications.
            endParcelBillOfLading.Id = id;
            return endParcelBillOfLading;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Id
        {
            get
            {
                // Returns the cached key without involving the change tracker.
                return _Id;
            }
            set
            {
                // As in the other entity, the guard turns assigning the same key into a no-op.
                // This matters because Entity Framework refuses reported changes to the key of an
                // entity it already tracks.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    // The hooks and tracker calls wrap this assignment, so listeners see the old
                    // value in the changing phase and the new one afterwards.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until a key is assigned.
        /// </summary>
        private global::System.Int64 _Id;
        /// <summary>
        /// Partial hooks. Calls to them are no-ops unless the partial class gives them a body.
        /// </summary>
        partial void OnIdChanging(global::System.Int64 value);
        partial void OnIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AirlineCode
        {
            get
            {
                return _AirlineCode;
            }
            set
            {
                OnAirlineCodeChanging(value);
                ReportPropertyChanging("AirlineCode");
                // No equality check, so reassigning the same code still raises both notifications.
                // Passing true lets null through, and no length or format is enforced.
                _AirlineCode = StructuralObject.SetValidValue(value, true, "AirlineCode");
                ReportPropertyChanged("AirlineCode");
                OnAirlineCodeChanged();
            }
        }
        private global::System.String _AirlineCode;
        partial void OnAirlineCodeChanging(global::System.String value);
        partial void OnAirlineCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AirlineName
        {
            get
            {
                return _AirlineName;
            }
            set
            {
                OnAirlineNameChanging(value);
                ReportPropertyChanging("AirlineName");
                // Stored separately from AirlineCode. A code and a name that disagree are both
                // accepted.
                _AirlineName = StructuralObject.SetValidValue(value, true, "AirlineName");
                ReportPropertyChanged("AirlineName");
                OnAirlineNameChanged();
            }
        }
        private global::System.String _AirlineName;
        partial void OnAirlineNameChanging(global::System.String value);
        partial void OnAirlineNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BookingType
        {
            get
            {
                return _BookingType;
            }
            set
            {
                OnBookingTypeChanging(value);
                ReportPropertyChanging("BookingType");
                // BookingType is free text. No set of allowed values is checked here.
                _BookingType = StructuralObject.SetValidValue(value, true, "BookingType");
                ReportPropertyChanged("BookingType");
                OnBookingTypeChanged();
            }
        }
        private global::System.String _BookingType;
        partial void OnBookingTypeChanging(global::System.String value);
        partial void OnBookingTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DestinationAirportCode
        {
            get
            {
                return _DestinationAirportCode;
            }
            set
            {
                OnDestinationAirportCodeChanging(value);
                ReportPropertyChanging("DestinationAirportCode");
                // Destination airport code and destination country are separate fields, and
                // nothing verifies that the airport lies in that country.
                _DestinationAirportCode = StructuralObject.SetValidValue(value, true, "DestinationAirportCode");
                ReportPropertyChanged("DestinationAirportCode");
                OnDestinationAirportCodeChanged();
            }
        }
        private global::System.String _DestinationAirportCode;
        partial void OnDestinationAirportCodeChanging(global::System.String value);
        partial void OnDestinationAirportCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DestinationCountryCode
        {
            get
            {
                return _DestinationCountryCode;
            }
            set
            {
                OnDestinationCountryCodeChanging(value);
                ReportPropertyChanging("DestinationCountryCode");
                // The country code is nullable and unvalidated, with no case folding or length
                // check.
                _DestinationCountryCode = StructuralObject.SetValidValue(value, true, "DestinationCountryCode");
                ReportPropertyChanged("DestinationCountryCode");
                OnDestinationCountryCodeChanged();
            }
        }
        private global::System.String _DestinationCountryCode;
        partial void OnDestinationCountryCodeChanging(global::System.String value);
        partial void OnDestinationCountryCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DestinationCountryName
        {
            get
            {
                return _DestinationCountryName;
            }
            set
            {
                OnDestinationCountryNameChanging(value);
                ReportPropertyChanging("DestinationCountryName");
                // Kept independently of DestinationCountryCode. Updating one leaves the other as
                // it was.
                _DestinationCountryName = StructuralObject.SetValidValue(value, true, "DestinationCountryName");
                ReportPropertyChanged("DestinationCountryName");
                OnDestinationCountryNameChanged();
            }
        }
        private global::System.String _DestinationCountryName;
        partial void OnDestinationCountryNameChanging(global::System.String value);
        partial void OnDestinationCountryNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FlightEta
        {
            get
            {
                return _FlightEta;
            }
            set
            {
                OnFlightEtaChanging(value);
                ReportPropertyChanging("FlightEta");
                // FlightEta is a string, not a DateTime, so no parsing, time zone handling or
                // ordering against FlightEtd happens here. Text such as an empty string is stored
                // unchanged.
                _FlightEta = StructuralObject.SetValidValue(value, true, "FlightEta");
                ReportPropertyChanged("FlightEta");
                OnFlightEtaChanged();
            }
        }
        private global::System.String _FlightEta;
        partial void OnFlightEtaChanging(global::System.String value);
        partial void OnFlightEtaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FlightEtd
        {
            get
            {
                return _FlightEtd;
            }
            set
            {
                OnFlightEtdChanging(value);
                ReportPropertyChanging("FlightEtd");
                // FlightEtd follows the same string rules as FlightEta. Any comparison between the
                // two must first parse them elsewhere.
                _FlightEtd = StructuralObject.SetValidValue(value, true, "FlightEtd");
                ReportPropertyChanged("FlightEtd");
                OnFlightEtdChanged();
            }
        }
        private global::System.String _FlightEtd;
        partial void OnFlightEtdChanging(global::System.String value);
        partial void OnFlightEtdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FlightNumber
        {
            get
            {
                return _FlightNumber;
            }
            set
            {
                OnFlightNumberChanging(value);
                ReportPropertyChanging("FlightNumber");
                // FlightNumber is stored as given. It is not checked against AirlineCode.
                _FlightNumber = StructuralObject.SetValidValue(value, true, "FlightNumber");
                ReportPropertyChanged("FlightNumber");
                OnFlightNumberChanged();
            }
        }
        private global::System.String _FlightNumber;
        partial void OnFlightNumberChanging(global::System.String value);
        partial void OnFlightNumberChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MawbNumber
        {
            get
            {
                return _MawbNumber;
            }
            set
            {
                OnMawbNumberChanging(value);
                ReportPropertyChanging("MawbNumber");
                // MawbNumber is optional and unchecked, with no format, check-digit or uniqueness
                // rule applied in this class.
                _MawbNumber = StructuralObject.SetValidValue(value, true, "MawbNumber");
                ReportPropertyChanged("MawbNumber");
                OnMawbNumberChanged();
            }
        }
        private global::System.String _MawbNumber;
        partial void OnMawbNumberChanging(global::System.String value);
        partial void OnMawbNumberChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OriginAirportCode
        {
            get
            {
                return _OriginAirportCode;
            }
            set
            {
                OnOriginAirportCodeChanging(value);
                ReportPropertyChanging("OriginAirportCode");
                // The origin fields mirror the destination fields: three independent nullable
                // strings with no consistency checks between them.
                _OriginAirportCode = StructuralObject.SetValidValue(value, true, "OriginAirportCode");
                ReportPropertyChanged("OriginAirportCode");
                OnOriginAirportCodeChanged();
            }
        }
        private global::System.String _OriginAirportCode;
        partial void OnOriginAirportCodeChanging(global::System.String value);
        partial void OnOriginAirportCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OriginCountryCode
        {
            get
            {
                return _OriginCountryCode;
            }
            set
            {
                OnOriginCountryCodeChanging(value);
                ReportPropertyChanging("OriginCountryCode");
                // The origin country code is nullable and stored without validation, exactly like
                // its destination counterpart.
                _OriginCountryCode = StructuralObject.SetValidValue(value, true, "OriginCountryCode");
                ReportPropertyChanged("OriginCountryCode");
                OnOriginCountryCodeChanged();
            }
        }
        private global::System.String _OriginCountryCode;
        partial void OnOriginCountryCodeChanging(global::System.String value);
        partial void OnOriginCountryCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OriginCountryName
        {
            get
            {
                return _OriginCountryName;
            }
            set
            {
                OnOriginCountryNameChanging(value);
                ReportPropertyChanging("OriginCountryName");
                // The origin country name is stored as given, regardless of OriginCountryCode.
                _OriginCountryName = StructuralObject.SetValidValue(value, true, "OriginCountryName");
                ReportPropertyChanged("OriginCountryName");
                OnOriginCountryNameChanged();
            }
        }
        private global::System.String _OriginCountryName;
        partial void OnOriginCountryNameChanging(global::System.String value);
        partial void OnOriginCountryNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TransportType
        {
            get
            {
                return _TransportType;
            }
            set
            {
                OnTransportTypeChanging(value);
                ReportPropertyChanging("TransportType");
                // TransportType is free text and is not cross-checked against the airline or
                // flight fields. A bill of lading can carry flight data with any transport type.
                _TransportType = StructuralObject.SetValidValue(value, true, "TransportType");
                ReportPropertyChanged("TransportType");
                OnTransportTypeChanged();
            }
        }
        /// <summary>
        /// Backing field for TransportType. It stays null until assigned, because the factory never
        /// sets it.
        /// </summary>
        private global::System.String _TransportType;
        partial void OnTransportTypeChanging(global::System.String value);
        partial void OnTransportTypeChanged();

        #endregion

    }
}
