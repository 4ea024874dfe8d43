/*
 * Maps one SMS log row as an Entity Framework entity: a byte key, a required creation time and
 * message, and an optional number and send time. CreateSmsLogging builds an instance by routing
 * each required value through its property setter, so construction gets the same validation and
 * change notifications as any later edit. Every setter runs the same sequence: the Changing hook,
 * a tracker notice, a validated store, a second tracker notice, then the Changed hook. The change
 * tracker relies on that order to record both the original and the current value.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="SmsLogging")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SmsLogging : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new SmsLogging object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="message">Initial value of the Message property.</param>
        public static SmsLogging CreateSmsLogging(global::System.Byte id, global::System.DateTime createdOn, global::System.String message)
        {
            // A null message makes the Message setter throw, because that property is declared
            // non-nullable; Number and SendOn are not set here and stay null.
            SmsLogging smsLogging = new SmsLogging();
            // For an id of 0 the ID setter does nothing, since a new object's _ID already starts
            // at 0, so no change is reported for that key.
            smsLogging.ID = id;
            smsLogging.CreatedOn = createdOn;
            smsLogging.Message = message;
            return smsLogging;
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
                // The equality guard means assigning the same key again raises no notifications;
                // Entity Framework refuses a real key change on an entity it already tracks as
                // unchanged or modified.
                if (_ID != value)
                {
                    // The hook runs before the tracker notice, so it sees the incoming value while
                    // _ID still holds the old one.
                    OnIDChanging(value);
                    // This must come before the assignment so the tracker can capture the original
                    // value; storing first would lose it.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Byte key, so at most 256 distinct rows, 0 through 255, can be told apart.
        /// </summary>
        private global::System.Byte _ID;
        /// <summary>
        /// These partial hooks have no bodies here; if no other part of the class implements them,
        /// the calls do nothing.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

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
                // Unlike ID, this setter has no equality check, so assigning the same time again
                // still raises both notifications.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Message
        {
            get
            {
                return _Message;
            }
            set
            {
                OnMessageChanging(value);
                ReportPropertyChanging("Message");
                // The false argument marks the value as not nullable, so assigning null throws
                // instead of storing it.
                _Message = StructuralObject.SetValidValue(value, false, "Message");
                ReportPropertyChanged("Message");
                OnMessageChanged();
            }
        }
        private global::System.String _Message;
        partial void OnMessageChanging(global::System.String value);
        partial void OnMessageChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Number
        {
            get
            {
                return _Number;
            }
            set
            {
                OnNumberChanging(value);
                ReportPropertyChanging("Number");
                // True allows null here, matching IsNullable=true on the attribute, so an SMS log
                // can exist without a number.
                _Number = StructuralObject.SetValidValue(value, true, "Number");
                ReportPropertyChanged("Number");
                OnNumberChanged();
            }
        }
        private global::System.String _Number;
        partial void OnNumberChanging(global::System.String value);
        partial void OnNumberChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SendOn
        {
            get
            {
                return _SendOn;
            }
            set
            {
                OnSendOnChanging(value);
                ReportPropertyChanging("SendOn");
                // Null means no send time is recorded; any value, null included, is stored as
                // given.
                _SendOn = StructuralObject.SetValidValue(value, "SendOn");
                ReportPropertyChanged("SendOn");
                OnSendOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _SendOn;
        partial void OnSendOnChanging(Nullable<global::System.DateTime> value);
        partial void OnSendOnChanged();

        #endregion

    }
}
