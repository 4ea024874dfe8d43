/*
 * Holds one check record as an Entity Framework EntityObject: a Guid key, a warehouse id, freight
 * and location details, customer and order codes, piece, quantity, weight and volume totals, who
 * checked it and when, creation and modification audit values, a deletion state code, and CTW
 * freight amounts and dates. The factory fills the required columns. Every property setter wraps
 * StructuralObject.SetValidValue between ReportPropertyChanging and ReportPropertyChanged, so a
 * tracking context records original values and includes the column in SaveChanges. Each property
 * carries DataMember, so the data contract serializer copies every column. There are no navigation
 * properties, so ids such as WarehouseId and CheckedById are plain values with no related entity
 * behind them here.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Warehouse check record. IsReference keeps object identity when the record travels through
    /// WCF.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CheckInfo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CheckInfo : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// The parameters are exactly the non-nullable columns. CreatedByName and ModifiedByName
        /// also reject null, so passing null makes this factory throw a ConstraintException.
        /// </summary>
        public static CheckInfo CreateCheckInfo(global::System.Guid uniqueId, int warehouseId, global::System.DateTime createdOn, long createdById, string createdByName, global::System.DateTime modifiedOn, long modifiedById, string modifiedByName, byte deletionStateCode) {
            // The initializer assignments run through the setters in the order written. If
            // CreatedByName throws, the object has already had UniqueId, WarehouseId, CreatedOn
            // and CreatedById set, but it is never returned to the caller. Passing Guid.Empty as
            // uniqueId changes nothing: _UniqueId already holds Guid.Empty, so the key guard is
            // false and no change is reported.
            return new CheckInfo {
                UniqueId = uniqueId,
                WarehouseId = warehouseId,
                CreatedOn = createdOn,
                CreatedById = createdById,
                CreatedByName = createdByName,
                ModifiedOn = modifiedOn,
                ModifiedById = modifiedById,
                ModifiedByName = modifiedByName,
                DeletionStateCode = deletionStateCode,
            };
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// EntityKeyProperty=true makes UniqueId the identity the object context uses, so two
        /// CheckInfo instances with the same Guid cannot both be attached to one context.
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
                // The key setter alone checks for equality first, so repeating the same key raises
                // no change notification. Changing the key of a tracked instance throws.
                if (_UniqueId != value)
                {
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                }
            }
        }
        /// <summary>
        /// This field starts at Guid.Empty on construction. That is the value the key guard
        /// compares against on the first assignment.
        /// </summary>
        private global::System.Guid _UniqueId;

        /// <summary>
        /// A required int with no navigation property. Its default of 0 is valid to the type, so a
        /// missing warehouse is not caught here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                // Non-key setters always report a change, so even re-assigning the same value
                // marks the column modified and includes it in the UPDATE.
                ReportPropertyChanging("WarehouseId");
                // Any int is accepted here, including 0 and negative values. Nothing here checks
                // that the id names an existing warehouse.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
            }
        }
        private int _WarehouseId;
    
        /// <summary>
        /// A nullable byte holds only 0 to 255 or null. A caller with an int code must cast it, and
        /// an out-of-range cast either wraps or throws, depending on the checked context, before
        /// the value reaches this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> FreightTypeId
        {
            get
            {
                return _FreightTypeId;
            }
            set
            {
                ReportPropertyChanging("FreightTypeId");
                // Null is a legal value here because both the property type and the
                // IsNullable=true mapping allow it.
                _FreightTypeId = StructuralObject.SetValidValue(value, "FreightTypeId");
                ReportPropertyChanged("FreightTypeId");
            }
        }
        private Nullable<byte> _FreightTypeId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LocationPosition
        {
            get
            {
                return _LocationPosition;
            }
            set
            {
                ReportPropertyChanging("LocationPosition");
                // The string overload only checks nullability. With true it accepts null, empty
                // text and any length, leaving column length limits to the database on save.
                _LocationPosition = StructuralObject.SetValidValue(value, true, "LocationPosition");
                ReportPropertyChanged("LocationPosition");
            }
        }
        private string _LocationPosition;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LocationBlock
        {
            get
            {
                return _LocationBlock;
            }
            set
            {
                ReportPropertyChanging("LocationBlock");
                // LocationBlock and LocationPosition are stored separately. Nothing here requires
                // both of them or checks either against WarehouseId.
                _LocationBlock = StructuralObject.SetValidValue(value, true, "LocationBlock");
                ReportPropertyChanged("LocationBlock");
            }
        }
        private string _LocationBlock;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                ReportPropertyChanging("CustomerCode");
                // CustomerCode and OrderNo are free text with no related entity, so a code that
                // matches no customer or order is kept exactly as given.
                _CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
            }
        }
        private string _CustomerCode;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OrderNo
        {
            get
            {
                return _OrderNo;
            }
            set
            {
                ReportPropertyChanging("OrderNo");
                _OrderNo = StructuralObject.SetValidValue(value, true, "OrderNo");
                ReportPropertyChanged("OrderNo");
            }
        }
        private string _OrderNo;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TotalPcs
        {
            get
            {
                return _TotalPcs;
            }
            set
            {
                ReportPropertyChanging("TotalPcs");
                // TotalPcs and TotalQuantity are independent. Nothing here ties one to the other
                // or rejects negative values, so TotalPcs 3 with TotalQuantity null is stored as
                // is.
                _TotalPcs = StructuralObject.SetValidValue(value, "TotalPcs");
                ReportPropertyChanged("TotalPcs");
            }
        }
        private Nullable<int> _TotalPcs;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TotalQuantity
        {
            get
            {
                return _TotalQuantity;
            }
            set
            {
                ReportPropertyChanging("TotalQuantity");
                _TotalQuantity = StructuralObject.SetValidValue(value, "TotalQuantity");
                ReportPropertyChanged("TotalQuantity");
            }
        }
        private Nullable<int> _TotalQuantity;
    
        /// <summary>
        /// Decimal precision and scale come from the store mapping. Values beyond them fail or are
        /// rounded by the database on save, not here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TotalWeight
        {
            get
            {
                return _TotalWeight;
            }
            set
            {
                ReportPropertyChanging("TotalWeight");
                _TotalWeight = StructuralObject.SetValidValue(value, "TotalWeight");
                ReportPropertyChanged("TotalWeight");
            }
        }
        private Nullable<decimal> _TotalWeight;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> TotalVolume
        {
            get
            {
                return _TotalVolume;
            }
            set
            {
                ReportPropertyChanging("TotalVolume");
                // As with TotalWeight, any decimal is accepted here, including a negative one.
                _TotalVolume = StructuralObject.SetValidValue(value, "TotalVolume");
                ReportPropertyChanged("TotalVolume");
            }
        }
        private Nullable<decimal> _TotalVolume;
    
        /// <summary>
        /// CheckedById, CheckedByName and CheckedOn are separate nullable columns with no rule
        /// linking them, so a record can carry a checker id with no name or time.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> CheckedById
        {
            get
            {
                return _CheckedById;
            }
            set
            {
                ReportPropertyChanging("CheckedById");
                _CheckedById = StructuralObject.SetValidValue(value, "CheckedById");
                ReportPropertyChanged("CheckedById");
            }
        }
        private Nullable<long> _CheckedById;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CheckedByName
        {
            get
            {
                return _CheckedByName;
            }
            set
            {
                ReportPropertyChanging("CheckedByName");
                _CheckedByName = StructuralObject.SetValidValue(value, true, "CheckedByName");
                ReportPropertyChanged("CheckedByName");
            }
        }
        private string _CheckedByName;
    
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
                ReportPropertyChanging("CheckedOn");
                // Assigning null leaves the check time unset. It does not clear CheckedById or
                // CheckedByName, which must be changed on their own.
                _CheckedOn = StructuralObject.SetValidValue(value, "CheckedOn");
                ReportPropertyChanged("CheckedOn");
            }
        }
        private Nullable<global::System.DateTime> _CheckedOn;
    
        /// <summary>
        /// This is a required DateTime. Default construction leaves it at DateTime.MinValue, which
        /// nothing here rejects, so a record not made through the factory carries that value to the
        /// database unless CreatedOn is set.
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
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                // A CreatedById of 0, the default, is accepted. Only the factory forces the caller
                // to supply a value.
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private long _CreatedById;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                // The false argument makes SetValidValue reject null with an exception when the
                // value is assigned. An empty string is still accepted.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private string _CreatedByName;
    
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
                ReportPropertyChanging("ModifiedOn");
                // Nothing here updates ModifiedOn, ModifiedById or ModifiedByName when another
                // property changes, and ModifiedOn is never compared with CreatedOn. The audit
                // columns are only as current as the caller keeps them.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private long _ModifiedById;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                // Non-nullable like CreatedByName, so every update path must supply a name or the
                // assignment throws.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private string _ModifiedByName;
    
        /// <summary>
        /// Required byte. A new object built with the factory gets whatever code the caller passes,
        /// and default construction leaves it at 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                // Any byte from 0 to 255 is accepted, and nothing here defines what each code
                // means.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private byte _DeletionStateCode;
    
        /// <summary>
        /// The CTW amounts and dates are all optional and are not checked against each other, so a
        /// pair such as should and actual can be set one without the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> CTWShouldFreightAmount
        {
            get
            {
                return _CTWShouldFreightAmount;
            }
            set
            {
                ReportPropertyChanging("CTWShouldFreightAmount");
                _CTWShouldFreightAmount = StructuralObject.SetValidValue(value, "CTWShouldFreightAmount");
                ReportPropertyChanged("CTWShouldFreightAmount");
            }
        }
        private Nullable<decimal> _CTWShouldFreightAmount;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> CTWActualFreightAmount
        {
            get
            {
                return _CTWActualFreightAmount;
            }
            set
            {
                ReportPropertyChanging("CTWActualFreightAmount");
                // No difference between the should and actual freight amounts is computed or
                // stored here. Each amount is read and written on its own.
                _CTWActualFreightAmount = StructuralObject.SetValidValue(value, "CTWActualFreightAmount");
                ReportPropertyChanged("CTWActualFreightAmount");
            }
        }
        private Nullable<decimal> _CTWActualFreightAmount;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CTWActualStockOutOn
        {
            get
            {
                return _CTWActualStockOutOn;
            }
            set
            {
                ReportPropertyChanging("CTWActualStockOutOn");
                // The stock-out and sign-in times are not ordered against each other or against
                // CheckedOn, so a sign-in earlier than the stock-out is accepted.
                _CTWActualStockOutOn = StructuralObject.SetValidValue(value, "CTWActualStockOutOn");
                ReportPropertyChanged("CTWActualStockOutOn");
            }
        }
        private Nullable<global::System.DateTime> _CTWActualStockOutOn;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CTWActualSignInOn
        {
            get
            {
                return _CTWActualSignInOn;
            }
            set
            {
                ReportPropertyChanging("CTWActualSignInOn");
                _CTWActualSignInOn = StructuralObject.SetValidValue(value, "CTWActualSignInOn");
                ReportPropertyChanged("CTWActualSignInOn");
            }
        }
        /// <summary>
        /// Like the other nullable fields, this one starts as null, so an unset CTW date reads back
        /// as null rather than as a default DateTime.
        /// </summary>
        private Nullable<global::System.DateTime> _CTWActualSignInOn;

        #endregion
    }
}
