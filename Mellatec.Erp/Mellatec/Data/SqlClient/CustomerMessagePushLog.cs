/*
 * Defines an Entity Framework entity keyed by a Guid that records a message together with a
 * website number, a type string, creation details and an optional finish time. The factory sets
 * all seven non-nullable values. Message, Type and CreatedByName are required strings, so a null
 * for any of them throws during the factory call. SendFinishOn is the only nullable value; it
 * starts null and stays null until a caller sets it.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerMessagePushLog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerMessagePushLog : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CustomerMessagePushLog object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="message">Initial value of the Message property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdByID">Initial value of the CreatedByID property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        public static CustomerMessagePushLog CreateCustomerMessagePushLog(global::System.Guid id, global::System.String message, global::System.Int32 websiteId, global::System.String type, global::System.DateTime createdOn, global::System.Int64 createdByID, global::System.String createdByName)
        {
            // Assignments run in parameter order. With message null, the exception is raised at
            // the second step and no object is returned.
            CustomerMessagePushLog customerMessagePushLog = new CustomerMessagePushLog();
            // The key comes from the caller; the factory does not create a new Guid.
            customerMessagePushLog.ID = id;
            customerMessagePushLog.Message = message;
            customerMessagePushLog.WebsiteId = websiteId;
            customerMessagePushLog.Type = type;
            customerMessagePushLog.CreatedOn = createdOn;
            customerMessagePushLog.CreatedByID = createdByID;
            customerMessagePushLog.CreatedByName = createdByName;
            return customerMessagePushLog;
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
                // An equal Guid skips both reports, so an unchanged key is never flagged to the
                // tracker.
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Guid _ID;
    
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
                ReportPropertyChanging("Message");
                // Passing false makes null invalid and SetValidValue throws a ConstraintException.
                // The field keeps its old Message because it is assigned only after the call
                // returns, even though ReportPropertyChanging has already run.
                _Message = StructuralObject.SetValidValue(value, false, "Message");
                ReportPropertyChanged("Message");
            }
        }
        private global::System.String _Message;
    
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
                ReportPropertyChanging("WebsiteId");
                // WebsiteId has no check here. A new object holds 0 until the factory sets it.
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
            }
        }
        private global::System.Int32 _WebsiteId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Type
        {
            get
            {
                return _Type;
            }
            set
            {
                ReportPropertyChanging("Type");
                // Type is a free string; this setter enforces no list of allowed values, only that
                // it is not null.
                _Type = StructuralObject.SetValidValue(value, false, "Type");
                ReportPropertyChanged("Type");
            }
        }
        private global::System.String _Type;
    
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
                // CreatedOn is stored as passed, including its DateTime Kind, with no conversion.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedByID
        {
            get
            {
                return _CreatedByID;
            }
            set
            {
                ReportPropertyChanging("CreatedByID");
                // CreatedByID is an Int64 stored without validation beyond its type.
                _CreatedByID = StructuralObject.SetValidValue(value, "CreatedByID");
                ReportPropertyChanged("CreatedByID");
            }
        }
        private global::System.Int64 _CreatedByID;
    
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
                ReportPropertyChanging("CreatedByName");
                // CreatedByName is required like Message: a null throws and leaves the previous
                // value in place.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SendFinishOn
        {
            get
            {
                return _SendFinishOn;
            }
            set
            {
                ReportPropertyChanging("SendFinishOn");
                // This uses the nullable DateTime overload, so null clears SendFinishOn and any
                // date is stored as given.
                _SendFinishOn = StructuralObject.SetValidValue(value, "SendFinishOn");
                ReportPropertyChanged("SendFinishOn");
            }
        }
        private Nullable<global::System.DateTime> _SendFinishOn;

        #endregion

    }
}
