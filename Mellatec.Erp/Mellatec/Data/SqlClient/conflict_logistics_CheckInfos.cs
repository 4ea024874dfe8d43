/*
 * Maps one database row as an Entity Framework ObjectContext entity, identified by a composite key
 * of C___inserted_date and C___row_id plus many nullable scalar columns. Every property setter
 * wraps its field write between ReportPropertyChanging and ReportPropertyChanged, so the change
 * tracker and PropertyChanged listeners see each assignment. The static factory builds an instance
 * with both key values set through those same setters. The class attributes bind it to an entity
 * type in the conceptual model and make it serializable both by the binary formatter and by a data
 * contract serializer.
 */
namespace Mellatec.Data.SqlClient;

using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;

/// <summary>
/// The EdmEntityType names must match the conceptual model for this class to be used as that
/// entity. IsReference = true makes the data contract serializer write a shared instance once and
/// refer to it afterwards, so object graphs keep their identity.
/// </summary>
[Serializable]
[EdmEntityType(NamespaceName = "PelbeRex_DevelopeModel", Name = "conflict_logistics_CheckInfos")]
[DataContract(IsReference = true)]
public class conflict_logistics_CheckInfos : EntityObject
{
    /// <summary>
    /// Sets only the two non-nullable key properties. Every other column is left at null and can be
    /// filled in afterwards through its setter.
    /// </summary>
    public static conflict_logistics_CheckInfos Createconflict_logistics_CheckInfos(DateTime c___inserted_date, byte[] c___row_id)
    {
        // The object initializer runs through the public setters, so the key setters' equality
        // guards and the null check on C___row_id apply here too.
        return new conflict_logistics_CheckInfos { C___inserted_date = c___inserted_date, C___row_id = c___row_id };
    }

    #region FIELDS: Properties of the base table

    /// <summary>
    /// Backing fields are written only inside the matching setter, between the two change reports;
    /// writing a field directly would bypass change tracking.
    /// </summary>
    private int? _C___originator_id;

    /// <summary>
    /// IsNullable = true agrees with the int? type, so null is a legal stored value for this
    /// column.
    /// </summary>
    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public int? C___originator_id
    {
        get { return _C___originator_id; }
        set
        {
            // The Changing report must come before the field is overwritten so the tracker can
            // capture the old value; the Changed report afterwards lets it mark the property
            // modified and raise PropertyChanged.
            ReportPropertyChanging("C___originator_id");
            // For a nullable value type there is no null constraint to enforce, so SetValidValue
            // passes the value through.
            _C___originator_id = StructuralObject.SetValidValue(value, "C___originator_id");
            ReportPropertyChanged("C___originator_id");
        }
    }

    private int? _C___origin_datasource;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public int? C___origin_datasource
    {
        get { return _C___origin_datasource; }
        set
        {
            // Unlike the key setters, there is no equality test here: assigning the value the
            // field already holds still sends both change reports.
            ReportPropertyChanging("C___origin_datasource");
            _C___origin_datasource = StructuralObject.SetValidValue(value, "C___origin_datasource");
            ReportPropertyChanged("C___origin_datasource");
        }
    }

    private string _C___tranid;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string C___tranid
    {
        get { return _C___tranid; }
        set
        {
            ReportPropertyChanging("C___tranid");
            // The true argument declares the string nullable, so null is accepted instead of
            // raising a constraint error.
            _C___tranid = StructuralObject.SetValidValue(value, true, "C___tranid");
            ReportPropertyChanged("C___tranid");
        }
    }

    private int? _C___conflict_type;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public int? C___conflict_type
    {
        get { return _C___conflict_type; }
        set
        {
            ReportPropertyChanging("C___conflict_type");
            _C___conflict_type = StructuralObject.SetValidValue(value, "C___conflict_type");
            ReportPropertyChanged("C___conflict_type");
        }
    }

    private bool? _C___is_winner;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public bool? C___is_winner
    {
        get { return _C___is_winner; }
        set
        {
            // A bool? holds three states, true, false and null, and all three pass through this
            // setter unchanged.
            ReportPropertyChanging("C___is_winner");
            _C___is_winner = StructuralObject.SetValidValue(value, "C___is_winner");
            ReportPropertyChanged("C___is_winner");
        }
    }

    private byte[] _C___pre_version;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public byte[] C___pre_version
    {
        // The getter goes through GetValidValue, but editing the elements of the returned array
        // still sends no change report, so callers must assign a new array through the setter to
        // record a change.
        get { return StructuralObject.GetValidValue(_C___pre_version); }
        set
        {
            ReportPropertyChanging("C___pre_version");
            // As with the string columns, true lets a null array be stored.
            _C___pre_version = StructuralObject.SetValidValue(value, true, "C___pre_version");
            ReportPropertyChanged("C___pre_version");
        }
    }

    private int? _C___reason_code;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public int? C___reason_code
    {
        get { return _C___reason_code; }
        set
        {
            ReportPropertyChanging("C___reason_code");
            _C___reason_code = StructuralObject.SetValidValue(value, "C___reason_code");
            ReportPropertyChanged("C___reason_code");
        }
    }

    private string _C___reason_text;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string C___reason_text
    {
        get { return _C___reason_text; }
        set
        {
            ReportPropertyChanging("C___reason_text");
            _C___reason_text = StructuralObject.SetValidValue(value, true, "C___reason_text");
            ReportPropertyChanged("C___reason_text");
        }
    }

    private byte[] _C___update_bitmap;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public byte[] C___update_bitmap
    {
        // Same as C___pre_version: only assigning through the setter is reported to the tracker.
        get { return StructuralObject.GetValidValue(_C___update_bitmap); }
        set
        {
            ReportPropertyChanging("C___update_bitmap");
            _C___update_bitmap = StructuralObject.SetValidValue(value, true, "C___update_bitmap");
            ReportPropertyChanged("C___update_bitmap");
        }
    }

    /// <summary>
    /// First half of the composite entity key. With the factory's DateTime argument this field
    /// starts at default(DateTime) until set.
    /// </summary>
    private DateTime _C___inserted_date;

    /// <summary>
    /// EntityKeyProperty = true on both C___inserted_date and C___row_id makes the key composite;
    /// two rows are the same entity only when both values match.
    /// </summary>
    [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
    [DataMember]
    public DateTime C___inserted_date
    {
        get { return _C___inserted_date; }
        set
        {
            // Skips the change reports when the value is unchanged. For example, reassigning the
            // same timestamp leaves the key untouched, while a different one reports a key change,
            // which the tracker rejects for an attached entity.
            if (_C___inserted_date != value)
            {
                ReportPropertyChanging("C___inserted_date");
                _C___inserted_date = StructuralObject.SetValidValue(value, "C___inserted_date");
                ReportPropertyChanged("C___inserted_date");
            }
        }
    }

    private byte[] _C___row_id;

    [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
    [DataMember]
    public byte[] C___row_id
    {
        get { return StructuralObject.GetValidValue(_C___row_id); }
        set
        {
            // BinaryEquals compares array contents, not references, so assigning a new array
            // holding bytes { 1, 2 } over an existing { 1, 2 } counts as no change and sends no
            // report.
            if (!StructuralObject.BinaryEquals(_C___row_id, value))
            {
                ReportPropertyChanging("C___row_id");
                // The false argument makes this key column non-nullable, so a null value here
                // raises a constraint exception instead of being stored.
                _C___row_id = StructuralObject.SetValidValue(value, false, "C___row_id");
                ReportPropertyChanged("C___row_id");
            }
        }
    }

    private byte[] _C___change_id;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public byte[] C___change_id
    {
        // Not part of the key, so no equality guard is applied and a null array is allowed.
        get { return StructuralObject.GetValidValue(_C___change_id); }
        set
        {
            ReportPropertyChanging("C___change_id");
            _C___change_id = StructuralObject.SetValidValue(value, true, "C___change_id");
            ReportPropertyChanged("C___change_id");
        }
    }
    #endregion

    #region FIELDS: Properties of the extended table

    /// <summary>
    /// Despite its name, this Guid plays no part in entity identity; only the two key properties
    /// above do, and null is accepted.
    /// </summary>
    private Guid? _UniqueId;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public Guid? UniqueId
    {
        get { return _UniqueId; }
        set
        {
            ReportPropertyChanging("UniqueId");
            _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
            ReportPropertyChanged("UniqueId");
        }
    }

    private int? _WarehouseId;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public int? WarehouseId
    {
        get { return _WarehouseId; }
        set
        {
            ReportPropertyChanging("WarehouseId");
            _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
            ReportPropertyChanged("WarehouseId");
        }
    }

    /// <summary>
    /// A byte? limits the stored value to 0 through 255, or null.
    /// </summary>
    private byte? _FreightTypeId;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public byte? FreightTypeId
    {
        get { return _FreightTypeId; }
        set
        {
            ReportPropertyChanging("FreightTypeId");
            _FreightTypeId = StructuralObject.SetValidValue(value, "FreightTypeId");
            ReportPropertyChanged("FreightTypeId");
        }
    }

    private string _LocationPosition;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string LocationPosition
    {
        get { return _LocationPosition; }
        set
        {
            ReportPropertyChanging("LocationPosition");
            // No length or format check is made here; whatever string is given, null included, is
            // stored as is.
            _LocationPosition = StructuralObject.SetValidValue(value, true, "LocationPosition");
            ReportPropertyChanged("LocationPosition");
        }
    }

    private string _LocationBlock;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string LocationBlock
    {
        get { return _LocationBlock; }
        set
        {
            ReportPropertyChanging("LocationBlock");
            _LocationBlock = StructuralObject.SetValidValue(value, true, "LocationBlock");
            ReportPropertyChanged("LocationBlock");
        }
    }

    private string _CustomerCode;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string CustomerCode
    {
        get { return _CustomerCode; }
        set
        {
            ReportPropertyChanging("CustomerCode");
            _CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
            ReportPropertyChanged("CustomerCode");
        }
    }

    private string _OrderNo;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string OrderNo
    {
        get { return _OrderNo; }
        set
        {
            ReportPropertyChanging("OrderNo");
            _OrderNo = StructuralObject.SetValidValue(value, true, "OrderNo");
            ReportPropertyChanged("OrderNo");
        }
    }

    private int? _TotalPcs;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public int? TotalPcs
    {
        get { return _TotalPcs; }
        set
        {
            // TotalPcs and TotalQuantity are independent fields; no setter keeps one consistent
            // with the other.
            ReportPropertyChanging("TotalPcs");
            _TotalPcs = StructuralObject.SetValidValue(value, "TotalPcs");
            ReportPropertyChanged("TotalPcs");
        }
    }

    private int? _TotalQuantity;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public int? TotalQuantity
    {
        get { return _TotalQuantity; }
        set
        {
            ReportPropertyChanging("TotalQuantity");
            _TotalQuantity = StructuralObject.SetValidValue(value, "TotalQuantity");
            ReportPropertyChanged("TotalQuantity");
        }
    }

    private decimal? _TotalWeight;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public decimal? TotalWeight
    {
        get { return _TotalWeight; }
        set
        {
            // No range or scale check is made in this setter; the decimal value is stored exactly
            // as given.
            ReportPropertyChanging("TotalWeight");
            _TotalWeight = StructuralObject.SetValidValue(value, "TotalWeight");
            ReportPropertyChanged("TotalWeight");
        }
    }

    private decimal? _TotalVolume;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public decimal? TotalVolume
    {
        get { return _TotalVolume; }
        set
        {
            ReportPropertyChanging("TotalVolume");
            _TotalVolume = StructuralObject.SetValidValue(value, "TotalVolume");
            ReportPropertyChanged("TotalVolume");
        }
    }

    private long? _CheckedById;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public long? CheckedById
    {
        get { return _CheckedById; }
        set
        {
            // The ID and name pairs are set separately; changing CheckedById does not update
            // CheckedByName, and the same holds for the Created and Modified pairs below.
            ReportPropertyChanging("CheckedById");
            _CheckedById = StructuralObject.SetValidValue(value, "CheckedById");
            ReportPropertyChanged("CheckedById");
        }
    }

    private string _CheckedByName;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string CheckedByName
    {
        get { return _CheckedByName; }
        set
        {
            ReportPropertyChanging("CheckedByName");
            _CheckedByName = StructuralObject.SetValidValue(value, true, "CheckedByName");
            ReportPropertyChanged("CheckedByName");
        }
    }

    private DateTime? _CheckedOn;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public DateTime? CheckedOn
    {
        get { return _CheckedOn; }
        set
        {
            ReportPropertyChanging("CheckedOn");
            _CheckedOn = StructuralObject.SetValidValue(value, "CheckedOn");
            ReportPropertyChanged("CheckedOn");
        }
    }

    private DateTime? _CreatedOn;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public DateTime? CreatedOn
    {
        get { return _CreatedOn; }
        set
        {
            // Nothing in this class fills in CreatedOn or the Modified fields automatically;
            // callers must set them explicitly.
            ReportPropertyChanging("CreatedOn");
            _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
            ReportPropertyChanged("CreatedOn");
        }
    }

    private long? _CreatedById;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public long? CreatedById
    {
        get { return _CreatedById; }
        set
        {
            ReportPropertyChanging("CreatedById");
            _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
            ReportPropertyChanged("CreatedById");
        }
    }

    private string _CreatedByName;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string CreatedByName
    {
        get { return _CreatedByName; }
        set
        {
            ReportPropertyChanging("CreatedByName");
            _CreatedByName = StructuralObject.SetValidValue(value, true, "CreatedByName");
            ReportPropertyChanged("CreatedByName");
        }
    }

    private DateTime? _ModifiedOn;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public DateTime? ModifiedOn
    {
        get { return _ModifiedOn; }
        set
        {
            // Setting other properties leaves ModifiedOn unchanged; it changes only when assigned
            // here.
            ReportPropertyChanging("ModifiedOn");
            _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
            ReportPropertyChanged("ModifiedOn");
        }
    }

    private long? _ModifiedById;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public long? ModifiedById
    {
        get { return _ModifiedById; }
        set
        {
            ReportPropertyChanging("ModifiedById");
            _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
            ReportPropertyChanged("ModifiedById");
        }
    }

    private string _ModifiedByName;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public string ModifiedByName
    {
        get { return _ModifiedByName; }
        set
        {
            ReportPropertyChanging("ModifiedByName");
            _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
            ReportPropertyChanged("ModifiedByName");
        }
    }

    private byte? _DeletionStateCode;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public byte? DeletionStateCode
    {
        get { return _DeletionStateCode; }
        set
        {
            // Stored as a plain byte?; this class does no filtering or interpretation based on its
            // value.
            ReportPropertyChanging("DeletionStateCode");
            _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
            ReportPropertyChanged("DeletionStateCode");
        }
    }

    private decimal? _CTWShouldFreightAmount;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public decimal? CTWShouldFreightAmount
    {
        get { return _CTWShouldFreightAmount; }
        set
        {
            ReportPropertyChanging("CTWShouldFreightAmount");
            // CTWShouldFreightAmount and CTWActualFreightAmount are separate nullable decimals
            // with no relation enforced between them.
            _CTWShouldFreightAmount = StructuralObject.SetValidValue(value, "CTWShouldFreightAmount");
            ReportPropertyChanged("CTWShouldFreightAmount");
        }
    }

    private decimal? _CTWActualFreightAmount;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public decimal? CTWActualFreightAmount
    {
        get { return _CTWActualFreightAmount; }
        set
        {
            ReportPropertyChanging("CTWActualFreightAmount");
            _CTWActualFreightAmount = StructuralObject.SetValidValue(value, "CTWActualFreightAmount");
            ReportPropertyChanged("CTWActualFreightAmount");
        }
    }

    private DateTime? _CTWActualStockOutOn;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public DateTime? CTWActualStockOutOn
    {
        get { return _CTWActualStockOutOn; }
        set
        {
            // This date and CTWActualSignInOn are set independently; no ordering between them is
            // checked.
            ReportPropertyChanging("CTWActualStockOutOn");
            _CTWActualStockOutOn = StructuralObject.SetValidValue(value, "CTWActualStockOutOn");
            ReportPropertyChanged("CTWActualStockOutOn");
        }
    }

    private DateTime? _CTWActualSignInOn;

    [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
    [DataMember]
    public DateTime? CTWActualSignInOn
    {
        get { return _CTWActualSignInOn; }
        set
        {
            ReportPropertyChanging("CTWActualSignInOn");
            _CTWActualSignInOn = StructuralObject.SetValidValue(value, "CTWActualSignInOn");
            ReportPropertyChanged("CTWActualSignInOn");
        }
    }
    #endregion

    /// <summary>
    /// A public parameterless constructor is required so Entity Framework can create instances when
    /// materializing query results; it leaves both key fields at their defaults.
    /// </summary>
    public conflict_logistics_CheckInfos()
    {
    }
}
