/*
 * Stores one email send record as an Entity Framework entity object. It holds a Guid key, a
 * website id, the subject and HTML body, the sender and recipient addresses, a delivery flag, the
 * DateTime of the operation and a CreateAt value kept as text. Each setter validates through
 * StructuralObject.SetValidValue and brackets the store with change notifications for the object
 * context. The entity has no relationships and no derived values, so its properties can be set in
 * any order.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="SendEmailRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class SendEmailRecord : EntityObject
    {
        /// <summary>
        /// These fields are written only through the setters below, which is where the null checks
        /// and change notifications happen.
        /// </summary>
        private System.Guid _ID;
        private int _WebsiteId;
        private string _Subject;
        private string _Html;
        private System.DateTime _OperationOn;
        private string _FromEmail;
        private string _ToEmail;
        private bool _IsDeliver;
        private string _CreateAt;
        
        /// <summary>
        /// Sets only the properties the model marks non-nullable and leaves Subject, Html and
        /// CreateAt null. Because the object initializer runs the setters, a null fromEmail or
        /// toEmail throws from SetValidValue, so no object is returned with a missing address.
        /// </summary>
        public static SendEmailRecord CreateSendEmailRecord(System.Guid id, int websiteId, System.DateTime operationOn, string fromEmail, string toEmail, bool isDeliver)
        {
            return new SendEmailRecord()
            {
                ID = id,
                WebsiteId = websiteId,
                OperationOn = operationOn,
                FromEmail = fromEmail,
                ToEmail = toEmail,
                IsDeliver = isDeliver,
            };
        }
        /// <summary>
        /// ID is the key: the guard skips notification when the value is unchanged, and a real
        /// change on an entity the context already tracks is refused by Entity Framework during
        /// ReportPropertyChanging.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public System.Guid ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    this._ID = StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int WebsiteId
        {
            get
            {
                return this._WebsiteId;
            }
            set
            {
                this.ReportPropertyChanging("WebsiteId");
                this._WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                this.ReportPropertyChanged("WebsiteId");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Subject
        {
            get
            {
                return this._Subject;
            }
            set
            {
                this.ReportPropertyChanging("Subject");
                this._Subject = StructuralObject.SetValidValue(value, true, "Subject");
                this.ReportPropertyChanged("Subject");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Html
        {
            get
            {
                return this._Html;
            }
            // Html accepts null like Subject, and no length or content check is made here, so the
            // body is stored exactly as given.
            set
            {
                this.ReportPropertyChanging("Html");
                this._Html = StructuralObject.SetValidValue(value, true, "Html");
                this.ReportPropertyChanged("Html");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public System.DateTime OperationOn
        {
            get
            {
                return this._OperationOn;
            }
            set
            {
                this.ReportPropertyChanging("OperationOn");
                this._OperationOn = StructuralObject.SetValidValue(value, "OperationOn");
                this.ReportPropertyChanged("OperationOn");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string FromEmail
        {
            get
            {
                return this._FromEmail;
            }
            // With the false flag SetValidValue throws a ConstraintException on null before the
            // field changes; only null is rejected, and the address format is not checked.
            set
            {
                this.ReportPropertyChanging("FromEmail");
                this._FromEmail = StructuralObject.SetValidValue(value, false, "FromEmail");
                this.ReportPropertyChanged("FromEmail");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ToEmail
        {
            get
            {
                return this._ToEmail;
            }
            set
            {
                this.ReportPropertyChanging("ToEmail");
                this._ToEmail = StructuralObject.SetValidValue(value, false, "ToEmail");
                this.ReportPropertyChanged("ToEmail");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsDeliver
        {
            get
            {
                return this._IsDeliver;
            }
            set
            {
                this.ReportPropertyChanging("IsDeliver");
                this._IsDeliver = StructuralObject.SetValidValue(value, "IsDeliver");
                this.ReportPropertyChanged("IsDeliver");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreateAt
        {
            get
            {
                return this._CreateAt;
            }
            set
            {
                this.ReportPropertyChanging("CreateAt");
                this._CreateAt = StructuralObject.SetValidValue(value, true, "CreateAt");
                this.ReportPropertyChanged("CreateAt");
            }
        }
    }
}
