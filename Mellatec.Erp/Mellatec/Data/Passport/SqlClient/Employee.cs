/*
 * Defines the Employee entity that Entity Framework's ObjectContext tracks for the PassportModel
 * Employee entity type. CreateEmployee builds a detached instance by assigning only the seven
 * values it takes as parameters, and it assigns them through the same property setters that
 * callers use. Every setter follows the same sequence: the partial Changing hook,
 * ReportPropertyChanging, SetValidValue, the field write, ReportPropertyChanged, and then the
 * partial Changed hook. Change tracking and PropertyChanged notifications therefore depend on that
 * order. Only EmployeeId is the entity key, and it is the one setter that skips equal values.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Employee")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Employee : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Employee object.
        /// </summary>
        /// <param name="employeeId">Initial value of the EmployeeId property.</param>
        /// <param name="countryCode">Initial value of the CountryCode property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="employeementStatusId">Initial value of the EmployeementStatusId property.</param>
        /// <param name="jobTitleId">Initial value of the JobTitleId property.</param>
        /// <param name="organizationId">Initial value of the OrganizationId property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        public static Employee CreateEmployee(global::System.Int32 employeeId, global::System.String countryCode, global::System.Byte deletionStateCode, global::System.Int32 employeementStatusId, global::System.Int32 jobTitleId, global::System.Int32 organizationId, global::System.Int32 userId)
        {
            // The object starts with CLR defaults in every field, so the properties this method
            // does not set stay at those defaults until a caller assigns them.
            Employee employee = new Employee();
            // The key goes through its setter like any other property, so its equality guard
            // applies; passing 0 fires no hooks because the new field already holds 0.
            employee.EmployeeId = employeeId;
            // CountryCode's setter passes false as the nullable flag, so a null countryCode throws
            // a ConstraintException here and no Employee is returned.
            employee.CountryCode = countryCode;
            employee.DeletionStateCode = deletionStateCode;
            employee.EmployeementStatusId = employeementStatusId;
            employee.JobTitleId = jobTitleId;
            employee.OrganizationId = organizationId;
            employee.UserId = userId;
            // The instance is detached and in no ObjectContext, so the Report calls made above
            // only raised notifications and recorded no original values.
            return employee;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte SexTypeId
        {
            // Getters only read the backing field; they neither load data nor touch change
            // tracking.
            get
            {
                return _SexTypeId;
            }
            set
            {
                // The Changing hook runs before any tracking call and sees the proposed value
                // while _SexTypeId still holds the old one; if it throws, nothing after it runs.
                OnSexTypeIdChanging(value);
                // This must come before the field write so an attached entity's state manager can
                // capture the original value for the later update.
                ReportPropertyChanging("SexTypeId");
                // For value types SetValidValue returns the value unchanged, so any byte from 0 to
                // 255 is accepted with no domain check.
                _SexTypeId = StructuralObject.SetValidValue(value, "SexTypeId");
                // There is no equality check in this setter, so assigning the current value still
                // reports a change to an attached entity.
                ReportPropertyChanged("SexTypeId");
                // The Changed hook runs last, after the field and the tracked state both hold the
                // new value.
                OnSexTypeIdChanged();
            }
        }
        /// <summary>
        /// Writing this field directly bypasses ReportPropertyChanging and ReportPropertyChanged,
        /// so an attached context would never see the change or persist it.
        /// </summary>
        private global::System.Byte _SexTypeId;
        /// <summary>
        /// These partial methods have no bodies here; unless another part of this partial class
        /// supplies them, the calls to them do nothing.
        /// </summary>
        partial void OnSexTypeIdChanging(global::System.Byte value);
        partial void OnSexTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte HealthStatusId
        {
            get
            {
                return _HealthStatusId;
            }
            set
            {
                OnHealthStatusIdChanging(value);
                ReportPropertyChanging("HealthStatusId");
                // The property is a Byte, so callers holding an int must cast it; an unchecked
                // cast wraps, so 300 becomes 300 - 256 = 44 and that value is stored silently.
                _HealthStatusId = StructuralObject.SetValidValue(value, "HealthStatusId");
                ReportPropertyChanged("HealthStatusId");
                OnHealthStatusIdChanged();
            }
        }
        private global::System.Byte _HealthStatusId;
        partial void OnHealthStatusIdChanging(global::System.Byte value);
        partial void OnHealthStatusIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte EmployeementModeId
        {
            get
            {
                return _EmployeementModeId;
            }
            set
            {
                OnEmployeementModeIdChanging(value);
                ReportPropertyChanging("EmployeementModeId");
                // As with the other Byte identifiers, no lookup verifies that the value exists
                // anywhere; only the byte range limits it.
                _EmployeementModeId = StructuralObject.SetValidValue(value, "EmployeementModeId");
                ReportPropertyChanged("EmployeementModeId");
                OnEmployeementModeIdChanged();
            }
        }
        private global::System.Byte _EmployeementModeId;
        partial void OnEmployeementModeIdChanging(global::System.Byte value);
        partial void OnEmployeementModeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Birthday
        {
            get
            {
                return _Birthday;
            }
            set
            {
                OnBirthdayChanging(value);
                ReportPropertyChanging("Birthday");
                // The DateTime is stored exactly as given, Kind included; this setter neither
                // normalizes it to UTC nor strips the time part.
                _Birthday = StructuralObject.SetValidValue(value, "Birthday");
                ReportPropertyChanged("Birthday");
                OnBirthdayChanged();
            }
        }
        private global::System.DateTime _Birthday;
        partial void OnBirthdayChanging(global::System.DateTime value);
        partial void OnBirthdayChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte WorkingStatusId
        {
            get
            {
                return _WorkingStatusId;
            }
            set
            {
                OnWorkingStatusIdChanging(value);
                ReportPropertyChanging("WorkingStatusId");
                // Same pattern as SexTypeId: the value is stored unchecked, and the change is
                // reported even when it equals the old value.
                _WorkingStatusId = StructuralObject.SetValidValue(value, "WorkingStatusId");
                ReportPropertyChanged("WorkingStatusId");
                OnWorkingStatusIdChanged();
            }
        }
        private global::System.Byte _WorkingStatusId;
        partial void OnWorkingStatusIdChanging(global::System.Byte value);
        partial void OnWorkingStatusIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte EducationDegreeId
        {
            get
            {
                return _EducationDegreeId;
            }
            set
            {
                OnEducationDegreeIdChanging(value);
                ReportPropertyChanging("EducationDegreeId");
                // EducationDegreeId follows the same unguarded sequence, so each assignment
                // produces one Changing/Changed pair.
                _EducationDegreeId = StructuralObject.SetValidValue(value, "EducationDegreeId");
                ReportPropertyChanged("EducationDegreeId");
                OnEducationDegreeIdChanged();
            }
        }
        private global::System.Byte _EducationDegreeId;
        partial void OnEducationDegreeIdChanging(global::System.Byte value);
        partial void OnEducationDegreeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EntryDate
        {
            get
            {
                return _EntryDate;
            }
            set
            {
                OnEntryDateChanging(value);
                ReportPropertyChanging("EntryDate");
                // EntryDate is non-nullable, so an entity whose EntryDate was never assigned
                // carries DateTime.MinValue.
                _EntryDate = StructuralObject.SetValidValue(value, "EntryDate");
                ReportPropertyChanged("EntryDate");
                OnEntryDateChanged();
            }
        }
        private global::System.DateTime _EntryDate;
        partial void OnEntryDateChanging(global::System.DateTime value);
        partial void OnEntryDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // CreatedById is an Int64, while UserId and the other identifiers in this class
                // are Int32 or Byte; nothing in this class relates CreatedById to another
                // property.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // The true argument marks CreatedByName as nullable, so null is stored as is
                // instead of raising a ConstraintException.
                _CreatedByName = StructuralObject.SetValidValue(value, true, "CreatedByName");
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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // Nothing in this class stamps CreatedOn; the caller must assign it, or the
                // default value is kept.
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
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // UniqueId is not generated by the factory or by this setter; the caller supplies
                // it, and any Guid is accepted.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                // ModifiedById is set independently of CreatedById; no code in this class copies
                // one into the other.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // Nullable like CreatedByName, so clearing the name by assigning null is allowed.
                _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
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
                // ModifiedOn is not refreshed when other properties change; callers that want it
                // current must set it themselves.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EmployeeId
        {
            get
            {
                return _EmployeeId;
            }
            set
            {
                // This guard is the only equality check among the setters. Assigning the same key
                // value is a no-op, so it never reaches ReportPropertyChanging, which throws when
                // the key of an attached, non-added entity changes.
                if (_EmployeeId != value)
                {
                    OnEmployeeIdChanging(value);
                    ReportPropertyChanging("EmployeeId");
                    // Reached only for a genuinely new key value, and therefore normally only
                    // before the entity is attached or while it is still in the Added state.
                    _EmployeeId = StructuralObject.SetValidValue(value, "EmployeeId");
                    ReportPropertyChanged("EmployeeId");
                    OnEmployeeIdChanged();
                }
            }
        }
        private global::System.Int32 _EmployeeId;
        partial void OnEmployeeIdChanging(global::System.Int32 value);
        partial void OnEmployeeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CountryCode
        {
            get
            {
                return _CountryCode;
            }
            set
            {
                OnCountryCodeChanging(value);
                ReportPropertyChanging("CountryCode");
                // The false argument makes a null CountryCode throw a ConstraintException. By then
                // the Changing hook and ReportPropertyChanging have already run, but the field
                // keeps its previous value.
                _CountryCode = StructuralObject.SetValidValue(value, false, "CountryCode");
                ReportPropertyChanged("CountryCode");
                OnCountryCodeChanged();
            }
        }
        private global::System.String _CountryCode;
        partial void OnCountryCodeChanging(global::System.String value);
        partial void OnCountryCodeChanged();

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
                // The byte is stored without interpretation; this class gives no meaning to any
                // DeletionStateCode value.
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
        public global::System.String EmployeeNo
        {
            get
            {
                return _EmployeeNo;
            }
            set
            {
                OnEmployeeNoChanging(value);
                ReportPropertyChanging("EmployeeNo");
                // EmployeeNo is nullable, and no format or uniqueness check happens on the client
                // side.
                _EmployeeNo = StructuralObject.SetValidValue(value, true, "EmployeeNo");
                ReportPropertyChanged("EmployeeNo");
                OnEmployeeNoChanged();
            }
        }
        private global::System.String _EmployeeNo;
        partial void OnEmployeeNoChanging(global::System.String value);
        partial void OnEmployeeNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EmployeementStatusId
        {
            get
            {
                return _EmployeementStatusId;
            }
            set
            {
                OnEmployeementStatusIdChanging(value);
                ReportPropertyChanging("EmployeementStatusId");
                // Unlike the Byte status fields above, EmployeementStatusId is an Int32, so values
                // above 255 fit without a cast.
                _EmployeementStatusId = StructuralObject.SetValidValue(value, "EmployeementStatusId");
                ReportPropertyChanged("EmployeementStatusId");
                OnEmployeementStatusIdChanged();
            }
        }
        private global::System.Int32 _EmployeementStatusId;
        partial void OnEmployeementStatusIdChanging(global::System.Int32 value);
        partial void OnEmployeementStatusIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                OnFirstNameChanging(value);
                ReportPropertyChanging("FirstName");
                // A null FirstName and an empty FirstName are both accepted and stored as given.
                _FirstName = StructuralObject.SetValidValue(value, true, "FirstName");
                ReportPropertyChanged("FirstName");
                OnFirstNameChanged();
            }
        }
        private global::System.String _FirstName;
        partial void OnFirstNameChanging(global::System.String value);
        partial void OnFirstNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 JobTitleId
        {
            get
            {
                return _JobTitleId;
            }
            set
            {
                OnJobTitleIdChanging(value);
                ReportPropertyChanging("JobTitleId");
                // Stored as a plain integer; this class declares no navigation property, so no
                // related entity is loaded or checked through it.
                _JobTitleId = StructuralObject.SetValidValue(value, "JobTitleId");
                ReportPropertyChanged("JobTitleId");
                OnJobTitleIdChanged();
            }
        }
        private global::System.Int32 _JobTitleId;
        partial void OnJobTitleIdChanging(global::System.Int32 value);
        partial void OnJobTitleIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                OnLastNameChanging(value);
                ReportPropertyChanging("LastName");
                // Same nullable-string handling as FirstName, so LastName may stay null.
                _LastName = StructuralObject.SetValidValue(value, true, "LastName");
                ReportPropertyChanged("LastName");
                OnLastNameChanged();
            }
        }
        private global::System.String _LastName;
        partial void OnLastNameChanging(global::System.String value);
        partial void OnLastNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 OrganizationId
        {
            get
            {
                return _OrganizationId;
            }
            set
            {
                OnOrganizationIdChanging(value);
                ReportPropertyChanging("OrganizationId");
                // OrganizationId is one of the factory's required values, but this setter accepts
                // any Int32, including 0 and negatives.
                _OrganizationId = StructuralObject.SetValidValue(value, "OrganizationId");
                ReportPropertyChanged("OrganizationId");
                OnOrganizationIdChanged();
            }
        }
        private global::System.Int32 _OrganizationId;
        partial void OnOrganizationIdChanging(global::System.Int32 value);
        partial void OnOrganizationIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                // UserId is set through the factory like OrganizationId, and this setter validates
                // nothing beyond the Int32 type.
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        /// <summary>
        /// Backing field for UserId; like the other fields, it changes only through the property if
        /// tracking is to work.
        /// </summary>
        private global::System.Int32 _UserId;
        partial void OnUserIdChanging(global::System.Int32 value);
        partial void OnUserIdChanged();

        #endregion

    }
}
