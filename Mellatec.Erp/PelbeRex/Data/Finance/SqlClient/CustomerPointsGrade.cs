/*
 * Maps one row of the CustomerPointsGrade entity type in the PelbeRex_Finance model to an Entity
 * Framework EntityObject. Each row holds a grade number, a required name, an optional Description,
 * a decimal GradeMin/GradeMax pair and audit fields. CreateCustomerPointsGrade fills every
 * non-nullable member through the public setters and leaves only Description null. Construction
 * and later edits therefore share one path: hook, ReportPropertyChanging, SetValidValue, field
 * write, ReportPropertyChanged, hook. The key ID is an Int32 here, and its setter is the only one
 * guarded by an equality check.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="CustomerPointsGrade")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CustomerPointsGrade : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CustomerPointsGrade object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="grade">Initial value of the Grade property.</param>
        /// <param name="gradeName">Initial value of the GradeName property.</param>
        /// <param name="gradeMin">Initial value of the GradeMin property.</param>
        /// <param name="gradeMax">Initial value of the GradeMax property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdAt">Initial value of the CreatedAt property.</param>
        /// <param name="modifiedAt">Initial value of the ModifiedAt property.</param>
        public static CustomerPointsGrade CreateCustomerPointsGrade(global::System.Int32 id, global::System.Int32 grade, global::System.String gradeName, global::System.Decimal gradeMin, global::System.Decimal gradeMax, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Byte deletionStateCode, global::System.Guid uniqueId, global::System.String createdAt, global::System.String modifiedAt)
        {
            // A new object starts with every field at its default. Description gets no assignment,
            // so it is null on the returned object.
            CustomerPointsGrade customerPointsGrade = new CustomerPointsGrade();
            // On the fresh object _ID is 0. Passing id 0 fails the setter's inequality check and
            // skips the whole sequence, while id 7 runs it in full.
            customerPointsGrade.ID = id;
            // grade is stored as given; its uniqueness among grade rows is not checked here.
            customerPointsGrade.Grade = grade;
            // A null gradeName makes SetValidValue throw, so no object is returned. The same is
            // true for createdByName, modifiedByName, createdAt and modifiedAt.
            customerPointsGrade.GradeName = gradeName;
            // GradeMin and GradeMax are set in that order and never compared. A call passing 500m
            // and then 100m yields GradeMin 500 and GradeMax 100 with no error raised.
            customerPointsGrade.GradeMin = gradeMin;
            customerPointsGrade.GradeMax = gradeMax;
            // The audit ids, names and timestamps are copied from the arguments; nothing here
            // reads a clock or the current user.
            customerPointsGrade.CreatedById = createdById;
            customerPointsGrade.CreatedByName = createdByName;
            customerPointsGrade.CreatedOn = createdOn;
            customerPointsGrade.ModifiedById = modifiedById;
            customerPointsGrade.ModifiedByName = modifiedByName;
            customerPointsGrade.ModifiedOn = modifiedOn;
            // DeletionStateCode is set before UniqueId. The two setters are independent, so their
            // order does not change the result.
            customerPointsGrade.DeletionStateCode = deletionStateCode;
            customerPointsGrade.UniqueId = uniqueId;
            customerPointsGrade.CreatedAt = createdAt;
            customerPointsGrade.ModifiedAt = modifiedAt;
            // The instance is not attached to any context, so the reports raised while filling it
            // updated no state manager. The caller must add or attach it before saving.
            return customerPointsGrade;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // This is the only equality-guarded setter in the class. Reassigning the same ID
                // raises no notifications and calls neither hook.
                if (_ID != value)
                {
                    // The hook sees the new value while _ID still holds the old one, before
                    // validation or tracking.
                    OnIDChanging(value);
                    // The tracker must be told before the write so that it can capture the
                    // original key.
                    ReportPropertyChanging("ID");
                    // A non-nullable Int32 passes SetValidValue unchanged, so any int, including
                    // negatives, is stored.
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    // Raised after the write, so listeners read the new ID.
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// This key field is an Int32, narrower than CustomerPoint's Int64 key; it cannot hold a
        /// value above 2,147,483,647.
        /// </summary>
        private global::System.Int32 _ID;
        /// <summary>
        /// If no other part of the partial class implements these hooks, the calls to them are
        /// removed along with their argument evaluation.
        /// </summary>
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Grade
        {
            get
            {
                return _Grade;
            }
            set
            {
                // Grade is not guarded, so assigning the current value still runs both hooks and
                // both reports.
                OnGradeChanging(value);
                ReportPropertyChanging("Grade");
                _Grade = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Grade");
                ReportPropertyChanged("Grade");
                OnGradeChanged();
            }
        }
        /// <summary>
        /// Holds the grade number; no member of this class relates it to GradeMin or GradeMax.
        /// </summary>
        private global::System.Int32 _Grade;
        partial void OnGradeChanging(global::System.Int32 value);
        partial void OnGradeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GradeName
        {
            get
            {
                return _GradeName;
            }
            set
            {
                // The hook and the changing report run before validation, so they also see a null
                // that is about to be rejected.
                OnGradeNameChanging(value);
                ReportPropertyChanging("GradeName");
                // The false argument makes GradeName non-nullable: null throws and leaves the old
                // value, while an empty string is stored.
                _GradeName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "GradeName");
                ReportPropertyChanged("GradeName");
                OnGradeNameChanged();
            }
        }
        /// <summary>
        /// The field is null until assigned, even though the model marks GradeName non-nullable.
        /// </summary>
        private global::System.String _GradeName;
        partial void OnGradeNameChanging(global::System.String value);
        partial void OnGradeNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                // The true argument marks Description as nullable, so null passes SetValidValue
                // and clears the field. It is the only string in this class that accepts null.
                _Description = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        /// <summary>
        /// Description starts null and the factory never sets it, so it stays null until explicitly
        /// assigned.
        /// </summary>
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal GradeMin
        {
            get
            {
                return _GradeMin;
            }
            set
            {
                OnGradeMinChanging(value);
                ReportPropertyChanging("GradeMin");
                // A non-nullable decimal passes SetValidValue unchanged, so an exact value such as
                // 99.99 is stored without rounding.
                _GradeMin = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "GradeMin");
                ReportPropertyChanged("GradeMin");
                OnGradeMinChanged();
            }
        }
        /// <summary>
        /// Holds the lower figure of the pair; nothing keeps it at or below _GradeMax.
        /// </summary>
        private global::System.Decimal _GradeMin;
        partial void OnGradeMinChanging(global::System.Decimal value);
        partial void OnGradeMinChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal GradeMax
        {
            get
            {
                return _GradeMax;
            }
            set
            {
                OnGradeMaxChanging(value);
                ReportPropertyChanging("GradeMax");
                // GradeMax follows the same path as GradeMin. Its setter does not read GradeMin,
                // so the order in which the two are assigned does not matter.
                _GradeMax = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "GradeMax");
                ReportPropertyChanged("GradeMax");
                OnGradeMaxChanged();
            }
        }
        /// <summary>
        /// Holds the upper figure of the pair, stored as the exact decimal assigned.
        /// </summary>
        private global::System.Decimal _GradeMax;
        partial void OnGradeMaxChanging(global::System.Decimal value);
        partial void OnGradeMaxChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Audit ids are Int64 and are stored without checking that the user exists.
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Null is rejected for CreatedByName; any other string, including an empty one, is
                // accepted.
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // The DateTime reaches the field as given, with its Kind unchanged.
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Setting ModifiedById does not update ModifiedOn or ModifiedByName; each needs
                // its own assignment.
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // ModifiedByName follows the same non-null rule as CreatedByName.
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // ModifiedOn changes only by explicit assignment; edits to other properties leave
                // it as it was.
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // The Byte type limits DeletionStateCode to 0–255. An int narrowed with an
                // unchecked cast wraps, so 300 becomes 44 before it reaches this setter.
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // UniqueId is not a key member here (EntityKeyProperty=false), so changing it is
                // an ordinary tracked edit.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedAt
        {
            get
            {
                return _CreatedAt;
            }
            set
            {
                OnCreatedAtChanging(value);
                ReportPropertyChanging("CreatedAt");
                // CreatedAt is a non-nullable string stored beside CreatedOn. Nothing here keeps
                // the two consistent, and any non-null text is accepted.
                _CreatedAt = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedAt");
                ReportPropertyChanged("CreatedAt");
                OnCreatedAtChanged();
            }
        }
        private global::System.String _CreatedAt;
        partial void OnCreatedAtChanging(global::System.String value);
        partial void OnCreatedAtChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedAt
        {
            get
            {
                return _ModifiedAt;
            }
            set
            {
                OnModifiedAtChanging(value);
                ReportPropertyChanging("ModifiedAt");
                // ModifiedAt uses the same non-null check as CreatedAt: null throws after the
                // changing report has been raised.
                _ModifiedAt = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedAt");
                ReportPropertyChanged("ModifiedAt");
                OnModifiedAtChanged();
            }
        }
        /// <summary>
        /// Like every field in this class, it is written through the property setter or when the
        /// entity is materialized.
        /// </summary>
        private global::System.String _ModifiedAt;
        partial void OnModifiedAtChanging(global::System.String value);
        partial void OnModifiedAtChanged();

        #endregion

    
    }
}
