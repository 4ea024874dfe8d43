/*
 * Represents a CustomerIdentityInfo row as an Entity Framework EntityObject keyed by the UniqueId
 * Guid. It carries identity details linked by CustomerId, created and modified audit columns, and
 * optional check information and image paths. CreateCustomerIdentityInfo fills the ten
 * non-nullable columns through their setters. The nullable ones (Birthday, CheckedByName,
 * CheckedOn, IDCard, the three path strings and Name) stay null until assigned. Every setter runs
 * the Changing partial method, ReportPropertyChanging, a validated write, ReportPropertyChanged
 * and the Changed partial method, so each assignment reaches the context's change tracker and
 * non-nullable strings reject null.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerIdentityInfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerIdentityInfo : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerIdentityInfo object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="sexTypeId">Initial value of the SexTypeId property.</param>
        /// <param name="statuId">Initial value of the StatuId property.</param>
        public static CustomerIdentityInfo CreateCustomerIdentityInfo(global::System.Guid uniqueId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 customerId, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Int32 sexTypeId, global::System.Int32 statuId)
        {
            // Fields start at type defaults, such as 0 for ModifiedById and DateTime.MinValue for
            // ModifiedOn. Each of the ten arguments then overwrites its field in parameter order,
            // and none of the values is computed.
            CustomerIdentityInfo customerIdentityInfo = new CustomerIdentityInfo();
            // The UniqueId setter ignores a value equal to the current one, so passing Guid.Empty
            // leaves the key untouched and reports nothing. Nothing in this class creates a new
            // Guid.
            customerIdentityInfo.UniqueId = uniqueId;
            customerIdentityInfo.CreatedById = createdById;
            // CreatedByName and ModifiedByName reject null with a ConstraintException. Because
            // assignments run in order, a null modifiedByName fails only after five earlier
            // properties were set, on an object that is then discarded.
            customerIdentityInfo.CreatedByName = createdByName;
            customerIdentityInfo.CreatedOn = createdOn;
            customerIdentityInfo.CustomerId = customerId;
            // The modified pair is a separate set of arguments, not copied from the created pair.
            // A caller that wants them equal on a new record passes the same id, name and time
            // twice.
            customerIdentityInfo.ModifiedById = modifiedById;
            customerIdentityInfo.ModifiedByName = modifiedByName;
            customerIdentityInfo.ModifiedOn = modifiedOn;
            // SexTypeId and StatuId are Int32 codes with no range check, so any integer, including
            // 0, is stored as given.
            customerIdentityInfo.SexTypeId = sexTypeId;
            customerIdentityInfo.StatuId = statuId;
            return customerIdentityInfo;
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
                // An equal value returns early without any notification. Because UniqueId is the
                // entity key, Entity Framework refuses a different value once the entity is
                // attached to a context, so it has to be set before attaching.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    // For a Guid, SetValidValue performs no check, so whatever passed the equality
                    // test is stored.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// _UniqueId is the only key property (EntityKeyProperty=true). Two instances holding the
        /// same Guid cannot both be attached to one context.
        /// </summary>
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Birthday
        {
            get
            {
                return _Birthday;
            }
            set
            {
                // Birthday is Nullable<DateTime>. Assigning null clears it and is still reported,
                // so a tracked entity records the cleared value like any other change.
                OnBirthdayChanging(value);
                ReportPropertyChanging("Birthday");
                // The Nullable<DateTime> overload accepts null and any date. No relation to
                // CreatedOn or to the current date is checked here.
                _Birthday = StructuralObject.SetValidValue(value, "Birthday");
                ReportPropertyChanged("Birthday");
                OnBirthdayChanged();
            }
        }
        private Nullable<global::System.DateTime> _Birthday;
        partial void OnBirthdayChanging(Nullable<global::System.DateTime> value);
        partial void OnBirthdayChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CheckedByName
        {
            get
            {
                return _CheckedByName;
            }
            set
            {
                OnCheckedByNameChanging(value);
                ReportPropertyChanging("CheckedByName");
                // The true argument lets null through. CheckedByName and CheckedOn are independent
                // properties, and nothing here requires them to be set together.
                _CheckedByName = StructuralObject.SetValidValue(value, true, "CheckedByName");
                ReportPropertyChanged("CheckedByName");
                OnCheckedByNameChanged();
            }
        }
        private global::System.String _CheckedByName;
        partial void OnCheckedByNameChanging(global::System.String value);
        partial void OnCheckedByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CheckedOn
        {
            get
            {
                return _CheckedOn;
            }
            set
            {
                OnCheckedOnChanging(value);
                ReportPropertyChanging("CheckedOn");
                // CheckedOn is nullable and has no order relation to CreatedOn or ModifiedOn
                // enforced by this setter.
                _CheckedOn = StructuralObject.SetValidValue(value, "CheckedOn");
                ReportPropertyChanged("CheckedOn");
                OnCheckedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CheckedOn;
        partial void OnCheckedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCheckedOnChanged();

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
                // Audit ids accept any Int64. An entity made with new that never went through the
                // factory still reports 0 here.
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
                // Null is rejected (false argument) by a ConstraintException thrown between the
                // two Report calls, so the field keeps its old value. An empty string passes.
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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // CreatedOn is stored as given, with its DateTimeKind untouched.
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
                // CustomerId ties this record to a customer only by value. With no navigation
                // property on this class, nothing verifies the id when it is assigned.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IDCard
        {
            get
            {
                return _IDCard;
            }
            set
            {
                OnIDCardChanging(value);
                ReportPropertyChanging("IDCard");
                // IDCard is a nullable string. SetValidValue applies no length or format check, so
                // any text or null is stored.
                _IDCard = StructuralObject.SetValidValue(value, true, "IDCard");
                ReportPropertyChanged("IDCard");
                OnIDCardChanged();
            }
        }
        private global::System.String _IDCard;
        partial void OnIDCardChanging(global::System.String value);
        partial void OnIDCardChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IDCardEndPath
        {
            get
            {
                return _IDCardEndPath;
            }
            set
            {
                OnIDCardEndPathChanging(value);
                ReportPropertyChanging("IDCardEndPath");
                // IDCardEndPath, IDCardFrontPath and IDCardHoldPath are independent nullable
                // strings. Setting one neither requires nor clears the others.
                _IDCardEndPath = StructuralObject.SetValidValue(value, true, "IDCardEndPath");
                ReportPropertyChanged("IDCardEndPath");
                OnIDCardEndPathChanged();
            }
        }
        private global::System.String _IDCardEndPath;
        partial void OnIDCardEndPathChanging(global::System.String value);
        partial void OnIDCardEndPathChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IDCardFrontPath
        {
            get
            {
                return _IDCardFrontPath;
            }
            set
            {
                OnIDCardFrontPathChanging(value);
                ReportPropertyChanging("IDCardFrontPath");
                // Same nullable rule as the other path properties: a null assignment is stored and
                // reported as a change.
                _IDCardFrontPath = StructuralObject.SetValidValue(value, true, "IDCardFrontPath");
                ReportPropertyChanged("IDCardFrontPath");
                OnIDCardFrontPathChanged();
            }
        }
        private global::System.String _IDCardFrontPath;
        partial void OnIDCardFrontPathChanging(global::System.String value);
        partial void OnIDCardFrontPathChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IDCardHoldPath
        {
            get
            {
                return _IDCardHoldPath;
            }
            set
            {
                OnIDCardHoldPathChanging(value);
                ReportPropertyChanging("IDCardHoldPath");
                // Each path setter reports under its own property name, so clearing IDCardHoldPath
                // alone marks only that property as changed.
                _IDCardHoldPath = StructuralObject.SetValidValue(value, true, "IDCardHoldPath");
                ReportPropertyChanged("IDCardHoldPath");
                OnIDCardHoldPathChanged();
            }
        }
        private global::System.String _IDCardHoldPath;
        partial void OnIDCardHoldPathChanging(global::System.String value);
        partial void OnIDCardHoldPathChanged();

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
                // There is no equality guard, so writing the same id again still raises both
                // notifications and both hooks.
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
                // Like CreatedByName, null is refused, so ModifiedByName must hold a string for
                // the write to succeed.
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
                // ModifiedOn is not touched when other properties change. It moves only when a
                // caller assigns it.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // Name is nullable, unlike the two audit name properties, so an identity record
                // can exist with no Name set.
                _Name = StructuralObject.SetValidValue(value, true, "Name");
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SexTypeId
        {
            get
            {
                return _SexTypeId;
            }
            set
            {
                OnSexTypeIdChanging(value);
                ReportPropertyChanging("SexTypeId");
                // The value is an Int32 code whose meaning is not defined in this class, and any
                // integer is accepted.
                _SexTypeId = StructuralObject.SetValidValue(value, "SexTypeId");
                ReportPropertyChanged("SexTypeId");
                OnSexTypeIdChanged();
            }
        }
        private global::System.Int32 _SexTypeId;
        partial void OnSexTypeIdChanging(global::System.Int32 value);
        partial void OnSexTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                OnStatuIdChanging(value);
                ReportPropertyChanging("StatuId");
                // StatuId takes any Int32. This class enforces no link to a list of allowed
                // values.
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
                OnStatuIdChanged();
            }
        }
        private global::System.Int32 _StatuId;
        partial void OnStatuIdChanging(global::System.Int32 value);
        partial void OnStatuIdChanged();

        #endregion

    }
}
