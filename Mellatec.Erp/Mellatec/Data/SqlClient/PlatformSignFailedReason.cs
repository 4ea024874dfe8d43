/*
 * Defines a model entity keyed by a one-byte ID that also holds a required PlatformType number and
 * four nullable text columns. These are FailedStatus, FailedReasons, FailedKhReasons and
 * FailedEnReasons. Every property setter follows the same order: partial Changing hook,
 * ReportPropertyChanging, validated assignment, ReportPropertyChanged, then the partial Changed
 * hook. This lets the EntityObject base record original and current values for the object context.
 * CreatePlatformSignFailedReason fills only the non-nullable members and leaves the four strings
 * null.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PlatformSignFailedReason")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PlatformSignFailedReason : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PlatformSignFailedReason object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="platformType">Initial value of the PlatformType property.</param>
        public static PlatformSignFailedReason CreatePlatformSignFailedReason(global::System.Byte id, global::System.Int32 platformType)
        {
            // ID and PlatformType are the only members declared IsNullable=false, so the factory
            // takes exactly those two. The text properties can stay null, which their mapping
            // allows.
            PlatformSignFailedReason platformSignFailedReason = new PlatformSignFailedReason();
            platformSignFailedReason.ID = id;
            platformSignFailedReason.PlatformType = platformType;
            return platformSignFailedReason;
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
                // Only ID compares against the current value first. Re-assigning the same key is
                // therefore silent, unlike the other setters in this class.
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
        public global::System.Int32 PlatformType
        {
            get
            {
                return _PlatformType;
            }
            set
            {
                // This setter has no equality check, so assigning the value already stored still
                // runs both hooks and both reports. That can mark PlatformType as modified even
                // though nothing changed.
                OnPlatformTypeChanging(value);
                // ReportPropertyChanging must come before the field is overwritten so the tracker
                // can capture the old value. ReportPropertyChanged then reads the new one, so
                // swapping the two calls would record the wrong original.
                ReportPropertyChanging("PlatformType");
                // For a non-nullable Int32, SetValidValue returns the value unchanged. Any int
                // from Int32.MinValue to Int32.MaxValue is stored.
                _PlatformType = StructuralObject.SetValidValue(value, "PlatformType");
                ReportPropertyChanged("PlatformType");
                OnPlatformTypeChanged();
            }
        }
        private global::System.Int32 _PlatformType;
        /// <summary>
        /// If no other part of this partial class implements these hooks, the compiler removes the
        /// calls. Implementing them is the way to add validation or side effects without editing
        /// the generated setter.
        /// </summary>
        partial void OnPlatformTypeChanging(global::System.Int32 value);
        partial void OnPlatformTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FailedStatus
        {
            get
            {
                return _FailedStatus;
            }
            set
            {
                OnFailedStatusChanging(value);
                ReportPropertyChanging("FailedStatus");
                // The true argument marks the column as nullable, so a null string is accepted and
                // stored. With false, SetValidValue would reject null with an exception.
                _FailedStatus = StructuralObject.SetValidValue(value, true, "FailedStatus");
                ReportPropertyChanged("FailedStatus");
                OnFailedStatusChanged();
            }
        }
        /// <summary>
        /// This field starts as null and stays null unless the setter or the materializer assigns
        /// it.
        /// </summary>
        private global::System.String _FailedStatus;
        partial void OnFailedStatusChanging(global::System.String value);
        partial void OnFailedStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FailedReasons
        {
            get
            {
                return _FailedReasons;
            }
            set
            {
                OnFailedReasonsChanging(value);
                ReportPropertyChanging("FailedReasons");
                // The same nullable rule applies here, so null or any string length passes through
                // this call. Column-length limits are not checked by this call.
                _FailedReasons = StructuralObject.SetValidValue(value, true, "FailedReasons");
                ReportPropertyChanged("FailedReasons");
                OnFailedReasonsChanged();
            }
        }
        private global::System.String _FailedReasons;
        partial void OnFailedReasonsChanging(global::System.String value);
        partial void OnFailedReasonsChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FailedKhReasons
        {
            get
            {
                return _FailedKhReasons;
            }
            set
            {
                OnFailedKhReasonsChanging(value);
                ReportPropertyChanging("FailedKhReasons");
                // Null is accepted here too. The same always-notify pattern means assigning an
                // identical string still reports a change.
                _FailedKhReasons = StructuralObject.SetValidValue(value, true, "FailedKhReasons");
                ReportPropertyChanged("FailedKhReasons");
                OnFailedKhReasonsChanged();
            }
        }
        private global::System.String _FailedKhReasons;
        partial void OnFailedKhReasonsChanging(global::System.String value);
        partial void OnFailedKhReasonsChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FailedEnReasons
        {
            get
            {
                return _FailedEnReasons;
            }
            set
            {
                OnFailedEnReasonsChanging(value);
                ReportPropertyChanging("FailedEnReasons");
                // This is the last nullable text column. Its notification order matches the other
                // setters, so the tracker treats all four strings alike.
                _FailedEnReasons = StructuralObject.SetValidValue(value, true, "FailedEnReasons");
                ReportPropertyChanged("FailedEnReasons");
                OnFailedEnReasonsChanged();
            }
        }
        private global::System.String _FailedEnReasons;
        partial void OnFailedEnReasonsChanging(global::System.String value);
        partial void OnFailedEnReasonsChanged();

        #endregion

    }
}
