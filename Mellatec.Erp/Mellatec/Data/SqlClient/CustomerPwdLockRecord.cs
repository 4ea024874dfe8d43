/*
 * Holds one row of the CustomerPwdLockRecord entity set: a byte key, a customer id, an error
 * count, an optional LockLimitTime, a type byte, creation and modification stamps, and a modifier
 * name. CreateCustomerPwdLockRecord fills every non-nullable member through the property setters
 * and leaves LockLimitTime null. Each setter runs the same chain: Changing hook,
 * ReportPropertyChanging, SetValidValue on the backing field, ReportPropertyChanged, then the
 * Changed hook. The class only stores these values; it neither increments ErrorCount nor evaluates
 * LockLimitTime against any clock.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerPwdLockRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerPwdLockRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerPwdLockRecord object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="errorCount">Initial value of the ErrorCount property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="typeId">Initial value of the TypeId property.</param>
        public static CustomerPwdLockRecord CreateCustomerPwdLockRecord(global::System.Byte id, global::System.DateTime createdOn, global::System.Int64 customerId, global::System.Int32 errorCount, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Byte typeId)
        {
            // Because the values go through the setters, a null modifiedByName throws
            // ConstraintException before the record is returned. All other parameters are value
            // types and pass unchanged.
            CustomerPwdLockRecord customerPwdLockRecord = new CustomerPwdLockRecord();
            // ID is a Byte key, so only values 0 through 255 exist and at most 256 distinct
            // records can be told apart. An id of 7, for example, is stored as given.
            customerPwdLockRecord.ID = id;
            customerPwdLockRecord.CreatedOn = createdOn;
            customerPwdLockRecord.CustomerId = customerId;
            customerPwdLockRecord.ErrorCount = errorCount;
            customerPwdLockRecord.ModifiedByName = modifiedByName;
            customerPwdLockRecord.ModifiedOn = modifiedOn;
            // LockLimitTime is not a parameter, so a new record starts with it null. For example,
            // CreateCustomerPwdLockRecord(1, now, 42, 0, "x", now, 2) yields ErrorCount 0, TypeId
            // 2 and no limit time.
            customerPwdLockRecord.TypeId = typeId;
            return customerPwdLockRecord;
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
                // The equality check lets code reassign the current key without triggering the
                // change reports that Entity Framework refuses for key members of an attached
                // entity. A different value must be set before attaching.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    // Reporting before the write lets the change tracker capture the old ID.
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// This is the backing storage; direct writes to it bypass the hooks, validation and change
        /// tracking.
        /// </summary>
        private global::System.Byte _ID;
        /// <summary>
        /// These partial hooks are removed, together with their calls, unless this partial class
        /// gives them a body.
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
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                // There is no equality guard here, so reassigning the same customer id still fires
                // both hooks and both reports.
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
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
        public global::System.Int32 ErrorCount
        {
            get
            {
                return _ErrorCount;
            }
            set
            {
                OnErrorCountChanging(value);
                ReportPropertyChanging("ErrorCount");
                // ErrorCount is an Int32 with no range check, so negative values are stored as
                // given. Callers that increment it must keep it within Int32 themselves.
                _ErrorCount = StructuralObject.SetValidValue(value, "ErrorCount");
                ReportPropertyChanged("ErrorCount");
                OnErrorCountChanged();
            }
        }
        private global::System.Int32 _ErrorCount;
        partial void OnErrorCountChanging(global::System.Int32 value);
        partial void OnErrorCountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LockLimitTime
        {
            get
            {
                return _LockLimitTime;
            }
            set
            {
                OnLockLimitTimeChanging(value);
                ReportPropertyChanging("LockLimitTime");
                // Null is a valid value here and clears the limit. Any DateTime is accepted,
                // including one earlier than CreatedOn or ModifiedOn.
                _LockLimitTime = StructuralObject.SetValidValue(value, "LockLimitTime");
                ReportPropertyChanged("LockLimitTime");
                OnLockLimitTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _LockLimitTime;
        partial void OnLockLimitTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnLockLimitTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // The false argument makes the string required: null throws ConstraintException
                // after ReportPropertyChanging has fired but before the field or the Changed hook
                // is touched.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn is not updated automatically when other properties change; callers
                // must assign it alongside their edits.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                OnTypeIdChanging(value);
                ReportPropertyChanging("TypeId");
                // TypeId is a Byte, so only 0 through 255 fit. Assigning a wider integer needs an
                // explicit cast, and that cast's overflow behaviour is up to the caller.
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                ReportPropertyChanged("TypeId");
                OnTypeIdChanged();
            }
        }
        private global::System.Byte _TypeId;
        partial void OnTypeIdChanging(global::System.Byte value);
        partial void OnTypeIdChanged();

        #endregion

    }
}
