/*
 * Represents one Message row as an ObjectContext entity keyed by an int MessageId. MessageCode and
 * CnMessage are required, while ThMessage and EnMessage are optional. CreateMessage sets exactly
 * the three required values. Each setter reports the change, checks the value through
 * StructuralObject.SetValidValue and reports again, so a tracking context sees each edit.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Message")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Message : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Message object.
        /// </summary>
        /// <param name="messageId">Initial value of the MessageId property.</param>
        /// <param name="messageCode">Initial value of the MessageCode property.</param>
        /// <param name="cnMessage">Initial value of the CnMessage property.</param>
        public static Message CreateMessage(global::System.Int32 messageId, global::System.String messageCode, global::System.String cnMessage)
        {
            // The arguments pass through the property setters, so a null messageCode or cnMessage
            // makes SetValidValue throw a ConstraintException before the method returns.
            Message message = new Message();
            message.MessageId = messageId;
            message.MessageCode = messageCode;
            message.CnMessage = cnMessage;
            return message;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MessageId
        {
            get
            {
                return _MessageId;
            }
            set
            {
                // The notifications fire only when the id differs. Assigning the current id to a
                // tracked entity therefore does not trigger the context's refusal to change a key.
                if (_MessageId != value)
                {
                    ReportPropertyChanging("MessageId");
                    _MessageId = StructuralObject.SetValidValue(value, "MessageId");
                    ReportPropertyChanged("MessageId");
                }
            }
        }
        private global::System.Int32 _MessageId;
        #endregion
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String MessageCode
        {
            get
            {
                return _MessageCode;
            }
            set
            {
                ReportPropertyChanging("MessageCode");
                // Passing false makes SetValidValue throw on null, matching IsNullable=false. An
                // empty string still passes, so the check guarantees that a value is present, not
                // that it has content.
                _MessageCode = StructuralObject.SetValidValue(value, false, "MessageCode");
                ReportPropertyChanged("MessageCode");
            }
        }
        private global::System.String _MessageCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CnMessage
        {
            get
            {
                return _CnMessage;
            }
            set
            {
                // CnMessage is required here but optional on MessageFormat, so code that copies
                // text from a MessageFormat into a Message must supply a value when the source is
                // null.
                ReportPropertyChanging("CnMessage");
                _CnMessage = StructuralObject.SetValidValue(value, false, "CnMessage");
                ReportPropertyChanged("CnMessage");
            }
        }
        private global::System.String _CnMessage;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ThMessage
        {
            get
            {
                return _ThMessage;
            }
            set
            {
                // ThMessage and EnMessage accept null, and a Message built by CreateMessage starts
                // with both unset, so code that reads them needs a fallback for missing text.
                ReportPropertyChanging("ThMessage");
                _ThMessage = StructuralObject.SetValidValue(value, true, "ThMessage");
                ReportPropertyChanged("ThMessage");
            }
        }
        private global::System.String _ThMessage;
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
                ReportPropertyChanging("EnMessage");
                _EnMessage = StructuralObject.SetValidValue(value, true, "EnMessage");
                ReportPropertyChanged("EnMessage");
            }
        }
        private global::System.String _EnMessage;
    }
}
