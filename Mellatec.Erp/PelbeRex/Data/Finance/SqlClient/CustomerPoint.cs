/*
 * Maps one row of the CustomerPoint entity type in the PelbeRex_Finance model to an Entity
 * Framework EntityObject, which keeps its scalar values in private backing fields.
 * CreateCustomerPoint builds an instance by assigning each required value through the public
 * setters. So a value set at creation takes the same path as a later edit: the OnXChanging hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, the field write, ReportPropertyChanged,
 * then the OnXChanged hook. This fixed order lets a change tracker read the old value before the
 * field is overwritten. Only the ID setter skips the sequence when the value is equal; every other
 * setter runs it on each assignment.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="CustomerPoint")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CustomerPoint : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CustomerPoint object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="customerCode">Initial value of the CustomerCode property.</param>
        /// <param name="points">Initial value of the Points property.</param>
        /// <param name="totalPoints">Initial value of the TotalPoints property.</param>
        /// <param name="totalConsumption">Initial value of the TotalConsumption property.</param>
        /// <param name="grade">Initial value of the Grade property.</param>
        /// <param name="pointsCount">Initial value of the PointsCount property.</param>
        /// <param name="pointsExchangeCount">Initial value of the PointsExchangeCount property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="createdAt">Initial value of the CreatedAt property.</param>
        /// <param name="modifiedAt">Initial value of the ModifiedAt property.</param>
        public static CustomerPoint CreateCustomerPoint(global::System.Int64 id, global::System.Int64 customerId, global::System.String customerCode, global::System.Int32 points, global::System.Int32 totalPoints, global::System.Int32 totalConsumption, global::System.Int32 grade, global::System.Int32 pointsCount, global::System.Int32 pointsExchangeCount, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Guid uniqueId, global::System.Byte deletionStateCode, global::System.String createdAt, global::System.String modifiedAt)
        {
            // The parameterless constructor leaves every backing field at its type default. The
            // assignments below are what fill the object. TotalAmount and WebsiteId get no
            // assignment, so they are null on the returned instance.
            CustomerPoint customerPoint = new CustomerPoint();
            // ID is set first, through its guarded setter. With id 0 on this fresh object the
            // check 0 != 0 is false, so the hooks, reports and validation are all skipped and _ID
            // simply stays 0. With id 42 the full notify-validate-store sequence runs.
            customerPoint.ID = id;
            customerPoint.CustomerId = customerId;
            // CustomerCode is validated as non-nullable. A null customerCode makes SetValidValue
            // throw a ConstraintException here, so the partly filled object is never returned. The
            // same applies to createdByName, modifiedByName, createdAt and modifiedAt further
            // down. An empty string passes.
            customerPoint.CustomerCode = customerCode;
            // The six counters from Points to PointsExchangeCount are Int32 and are stored as
            // given. Zero and negatives are accepted, and no relation between the counters is
            // enforced while they are set.
            customerPoint.Points = points;
            customerPoint.TotalPoints = totalPoints;
            customerPoint.TotalConsumption = totalConsumption;
            customerPoint.Grade = grade;
            customerPoint.PointsCount = pointsCount;
            customerPoint.PointsExchangeCount = pointsExchangeCount;
            // The audit values are copied from the arguments. No clock or current user is read
            // here, so the caller decides what CreatedOn, ModifiedOn and the matching ids and
            // names contain.
            customerPoint.CreatedById = createdById;
            customerPoint.CreatedByName = createdByName;
            customerPoint.CreatedOn = createdOn;
            customerPoint.ModifiedById = modifiedById;
            customerPoint.ModifiedByName = modifiedByName;
            customerPoint.ModifiedOn = modifiedOn;
            // The factory neither creates a new Guid nor checks the one passed in; uniqueId is
            // stored exactly as supplied.
            customerPoint.UniqueId = uniqueId;
            // deletionStateCode is already a Byte, so a caller holding an int must narrow it
            // first; any range problem surfaces at that cast, not here.
            customerPoint.DeletionStateCode = deletionStateCode;
            customerPoint.CreatedAt = createdAt;
            customerPoint.ModifiedAt = modifiedAt;
            // No context has seen this object, so the change reports made during construction had
            // no state manager to update. The caller still has to add or attach the instance
            // before a save can include it.
            return customerPoint;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // This equality check appears only on the key property. Assigning the current ID
                // does nothing: neither hook runs and no change notification is raised for it.
                if (_ID != value)
                {
                    // The hook gets the incoming value while _ID still holds the old one. It runs
                    // before validation and before the tracker is told, so it can observe both
                    // values.
                    OnIDChanging(value);
                    // The report must come before the field write so that an attached change
                    // tracker can capture the original key value. Moving it after the write would
                    // hand the tracker the new value as the original.
                    ReportPropertyChanging("ID");
                    // For a non-nullable Int64, SetValidValue has nothing to reject and returns
                    // the value as is. Any long, including 0 and negatives, is stored.
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    // This is raised after the write, so listeners see the new value. EntityObject
                    // also surfaces it through its PropertyChanged event.
                    ReportPropertyChanged("ID");
                    // This hook runs last, once the field and the notifications are settled;
                    // reading ID inside it returns the new value.
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// _ID backs the entity key (EntityKeyProperty=true). Because the class is marked
        /// Serializable, binary serialization stores this field rather than going through the
        /// property.
        /// </summary>
        private global::System.Int64 _ID;
        /// <summary>
        /// These are partial hooks with no body in this part. If no other part of the partial class
        /// implements them, the calls to them, and the evaluation of their arguments, are removed.
        /// </summary>
        partial void OnIDChanging(global::System.Int64 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                // There is no equality guard, so assigning the same CustomerId again still runs
                // both hooks and both reports.
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                // Any Int64 is accepted. The value is not checked against any customer row.
                _CustomerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        /// <summary>
        /// This is a plain Int64 field; no navigation property in this class connects it to another
        /// entity.
        /// </summary>
        private global::System.Int64 _CustomerId;
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                // OnCustomerCodeChanging and ReportPropertyChanging both run before validation. A
                // null value therefore reaches the hook and the tracker before SetValidValue
                // throws.
                OnCustomerCodeChanging(value);
                ReportPropertyChanging("CustomerCode");
                // The false argument declares the string non-nullable, matching IsNullable=false.
                // Null throws and the old _CustomerCode stays, while whitespace or an empty string
                // is stored without complaint.
                _CustomerCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
                OnCustomerCodeChanged();
            }
        }
        /// <summary>
        /// The field is null on a new object until something assigns it. Reading CustomerCode
        /// before the factory or a load runs returns null, even though the model marks it
        /// non-nullable.
        /// </summary>
        private global::System.String _CustomerCode;
        partial void OnCustomerCodeChanging(global::System.String value);
        partial void OnCustomerCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Points
        {
            get
            {
                return _Points;
            }
            set
            {
                OnPointsChanging(value);
                ReportPropertyChanging("Points");
                // Nothing in this setter bounds Points: int.MaxValue or -5 is stored as given.
                _Points = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Points");
                ReportPropertyChanged("Points");
                OnPointsChanged();
            }
        }
        /// <summary>
        /// Holds the Points value between tracked assignments.
        /// </summary>
        private global::System.Int32 _Points;
        partial void OnPointsChanging(global::System.Int32 value);
        partial void OnPointsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TotalAmount
        {
            get
            {
                return _TotalAmount;
            }
            set
            {
                // Assigning null runs the same hook-report-validate sequence as a number, so
                // clearing TotalAmount is reported as a change like any other.
                OnTotalAmountChanging(value);
                ReportPropertyChanging("TotalAmount");
                // This overload accepts a nullable decimal, so both null and any decimal value
                // pass through unchanged.
                _TotalAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TotalAmount");
                ReportPropertyChanged("TotalAmount");
                OnTotalAmountChanged();
            }
        }
        /// <summary>
        /// TotalAmount is the only decimal in this class. Since the factory never sets it, an
        /// object built by CreateCustomerPoint has no TotalAmount until one is assigned.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _TotalAmount;
        partial void OnTotalAmountChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnTotalAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 TotalPoints
        {
            get
            {
                return _TotalPoints;
            }
            set
            {
                // TotalPoints is stored independently of Points. Setting one never updates the
                // other, so keeping them consistent is left to the caller.
                OnTotalPointsChanging(value);
                ReportPropertyChanging("TotalPoints");
                _TotalPoints = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TotalPoints");
                ReportPropertyChanged("TotalPoints");
                OnTotalPointsChanged();
            }
        }
        private global::System.Int32 _TotalPoints;
        partial void OnTotalPointsChanging(global::System.Int32 value);
        partial void OnTotalPointsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 TotalConsumption
        {
            get
            {
                return _TotalConsumption;
            }
            set
            {
                OnTotalConsumptionChanging(value);
                ReportPropertyChanging("TotalConsumption");
                // TotalConsumption is an Int32, unlike the decimal TotalAmount. A caller holding a
                // larger or fractional figure must convert it before assigning.
                _TotalConsumption = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TotalConsumption");
                ReportPropertyChanged("TotalConsumption");
                OnTotalConsumptionChanged();
            }
        }
        private global::System.Int32 _TotalConsumption;
        partial void OnTotalConsumptionChanging(global::System.Int32 value);
        partial void OnTotalConsumptionChanged();
    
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
                OnGradeChanging(value);
                ReportPropertyChanging("Grade");
                // Grade is stored as a bare Int32. This class does not look it up in, or check it
                // against, any grade definition.
                _Grade = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Grade");
                ReportPropertyChanged("Grade");
                OnGradeChanged();
            }
        }
        private global::System.Int32 _Grade;
        partial void OnGradeChanging(global::System.Int32 value);
        partial void OnGradeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PointsCount
        {
            get
            {
                return _PointsCount;
            }
            set
            {
                OnPointsCountChanging(value);
                ReportPropertyChanging("PointsCount");
                // PointsCount has no guard and no bound; it is stored as assigned.
                _PointsCount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PointsCount");
                ReportPropertyChanged("PointsCount");
                OnPointsCountChanged();
            }
        }
        private global::System.Int32 _PointsCount;
        partial void OnPointsCountChanging(global::System.Int32 value);
        partial void OnPointsCountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PointsExchangeCount
        {
            get
            {
                return _PointsExchangeCount;
            }
            set
            {
                OnPointsExchangeCountChanging(value);
                ReportPropertyChanging("PointsExchangeCount");
                // PointsExchangeCount follows the same unguarded pattern and is not derived from
                // any other member.
                _PointsExchangeCount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PointsExchangeCount");
                ReportPropertyChanged("PointsExchangeCount");
                OnPointsExchangeCountChanged();
            }
        }
        private global::System.Int32 _PointsExchangeCount;
        partial void OnPointsExchangeCountChanging(global::System.Int32 value);
        partial void OnPointsExchangeCountChanged();
    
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
                // Audit ids are Int64 and are stored without checking that any such user exists.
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
                // The false argument rejects null but accepts an empty string for CreatedByName.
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
                // SetValidValue returns a DateTime as is, so its Kind and full precision reach the
                // field unchanged.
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
                // The ModifiedById setter runs unconditionally and does not touch ModifiedOn or
                // ModifiedByName.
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
                // The same non-null rule applies as for CreatedByName: null throws after the hook
                // and the changing report have run.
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
                // ModifiedOn is never updated automatically when other properties change; only an
                // explicit assignment moves it.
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
                // UniqueId is not part of the entity key (EntityKeyProperty=false), so changing it
                // is an ordinary tracked edit, unlike a change to ID.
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
                // The Byte type limits DeletionStateCode to 0–255. A caller converting an int with
                // an unchecked cast wraps around, so 256 becomes 0 before this setter is even
                // reached.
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
                // CreatedAt is a string kept beside the DateTime CreatedOn. The two are never
                // synchronised here. A null CreatedAt throws, while text that does not match
                // CreatedOn is accepted.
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
                // ModifiedAt is validated like CreatedAt: non-nullable, with any non-null text
                // accepted.
                _ModifiedAt = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedAt");
                ReportPropertyChanged("ModifiedAt");
                OnModifiedAtChanged();
            }
        }
        private global::System.String _ModifiedAt;
        partial void OnModifiedAtChanging(global::System.String value);
        partial void OnModifiedAtChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                OnWebsiteIdChanging(value);
                ReportPropertyChanging("WebsiteId");
                // WebsiteId is nullable and absent from the factory. Null passes SetValidValue,
                // and null is also its starting value on a new object.
                _WebsiteId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                OnWebsiteIdChanged();
            }
        }
        /// <summary>
        /// This backing field is not covered by any factory parameter; it changes only through the
        /// property setter or when the entity is materialized.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnWebsiteIdChanged();
        
        #endregion

    
    }
}
