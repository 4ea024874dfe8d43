/*
 * Represents one row of the InterceptPackageRecord entity set as a change-tracked Entity Framework
 * object keyed by a Guid. It carries creator and modifier ids, names and timestamps, an express
 * number, a lock flag and a free-text remark. CreateInterceptPackageRecord assigns every required
 * member in turn through the public setters, so each assignment already runs the hook,
 * notification and validation sequence. Every setter follows the same order: the optional partial
 * Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged,
 * then the optional Changed hook. Only the key setter skips unchanged values; the others report
 * every write.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="InterceptPackageRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class InterceptPackageRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new InterceptPackageRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="expressNo">Initial value of the ExpressNo property.</param>
        /// <param name="isLock">Initial value of the IsLock property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        public static InterceptPackageRecord CreateInterceptPackageRecord(global::System.Guid uniqueId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.String expressNo, global::System.Boolean isLock, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn)
        {
            // The factory takes nine arguments, including modifiedByName and modifiedOn even
            // though both properties are nullable; Remark is the only member left unset and starts
            // as null.
            InterceptPackageRecord interceptPackageRecord = new InterceptPackageRecord();
            interceptPackageRecord.UniqueId = uniqueId;
            interceptPackageRecord.CreatedById = createdById;
            // A null createdByName throws here from SetValidValue, since CreatedByName is
            // non-nullable; the partly built object, with only UniqueId and CreatedById set, is
            // then never returned.
            interceptPackageRecord.CreatedByName = createdByName;
            interceptPackageRecord.CreatedOn = createdOn;
            // ExpressNo is likewise non-nullable, so a null argument stops the factory at this
            // point.
            interceptPackageRecord.ExpressNo = expressNo;
            interceptPackageRecord.IsLock = isLock;
            interceptPackageRecord.ModifiedById = modifiedById;
            interceptPackageRecord.ModifiedByName = modifiedByName;
            // modifiedOn is a plain DateTime converted implicitly to Nullable<DateTime>, so the
            // factory always stores a value even though the property itself permits null.
            interceptPackageRecord.ModifiedOn = modifiedOn;
            return interceptPackageRecord;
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
                // Guid comparison uses value equality, so the hooks and notifications run only
                // when a different Guid is assigned; an entity Entity Framework already tracks can
                // reject such a key change at ReportPropertyChanging.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// This backing field holds the entity key; the getter returns it without any tracker call.
        /// </summary>
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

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
                // There is no equality check, so reassigning the same id still reports a change to
                // the tracker and runs both hooks.
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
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
                // The getter returns the field directly, so a record made with new rather than the
                // factory reports null here until a name is set, even though the property is
                // non-nullable.
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // The false argument tells SetValidValue that null is not allowed, so it throws a
                // ConstraintException for null; in that case ReportPropertyChanging has already
                // run but ReportPropertyChanged never follows.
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
                // SetValidValue stores the DateTime as given and leaves its Kind untouched, so
                // whether CreatedOn holds local or UTC time depends on the caller.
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
        public global::System.String ExpressNo
        {
            get
            {
                return _ExpressNo;
            }
            set
            {
                OnExpressNoChanging(value);
                ReportPropertyChanging("ExpressNo");
                // The same non-null rule applies as for CreatedByName: assigning null throws
                // before the field is written, leaving the previous ExpressNo in place.
                _ExpressNo = StructuralObject.SetValidValue(value, false, "ExpressNo");
                ReportPropertyChanged("ExpressNo");
                OnExpressNoChanged();
            }
        }
        private global::System.String _ExpressNo;
        partial void OnExpressNoChanging(global::System.String value);
        partial void OnExpressNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsLock
        {
            get
            {
                return _IsLock;
            }
            set
            {
                OnIsLockChanging(value);
                ReportPropertyChanging("IsLock");
                // IsLock is a plain flag stored as given; no setter here reads it, so a true value
                // does not by itself block writes to the other properties.
                _IsLock = StructuralObject.SetValidValue(value, "IsLock");
                ReportPropertyChanged("IsLock");
                OnIsLockChanged();
            }
        }
        /// <summary>
        /// On an instance made with new this defaults to false, whereas the factory requires an
        /// explicit value.
        /// </summary>
        private global::System.Boolean _IsLock;
        partial void OnIsLockChanging(global::System.Boolean value);
        partial void OnIsLockChanged();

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
                // ModifiedById is non-nullable, so a record always carries some modifier id, even
                // when ModifiedByName and ModifiedOn are null.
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
                // The true argument lets ModifiedByName be null, unlike CreatedByName, so clearing
                // it after creation is accepted.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // Setting ModifiedOn to null after creation is accepted, and nothing here updates
                // it when other properties change.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        /// <summary>
        /// A null in this nullable backing field means no modification time is recorded.
        /// </summary>
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // Remark is optional, is not a factory parameter, and accepts null through the
                // true flag.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        #endregion

    }
}
