/*
 * Entity Framework entity object for one row of the PelbeRex_Finance RMBStock entity. It holds
 * incoming and outgoing decimal amounts, a rate, a THB amount, a date, audit fields, a deletion
 * state code and optional file references. Each property reads its private backing field. Each
 * setter wraps the write in ReportPropertyChanging and ReportPropertyChanged, so the EntityObject
 * change tracking sees the old value before the write and the new value after it. Values pass
 * through StructuralObject.SetValidValue, which for strings enforces the nullability declared on
 * the property's EdmScalarProperty attribute. CreateRMBStock builds an instance and sets every
 * non-nullable column through those same setters.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    /// <summary>
    /// IsReference = true makes DataContract serialization write a shared or cyclic instance once
    /// and refer back to it, instead of copying it or looping. Serializable allows field-based
    /// binary serialization of the backing fields. EdmEntityType ties the class to the conceptual
    /// model entity by namespace and name, so renaming the class or changing those strings breaks
    /// the mapping.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="RMBStock")]
    [global::System.Serializable()]
    public class RMBStock : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Backing field for the entity key. Its setter is the only one in the class that skips the
        /// write when the value is unchanged.
        /// </summary>
        private global::System.Guid _ID;
        private string _InOutStockNo;
        private decimal _InAmount;
        private decimal _OutAmount;
        private decimal _Rate;
        /// <summary>
        /// Kept as its own stored column. Nothing in this class computes it from InAmount,
        /// OutAmount or Rate, so callers that change any of those must update this value
        /// themselves.
        /// </summary>
        private decimal _InOutAmountTHB;
        private global::System.DateTime _IncomePayOn;
        /// <summary>
        /// Nullable, so it can hold null. It is also left out of CreateRMBStock and stays null
        /// until it is assigned.
        /// </summary>
        private global::System.Nullable<byte> _RMBStockStatusId;
        private long _CreatedById;
        private string _CreatedByName;
        private global::System.DateTime _CreatedOn;
        private long _ModifiedById;
        private string _ModifiedByName;
        private global::System.DateTime _ModifiedOn;
        private byte _DeletionStateCode;
        private global::System.Guid _UniqueId;
        /// <summary>
        /// The two file fields are the only reference-style optional columns. Both are nullable and
        /// neither is set by the factory.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _InternalFileName;
        private string _FileName;
        
        /// <summary>
        /// Takes one argument per non-nullable property and leaves the three nullable ones
        /// (RMBStockStatusId, InternalFileName, FileName) at null. The object initializer goes
        /// through the public setters, so each assignment raises change notifications. A null
        /// inOutStockNo, createdByName or modifiedByName makes the matching SetValidValue call
        /// throw, and the factory then returns nothing.
        /// </summary>
        public static RMBStock CreateRMBStock(global::System.Guid id, string inOutStockNo, decimal inAmount, decimal outAmount, decimal rate, decimal inOutAmountTHB, global::System.DateTime incomePayOn, long createdById, string createdByName, global::System.DateTime createdOn, long modifiedById, string modifiedByName, global::System.DateTime modifiedOn, byte deletionStateCode, global::System.Guid uniqueId)
        {
            return new RMBStock(){ID = id, InOutStockNo = inOutStockNo, InAmount = inAmount, OutAmount = outAmount, Rate = rate, InOutAmountTHB = inOutAmountTHB, IncomePayOn = incomePayOn, CreatedById = createdById, CreatedByName = createdByName, CreatedOn = createdOn, ModifiedById = modifiedById, ModifiedByName = modifiedByName, ModifiedOn = modifiedOn, DeletionStateCode = deletionStateCode, UniqueId = uniqueId};
        }
        /// <summary>
        /// EntityKeyProperty = true marks ID as the identity Entity Framework uses to track and
        /// attach this object. IsNullable = false matches the non-nullable Guid type.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only a real change is reported. Reassigning the same key, for example when the
                // factory or a copy step sets every property, does not tell the tracker that the
                // key of a possibly attached entity was modified.
                if (_ID != value)
                {
                    this.ReportPropertyChanging("ID");
                    // Written between the changing and changed reports. The tracker can therefore
                    // record the original key before it is replaced.
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                }
            }
        }
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InOutStockNo
        {
            get
            {
                return _InOutStockNo;
            }
            set
            {
                // Unlike ID, there is no equality check here. Every assignment, even of the same
                // text, raises both notifications. The same holds for every non-key setter below.
                this.ReportPropertyChanging("InOutStockNo");
                // The false argument declares the value non-nullable. SetValidValue throws a
                // ConstraintException on null, and neither the field nor the changed report is
                // reached.
                _InOutStockNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "InOutStockNo");
                this.ReportPropertyChanged("InOutStockNo");
            }
        }
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal InAmount
        {
            get
            {
                return _InAmount;
            }
            set
            {
                this.ReportPropertyChanging("InAmount");
                // SetValidValue does no range or sign check on a decimal in this setter, so
                // negative or zero amounts are stored as given.
                _InAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "InAmount");
                this.ReportPropertyChanged("InAmount");
            }
        }
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OutAmount
        {
            get
            {
                return _OutAmount;
            }
            set
            {
                this.ReportPropertyChanging("OutAmount");
                _OutAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OutAmount");
                this.ReportPropertyChanged("OutAmount");
            }
        }
        /// <summary>
        /// Stored as a plain decimal with no bounds applied in this class. Any relation between
        /// Rate and the amounts is up to callers.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Rate
        {
            get
            {
                return _Rate;
            }
            set
            {
                this.ReportPropertyChanging("Rate");
                _Rate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Rate");
                this.ReportPropertyChanged("Rate");
            }
        }
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal InOutAmountTHB
        {
            get
            {
                return _InOutAmountTHB;
            }
            set
            {
                this.ReportPropertyChanging("InOutAmountTHB");
                _InOutAmountTHB = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "InOutAmountTHB");
                this.ReportPropertyChanged("InOutAmountTHB");
            }
        }
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime IncomePayOn
        {
            get
            {
                return _IncomePayOn;
            }
            set
            {
                this.ReportPropertyChanging("IncomePayOn");
                // DateTime values are stored as given, including DateTime.MinValue when the
                // factory argument was left at its default.
                _IncomePayOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IncomePayOn");
                this.ReportPropertyChanged("IncomePayOn");
            }
        }
        /// <summary>
        /// IsNullable = true agrees with the Nullable&lt;byte&gt; type, so null clears the status.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> RMBStockStatusId
        {
            get
            {
                return _RMBStockStatusId;
            }
            set
            {
                this.ReportPropertyChanging("RMBStockStatusId");
                // The nullable overload of SetValidValue accepts null, so clearing the status
                // still raises both notifications.
                _RMBStockStatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RMBStockStatusId");
                this.ReportPropertyChanged("RMBStockStatusId");
            }
        }
        /// <summary>
        /// The audit ids in this entity are long and non-nullable, which is why CreateRMBStock
        /// requires them.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                this.ReportPropertyChanging("CreatedById");
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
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
                // Same non-null rule as InOutStockNo: a null name throws here.
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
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
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedById");
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                // Non-nullable like CreatedByName. Anything that updates the modified audit fields
                // must supply a non-null name or the assignment throws.
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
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
                this.ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        /// <summary>
        /// A required byte here. Nothing in this class filters or hides rows by its value; that is
        /// left to the queries that read it.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        /// <summary>
        /// Not the entity key (EntityKeyProperty = false), so it has no equality guard. Changing it
        /// is reported as an ordinary property change.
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
                this.ReportPropertyChanging("UniqueId");
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> InternalFileName
        {
            get
            {
                return _InternalFileName;
            }
            set
            {
                this.ReportPropertyChanging("InternalFileName");
                // Nullable Guid. Null is accepted and reported like any other value.
                _InternalFileName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "InternalFileName");
                this.ReportPropertyChanged("InternalFileName");
            }
        }
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                this.ReportPropertyChanging("FileName");
                // The true argument allows null, so clearing FileName does not throw, unlike the
                // required string columns.
                _FileName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FileName");
                this.ReportPropertyChanged("FileName");
            }
        }
    
    }
}
