/*
 * Maps a message push task row to an Entity Framework entity keyed by a Guid, UniqueId. The row
 * carries message text in three string columns (Message, CnMessage, EnMessage), plus a title,
 * creator details, a creation time and byte type codes. It also holds a website id, an IsRun flag
 * and an optional finish time. CreateMessagePushTask sets every column the attributes mark
 * non-nullable, plus a few nullable ones, always through the public setters. Each value therefore
 * passes the same hook, notification and validation sequence as a later assignment. Columns the
 * factory leaves out start at their CLR defaults.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="MessagePushTask")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MessagePushTask : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new MessagePushTask object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="cnMessage">Initial value of the CnMessage property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="isDesCustomer">Initial value of the IsDesCustomer property.</param>
        /// <param name="isRun">Initial value of the IsRun property.</param>
        /// <param name="message">Initial value of the Message property.</param>
        /// <param name="noticeTypeId">Initial value of the NoticeTypeId property.</param>
        /// <param name="taskTypeId">Initial value of the TaskTypeId property.</param>
        /// <param name="title">Initial value of the Title property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        public static MessagePushTask CreateMessagePushTask(global::System.Guid uniqueId, global::System.String cnMessage, global::System.String createdByName, global::System.DateTime createdOn, global::System.Boolean isDesCustomer, global::System.Boolean isRun, global::System.String message, global::System.Byte noticeTypeId, global::System.Byte taskTypeId, global::System.String title, global::System.Int32 websiteId)
        {
            // The instance is not yet attached to any context, so the setter notifications below
            // change no tracked state.
            MessagePushTask messagePushTask = new MessagePushTask();
            messagePushTask.UniqueId = uniqueId;
            // CnMessage, Message and Title are nullable columns yet still required parameters
            // here; null is accepted for them because their setters pass true to SetValidValue.
            messagePushTask.CnMessage = cnMessage;
            // CreatedByName is the one string the factory validates strictly: a null argument
            // makes its setter throw, so no instance is returned.
            messagePushTask.CreatedByName = createdByName;
            // CreatedOn is stored exactly as passed; the factory does not read the clock, so
            // callers decide its value and kind.
            messagePushTask.CreatedOn = createdOn;
            messagePushTask.IsDesCustomer = isDesCustomer;
            messagePushTask.IsRun = isRun;
            // Assignments follow alphabetical column order; since no setter reads another
            // property, the order does not change the result.
            messagePushTask.Message = message;
            messagePushTask.NoticeTypeId = noticeTypeId;
            // TaskTypeId and NoticeTypeId are bytes, so the factory cannot be handed a code above
            // 255.
            messagePushTask.TaskTypeId = taskTypeId;
            messagePushTask.Title = title;
            // BussinessId, CreateTimestamp, CreatedBy, EnMessage, PushType and TaskFinishOn are
            // not set, so a factory-built task starts with all six null.
            messagePushTask.WebsiteId = websiteId;
            return messagePushTask;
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
                // Only the key setter compares first: assigning the same Guid does nothing, while
                // the change tracker rejects a different Guid on an attached entity.
                if (_UniqueId != value)
                {
                    // Order matters: the Changing hook sees the incoming value while _UniqueId
                    // still holds the old one, and the Changed hook runs after the tracker has
                    // recorded the new one.
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    // SetValidValue returns the Guid unchanged; the write sits between the two
                    // tracker notices, so PropertyChanging observers still read the old key.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it is written only through the UniqueId setter, after the
        /// hooks and notices have run.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Both hooks are partial methods; with no implementation in another part of the class,
        /// their calls are dropped and cost nothing.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> BussinessId
        {
            get
            {
                return _BussinessId;
            }
            set
            {
                // BussinessId is an optional Guid; assigning null clears it, and with no equality
                // check, repeating a value still reports a change.
                OnBussinessIdChanging(value);
                ReportPropertyChanging("BussinessId");
                _BussinessId = StructuralObject.SetValidValue(value, "BussinessId");
                ReportPropertyChanged("BussinessId");
                OnBussinessIdChanged();
            }
        }
        private Nullable<global::System.Guid> _BussinessId;
        /// <summary>
        /// Hook pair for BussinessId; like every pair here, it runs around the tracker notices and
        /// does nothing unless implemented elsewhere in the partial class.
        /// </summary>
        partial void OnBussinessIdChanging(Nullable<global::System.Guid> value);
        partial void OnBussinessIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CnMessage
        {
            get
            {
                return _CnMessage;
            }
            set
            {
                OnCnMessageChanging(value);
                ReportPropertyChanging("CnMessage");
                // The true argument marks the column nullable, so SetValidValue lets null through
                // instead of throwing ConstraintException.
                _CnMessage = StructuralObject.SetValidValue(value, true, "CnMessage");
                ReportPropertyChanged("CnMessage");
                OnCnMessageChanged();
            }
        }
        private global::System.String _CnMessage;
        partial void OnCnMessageChanging(global::System.String value);
        partial void OnCnMessageChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CreateTimestamp
        {
            get
            {
                return _CreateTimestamp;
            }
            set
            {
                OnCreateTimestampChanging(value);
                ReportPropertyChanging("CreateTimestamp");
                // CreateTimestamp is stored as a string, independent of the DateTime in CreatedOn;
                // nothing here keeps the two in step.
                _CreateTimestamp = StructuralObject.SetValidValue(value, true, "CreateTimestamp");
                ReportPropertyChanged("CreateTimestamp");
                OnCreateTimestampChanged();
            }
        }
        private global::System.String _CreateTimestamp;
        partial void OnCreateTimestampChanging(global::System.String value);
        partial void OnCreateTimestampChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                // Null is accepted because the column is Nullable<Int64>; SetValidValue returns it
                // as given.
                OnCreatedByChanging(value);
                ReportPropertyChanging("CreatedBy");
                // CreatedBy is an optional Int64 while CreatedByName is required, so a task can
                // name its creator without carrying a creator id.
                _CreatedBy = StructuralObject.SetValidValue(value, "CreatedBy");
                ReportPropertyChanged("CreatedBy");
                OnCreatedByChanged();
            }
        }
        private Nullable<global::System.Int64> _CreatedBy;
        partial void OnCreatedByChanging(Nullable<global::System.Int64> value);
        partial void OnCreatedByChanged();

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
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The false argument makes SetValidValue throw ConstraintException on null, both
                // here and when the factory assigns it.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();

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
                // The Changing hook can reject a creation time by throwing before the tracker is
                // told of the change.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // For DateTime, SetValidValue passes the value through unchanged; no time zone or
                // kind conversion is done.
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
        public global::System.String EnMessage
        {
            get
            {
                return _EnMessage;
            }
            set
            {
                OnEnMessageChanging(value);
                ReportPropertyChanging("EnMessage");
                // EnMessage has no factory parameter, so only a later assignment sets it; null is
                // allowed.
                _EnMessage = StructuralObject.SetValidValue(value, true, "EnMessage");
                ReportPropertyChanged("EnMessage");
                OnEnMessageChanged();
            }
        }
        private global::System.String _EnMessage;
        partial void OnEnMessageChanging(global::System.String value);
        partial void OnEnMessageChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsDesCustomer
        {
            get
            {
                return _IsDesCustomer;
            }
            set
            {
                OnIsDesCustomerChanging(value);
                ReportPropertyChanging("IsDesCustomer");
                // IsDesCustomer is a plain bool with no further check; outside the factory it
                // defaults to false.
                _IsDesCustomer = StructuralObject.SetValidValue(value, "IsDesCustomer");
                ReportPropertyChanged("IsDesCustomer");
                OnIsDesCustomerChanged();
            }
        }
        private global::System.Boolean _IsDesCustomer;
        partial void OnIsDesCustomerChanging(global::System.Boolean value);
        partial void OnIsDesCustomerChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsRun
        {
            get
            {
                return _IsRun;
            }
            set
            {
                // Like every non-key setter, this one raises notifications even when IsRun already
                // holds the value, so the tracker sees a write each time.
                OnIsRunChanging(value);
                ReportPropertyChanging("IsRun");
                // Setting IsRun does not touch TaskFinishOn; a caller that marks the task run must
                // set the finish time separately if it wants one.
                _IsRun = StructuralObject.SetValidValue(value, "IsRun");
                ReportPropertyChanged("IsRun");
                OnIsRunChanged();
            }
        }
        private global::System.Boolean _IsRun;
        partial void OnIsRunChanging(global::System.Boolean value);
        partial void OnIsRunChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Message
        {
            get
            {
                // Returns the stored text as is; nothing here falls back to CnMessage or EnMessage
                // when Message is null.
                return _Message;
            }
            set
            {
                OnMessageChanging(value);
                ReportPropertyChanging("Message");
                _Message = StructuralObject.SetValidValue(value, true, "Message");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte NoticeTypeId
        {
            get
            {
                return _NoticeTypeId;
            }
            set
            {
                // The hook receives the new byte while _NoticeTypeId still holds the old one, so a
                // hook can compare them.
                OnNoticeTypeIdChanging(value);
                ReportPropertyChanging("NoticeTypeId");
                // NoticeTypeId and TaskTypeId are byte codes, so any value from 0 to 255 is stored
                // without a lookup.
                _NoticeTypeId = StructuralObject.SetValidValue(value, "NoticeTypeId");
                ReportPropertyChanged("NoticeTypeId");
                OnNoticeTypeIdChanged();
            }
        }
        private global::System.Byte _NoticeTypeId;
        partial void OnNoticeTypeIdChanging(global::System.Byte value);
        partial void OnNoticeTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PushType
        {
            get
            {
                return _PushType;
            }
            set
            {
                OnPushTypeChanging(value);
                ReportPropertyChanging("PushType");
                // PushType is free text rather than a byte code like TaskTypeId; any string, or
                // null, is accepted.
                _PushType = StructuralObject.SetValidValue(value, true, "PushType");
                ReportPropertyChanged("PushType");
                OnPushTypeChanged();
            }
        }
        private global::System.String _PushType;
        partial void OnPushTypeChanging(global::System.String value);
        partial void OnPushTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TaskFinishOn
        {
            get
            {
                return _TaskFinishOn;
            }
            set
            {
                // Writing null here is reported as a change like any other value, so clearing the
                // finish time is tracked.
                OnTaskFinishOnChanging(value);
                ReportPropertyChanging("TaskFinishOn");
                // TaskFinishOn is the only optional date; it stays null until a caller assigns it,
                // since neither the factory nor the IsRun setter sets it.
                _TaskFinishOn = StructuralObject.SetValidValue(value, "TaskFinishOn");
                ReportPropertyChanged("TaskFinishOn");
                OnTaskFinishOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _TaskFinishOn;
        partial void OnTaskFinishOnChanging(Nullable<global::System.DateTime> value);
        partial void OnTaskFinishOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TaskTypeId
        {
            get
            {
                return _TaskTypeId;
            }
            set
            {
                OnTaskTypeIdChanging(value);
                ReportPropertyChanging("TaskTypeId");
                // TaskTypeId is required by the attribute and set by the factory; a bare
                // constructor leaves it at 0.
                _TaskTypeId = StructuralObject.SetValidValue(value, "TaskTypeId");
                ReportPropertyChanged("TaskTypeId");
                OnTaskTypeIdChanged();
            }
        }
        private global::System.Byte _TaskTypeId;
        partial void OnTaskTypeIdChanging(global::System.Byte value);
        partial void OnTaskTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                OnTitleChanging(value);
                ReportPropertyChanging("Title");
                // Title is nullable, so the factory's title argument may be null.
                _Title = StructuralObject.SetValidValue(value, true, "Title");
                ReportPropertyChanged("Title");
                OnTitleChanged();
            }
        }
        private global::System.String _Title;
        partial void OnTitleChanging(global::System.String value);
        partial void OnTitleChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                // WebsiteId is required and non-nullable, so it can be overwritten but never
                // cleared.
                OnWebsiteIdChanging(value);
                ReportPropertyChanging("WebsiteId");
                // Any Int32 is stored; no range or lookup is applied.
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                OnWebsiteIdChanged();
            }
        }
        private global::System.Int32 _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Int32 value);
        partial void OnWebsiteIdChanged();

        #endregion

    }
}
