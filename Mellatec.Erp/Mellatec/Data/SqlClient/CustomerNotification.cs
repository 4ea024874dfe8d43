/*
 * Defines an Entity Framework entity for a notification sent to a customer, mapped by
 * EdmEntityTypeAttribute to the CustomerNotification type of the PelbeRex_DevelopeModel conceptual
 * model. A static factory takes every non-nullable column, including the Guid key. Each scalar
 * property routes writes through partial Changing and Changed hooks and through
 * ReportPropertyChanging and ReportPropertyChanged, so an owning ObjectContext sees every change
 * made through the properties. StructuralObject.SetValidValue enforces nullability for the string
 * columns. Message and CreateByName reject null, while EnMessage and LocalMessage allow it.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerNotification")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerNotification : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerNotification object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createById">Initial value of the CreateById property.</param>
        /// <param name="createByName">Initial value of the CreateByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="isRead">Initial value of the IsRead property.</param>
        /// <param name="message">Initial value of the Message property.</param>
        /// <param name="noticeTypeId">Initial value of the NoticeTypeId property.</param>
        public static CustomerNotification CreateCustomerNotification(global::System.Guid id, global::System.Int64 createById, global::System.String createByName, global::System.DateTime createdOn, global::System.Int64 customerId, global::System.Byte deletionStateCode, global::System.Boolean isRead, global::System.String message, global::System.Byte noticeTypeId)
        {
            // The new object starts with all fields at their defaults. Each assignment below then
            // uses the public setter, so hooks and change notifications fire during construction
            // too.
            CustomerNotification customerNotification = new CustomerNotification();
            // ID starts as the default Guid, so passing that same value is skipped by the key
            // setter's equality guard. Any other Guid is stored and reported.
            customerNotification.ID = id;
            customerNotification.CreateById = createById;
            // CreateByName is a non-nullable string, so passing null here throws from
            // SetValidValue inside the setter, and the factory returns no object.
            customerNotification.CreateByName = createByName;
            customerNotification.CreatedOn = createdOn;
            customerNotification.CustomerId = customerId;
            customerNotification.DeletionStateCode = deletionStateCode;
            customerNotification.IsRead = isRead;
            // Message is checked the same way as CreateByName, so a null message also makes the
            // factory throw. EnMessage and LocalMessage are not parameters and stay null.
            customerNotification.Message = message;
            customerNotification.NoticeTypeId = noticeTypeId;
            return customerNotification;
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
                // Only the key setter compares before writing. Reassigning the current Guid does
                // nothing, so the key is never reported as changed without a real difference.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    // Guid has no null case for SetValidValue to reject, so the value passes
                    // straight through into the key field.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the Guid key. Direct writes here would bypass the tracking that the ID
        /// setter performs.
        /// </summary>
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreateById
        {
            get
            {
                return _CreateById;
            }
            set
            {
                OnCreateByIdChanging(value);
                ReportPropertyChanging("CreateById");
                // CreateById is a required long with no range check. Every value, including 0, is
                // accepted.
                _CreateById = StructuralObject.SetValidValue(value, "CreateById");
                ReportPropertyChanged("CreateById");
                OnCreateByIdChanged();
            }
        }
        private global::System.Int64 _CreateById;
        partial void OnCreateByIdChanging(global::System.Int64 value);
        partial void OnCreateByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreateByName
        {
            get
            {
                return _CreateByName;
            }
            set
            {
                OnCreateByNameChanging(value);
                ReportPropertyChanging("CreateByName");
                // The false argument declares CreateByName non-nullable. SetValidValue throws a
                // ConstraintException on null before the field is assigned, which leaves the
                // previous name in place. Because ReportPropertyChanging has already run by then,
                // a tracker may have been told of a change that never lands.
                _CreateByName = StructuralObject.SetValidValue(value, false, "CreateByName");
                ReportPropertyChanged("CreateByName");
                OnCreateByNameChanged();
            }
        }
        private global::System.String _CreateByName;
        partial void OnCreateByNameChanging(global::System.String value);
        partial void OnCreateByNameChanged();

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
                // CreatedOn is a required DateTime, stored with whatever Kind the caller gave it.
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
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                // CustomerId is required here (Int64, not Nullable), so every notification carries
                // a customer value. The factory always sets it.
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        private global::System.Int64 _CustomerId;
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // DeletionStateCode is a required byte set by the factory. This class gives its
                // values no meaning.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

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
                // The true flag lets EnMessage be null, so a notification can exist with only the
                // required Message filled in.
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
        public global::System.Boolean IsRead
        {
            get
            {
                return _IsRead;
            }
            set
            {
                OnIsReadChanging(value);
                ReportPropertyChanging("IsRead");
                // IsRead is a required flag that the factory sets. Marking a read notification as
                // read again still raises both change notifications.
                _IsRead = StructuralObject.SetValidValue(value, "IsRead");
                ReportPropertyChanged("IsRead");
                OnIsReadChanged();
            }
        }
        private global::System.Boolean _IsRead;
        partial void OnIsReadChanging(global::System.Boolean value);
        partial void OnIsReadChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LocalMessage
        {
            get
            {
                return _LocalMessage;
            }
            set
            {
                OnLocalMessageChanging(value);
                ReportPropertyChanging("LocalMessage");
                // LocalMessage mirrors EnMessage: optional, and null stored without error.
                _LocalMessage = StructuralObject.SetValidValue(value, true, "LocalMessage");
                ReportPropertyChanged("LocalMessage");
                OnLocalMessageChanged();
            }
        }
        private global::System.String _LocalMessage;
        partial void OnLocalMessageChanging(global::System.String value);
        partial void OnLocalMessageChanged();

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
                // Passing false makes Message mandatory. Assigning null throws and keeps the old
                // text. The empty string is not null, so it is accepted.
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
                OnNoticeTypeIdChanging(value);
                ReportPropertyChanging("NoticeTypeId");
                // NoticeTypeId is a required byte, limited by its type to 0 through 255, with no
                // other check here.
                _NoticeTypeId = StructuralObject.SetValidValue(value, "NoticeTypeId");
                ReportPropertyChanged("NoticeTypeId");
                OnNoticeTypeIdChanged();
            }
        }
        /// <summary>
        /// Backing store for NoticeTypeId. Like every field above, it should change only through
        /// its property so the Report calls stay paired with the write.
        /// </summary>
        private global::System.Byte _NoticeTypeId;
        partial void OnNoticeTypeIdChanging(global::System.Byte value);
        partial void OnNoticeTypeIdChanged();

        #endregion

    }
}
