/*
 * Defines a mapped entity that holds an optional icon string for a CustomerId under a Guid key. It
 * also records the creator's and modifier's ids, names and timestamps, plus a byte
 * DeletionStateCode. CreateUserIcon takes every non-nullable column, so a new instance is complete
 * except for CustomerIcon, which stays null. Each setter runs the partial Changing hook, the
 * tracker notifications around a validated field write, then the partial Changed hook. Only IconId
 * compares against its current value first.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="UserIcon")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UserIcon : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new UserIcon object.
        /// </summary>
        /// <param name="iconId">Initial value of the IconId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        public static UserIcon CreateUserIcon(global::System.Guid iconId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 customerId, global::System.Byte deletionStateCode, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn)
        {
            // Values are assigned through the setters in parameter order, so any partial hook
            // implementations fire in that same order during construction.
            UserIcon userIcon = new UserIcon();
            userIcon.IconId = iconId;
            userIcon.CreatedById = createdById;
            // The CreatedByName setter rejects null. Passing null for createdByName throws here,
            // after IconId and CreatedById are already set, and the partly built object is never
            // returned.
            userIcon.CreatedByName = createdByName;
            // DateTime is a non-nullable value type, so both timestamps must be supplied by the
            // caller. Nothing in this class fills them in.
            userIcon.CreatedOn = createdOn;
            userIcon.CustomerId = customerId;
            // DeletionStateCode is required but has no meaning enforced here; any byte from 0 to
            // 255 is accepted.
            userIcon.DeletionStateCode = deletionStateCode;
            userIcon.ModifiedById = modifiedById;
            // A null modifiedByName fails the same way, after the seven earlier assignments have
            // run.
            userIcon.ModifiedByName = modifiedByName;
            userIcon.ModifiedOn = modifiedOn;
            return userIcon;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid IconId
        {
            get
            {
                return _IconId;
            }
            set
            {
                // Key guard: reassigning the same Guid does nothing, so no hooks or notifications
                // fire for a key that has not changed.
                if (_IconId != value)
                {
                    OnIconIdChanging(value);
                    ReportPropertyChanging("IconId");
                    _IconId = StructuralObject.SetValidValue(value, "IconId");
                    ReportPropertyChanged("IconId");
                    OnIconIdChanged();
                }
            }
        }
        private global::System.Guid _IconId;
        /// <summary>
        /// Partial hooks: without an implementation they and their calls compile away.
        /// OnIconIdChanging can throw to refuse a value before the tracker or the field is
        /// affected.
        /// </summary>
        partial void OnIconIdChanging(global::System.Guid value);
        partial void OnIconIdChanged();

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
                // No equality check: assigning the id already stored still runs both hooks and
                // notifies the tracker.
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // The tracker was notified just before this write so it can keep the value being
                // replaced. The Changed notification follows once the field holds the new value.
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
                // The false argument makes SetValidValue throw a ConstraintException on null. That
                // happens after ReportPropertyChanging and before the field write, so
                // _CreatedByName keeps its previous value.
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
                // No check ties CreatedOn to ModifiedOn or to the current time; whatever is
                // assigned is stored.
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
        public global::System.String CustomerIcon
        {
            get
            {
                return _CustomerIcon;
            }
            set
            {
                OnCustomerIconChanging(value);
                ReportPropertyChanging("CustomerIcon");
                // The true argument accepts null; this is the only nullable string column in the
                // entity, matching IsNullable=true on its attribute.
                _CustomerIcon = StructuralObject.SetValidValue(value, true, "CustomerIcon");
                ReportPropertyChanged("CustomerIcon");
                OnCustomerIconChanged();
            }
        }
        private global::System.String _CustomerIcon;
        partial void OnCustomerIconChanging(global::System.String value);
        partial void OnCustomerIconChanged();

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
                // CustomerId is an Int64, the same width as CreatedById and ModifiedById.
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
                // DeletionStateCode is a byte, so callers holding an int need an explicit cast. In
                // an unchecked context, 300 becomes 44; in a checked context, it throws an
                // OverflowException before the setter is reached.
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
                // Re-stamping the same ModifiedById still flows through the hooks and the tracker,
                // because this setter notifies on every assignment.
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
                // Same non-null rule as CreatedByName: null throws before the field changes.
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
                // Nothing orders ModifiedOn against CreatedOn, so a modification time earlier than
                // the creation time is accepted.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        #endregion

    }
}
