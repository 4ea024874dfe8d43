#pragma warning disable 1591

namespace PelbeRex.Data.Finance.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="ThirdPartyPaymentRunningWaterRecord")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ThirdPartyPaymentRunningWaterRecord : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new ThirdPartyPaymentRunningWaterRecord object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="operationOn">Initial value of the OperationOn property.</param>
        /// <param name="paymentType">Initial value of the PaymentType property.</param>
        /// <param name="outOrderNo">Initial value of the OutOrderNo property.</param>
        /// <param name="operationType">Initial value of the OperationType property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        public static ThirdPartyPaymentRunningWaterRecord CreateThirdPartyPaymentRunningWaterRecord(global::System.Guid id, global::System.DateTime operationOn, string paymentType, string outOrderNo, string operationType, decimal amount, global::System.DateTime createdOn, string createdByName)
        {
            // The factory sets only the eight columns mapped with IsNullable=false. Type, Status,
            // Remark, CheckedOn, CheckedByName, Result and RecordId stay null until assigned. Each
            // assignment runs through the property setter, so notifications fire even on this
            // fresh object.
            ThirdPartyPaymentRunningWaterRecord thirdPartyPaymentRunningWaterRecord = new ThirdPartyPaymentRunningWaterRecord();
            thirdPartyPaymentRunningWaterRecord.ID = id;
            thirdPartyPaymentRunningWaterRecord.OperationOn = operationOn;
            // The string setters reject null, so passing null for paymentType, outOrderNo,
            // operationType or createdByName throws. The throw happens here, partway through, and
            // the object is never returned.
            thirdPartyPaymentRunningWaterRecord.PaymentType = paymentType;
            thirdPartyPaymentRunningWaterRecord.OutOrderNo = outOrderNo;
            thirdPartyPaymentRunningWaterRecord.OperationType = operationType;
            thirdPartyPaymentRunningWaterRecord.Amount = amount;
            thirdPartyPaymentRunningWaterRecord.CreatedOn = createdOn;
            thirdPartyPaymentRunningWaterRecord.CreatedByName = createdByName;
            // The object is returned without being added to any context, so the caller must attach
            // or add it before it can be saved.
            return thirdPartyPaymentRunningWaterRecord;
        }
        #region 原始属性
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID
        {
            // The key property maps to the store column marked EntityKeyProperty=true. It is also
            // serialized through the DataMember attribute.
            get
            {
                return _ID;
            }
            set
            {
                // Only the key setter compares first. Assigning the same Guid again raises no
                // notifications, while every other property below notifies on each assignment.
                if (_ID != value)
                {
                    // Changing must be reported before the field is written and Changed after it.
                    // Keeping this order lets the tracker capture the old value, so it should not
                    // be swapped.
                    this.ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Holds the key. It is Guid.Empty on an object made with new until ID is assigned.
        /// </summary>
        private global::System.Guid _ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime OperationOn
        {
            get
            {
                return _OperationOn;
            }
            set
            {
                // There is no equality check here, so even an identical DateTime raises both
                // notifications.
                this.ReportPropertyChanging("OperationOn");
                _OperationOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OperationOn");
                this.ReportPropertyChanged("OperationOn");
            }
        }
        /// <summary>
        /// Backing field defaults to DateTime.MinValue when the factory is bypassed.
        /// </summary>
        private global::System.DateTime _OperationOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentType
        {
            get
            {
                return _PaymentType;
            }
            set
            {
                this.ReportPropertyChanging("PaymentType");
                // The false argument marks the column as not nullable. A null value throws inside
                // SetValidValue after ReportPropertyChanging has already fired, leaving
                // _PaymentType at its old value with no matching Changed.
                _PaymentType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "PaymentType");
                this.ReportPropertyChanged("PaymentType");
            }
        }
        /// <summary>
        /// Null on an object made with new until PaymentType is assigned, even though the column is
        /// mapped as non-nullable.
        /// </summary>
        private string _PaymentType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OutOrderNo
        {
            get
            {
                return _OutOrderNo;
            }
            set
            {
                this.ReportPropertyChanging("OutOrderNo");
                // Same non-null rule as PaymentType. Null throws here and the old value of
                // _OutOrderNo is kept.
                _OutOrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "OutOrderNo");
                this.ReportPropertyChanged("OutOrderNo");
            }
        }
        /// <summary>
        /// Also null until set, because only the setter enforces the non-null rule.
        /// </summary>
        private string _OutOrderNo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OperationType
        {
            get
            {
                return _OperationType;
            }
            set
            {
                this.ReportPropertyChanging("OperationType");
                // The false argument keeps OperationType non-nullable. Null throws between the two
                // notifications.
                _OperationType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "OperationType");
                this.ReportPropertyChanged("OperationType");
            }
        }
        /// <summary>
        /// This field and _PaymentType are the two free-form strings the factory requires besides
        /// OutOrderNo and CreatedByName.
        /// </summary>
        private string _OperationType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                this.ReportPropertyChanging("Amount");
                // Because decimal is a value type, nothing can be null here. No sign or range
                // limit is applied in this setter, so negative amounts pass through.
                _Amount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Amount");
                this.ReportPropertyChanged("Amount");
            }
        }
        /// <summary>
        /// Defaults to 0 when the object is built without the factory.
        /// </summary>
        private decimal _Amount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                this.ReportPropertyChanging("Type");
                // The true argument allows null, matching IsNullable=true on the attribute.
                // Clearing Type to null is valid and still raises both notifications.
                _Type = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Type");
                this.ReportPropertyChanged("Type");
            }
        }
        /// <summary>
        /// Not set by the factory, so a record made through it starts with a null Type.
        /// </summary>
        private string _Type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Status
        {
            get
            {
                return _Status;
            }
            set
            {
                this.ReportPropertyChanging("Status");
                // The true argument permits null. The field is left null by the factory until some
                // later step assigns it.
                _Status = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Status");
                this.ReportPropertyChanged("Status");
            }
        }
        private string _Status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                // Nothing here defaults CreatedOn to the current time. Whatever the caller passes
                // to the factory or assigns is stored as is.
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                this.ReportPropertyChanging("CreatedByName");
                // The false argument makes CreatedByName required. Null throws, and the previous
                // value is kept.
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        /// <summary>
        /// Set by the factory from createdByName. The only guard against null is the setter above.
        /// </summary>
        private string _CreatedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                this.ReportPropertyChanging("Remark");
                // Remark is optional. The true argument lets null through, and an empty string is
                // stored as given.
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private string _Remark;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CheckedOn
        {
            get
            {
                return _CheckedOn;
            }
            set
            {
                this.ReportPropertyChanging("CheckedOn");
                // The Nullable DateTime accepts null, so CheckedOn can be cleared back to null
                // after being set.
                _CheckedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CheckedOn");
                this.ReportPropertyChanged("CheckedOn");
            }
        }
        /// <summary>
        /// Null after the factory runs, since the factory takes no checked-on parameter.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _CheckedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CheckedByName
        {
            get
            {
                return _CheckedByName;
            }
            set
            {
                this.ReportPropertyChanging("CheckedByName");
                // The true argument allows null. The factory leaves this field unset alongside
                // CheckedOn and Result.
                _CheckedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CheckedByName");
                this.ReportPropertyChanged("CheckedByName");
            }
        }
        /// <summary>
        /// Starts null on every object, because neither the factory nor the constructor assigns it.
        /// </summary>
        private string _CheckedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Result
        {
            get
            {
                return _Result;
            }
            set
            {
                this.ReportPropertyChanging("Result");
                // Nullable string with no format check. Any text, empty or null, is stored as
                // given.
                _Result = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Result");
                this.ReportPropertyChanged("Result");
            }
        }
        private string _Result;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> RecordId
        {
            get
            {
                return _RecordId;
            }
            set
            {
                this.ReportPropertyChanging("RecordId");
                // RecordId is a nullable Guid mapped with EntityKeyProperty=false. It is not part
                // of the key, unlike ID, and setting it to the same Guid still raises
                // notifications.
                _RecordId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordId");
                this.ReportPropertyChanged("RecordId");
            }
        }
        /// <summary>
        /// Null until assigned, and a null here passes through SetValidValue unchanged.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _RecordId;
        #endregion

    }
}

#pragma warning restore 1591
