/*
 * Maps one stock-out box record onto an Entity Framework ObjectContext entity. The static factory
 * fills the columns the model marks non-nullable. Each scalar property wraps a private backing
 * field, and its setter brackets the write with change notifications so an attached context can
 * record which columns changed. The navigation properties keep no fields of their own: they read
 * and write the related status, warehouse, order and order-item entities through the relationship
 * manager, by relationship names in the model namespace. A context only sees values written
 * through the setters, so every change has to go through a property, never through a field.
 */
namespace Mellatec.Data.SqlClient {
    #region Entities
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write each instance once and refer back
    /// to it for repeats, so graphs that loop back through the navigation properties can be
    /// serialized. The EdmEntityType names must match the conceptual model, or the context cannot
    /// map this class to its entity type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockOutBox")]
    public class StockOutBox : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new StockOutBox object.
        /// </summary>
        /// <param name="boxId">Initial value of the BoxId property.</param>
        /// <param name="boxSerialNo">Initial value of the BoxSerialNo property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        /// <param name="inStockStatusId">Initial value of the InStockStatusId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="isNormalBox">Initial value of the IsNormalBox property.</param>
        public static StockOutBox CreateStockOutBox(long boxId, string boxSerialNo, int warehouseId, byte inStockStatusId, global::System.DateTime createdOn, long createdById, string createdByName, global::System.DateTime modifiedOn, long modifiedById, string modifiedByName, byte deletionStateCode, global::System.Guid uniqueId, bool isNormalBox) {
            // Builds a detached instance. No context tracks it until the caller adds or attaches
            // it, so the notifications raised by the setters below reach no change tracker yet.
            StockOutBox stockOutBox = new StockOutBox();
            // The key goes first. A new instance holds 0, so passing boxId 0 trips the equality
            // guard in the setter and raises no notifications, while passing 42 raises both.
            stockOutBox.BoxId = boxId;
            // A null serial number makes SetValidValue throw a ConstraintException inside the
            // setter, so the factory fails before it returns anything; an empty string is
            // accepted.
            stockOutBox.BoxSerialNo = boxSerialNo;
            // No guard applies here, so even the default 0 goes through both notifications.
            stockOutBox.WarehouseId = warehouseId;
            // Any byte from 0 to 255 is stored as given; nothing in this class checks it against
            // the related status row.
            stockOutBox.InStockStatusId = inStockStatusId;
            // DateTime is a value type, so an unset argument arrives as DateTime.MinValue, not as
            // null, and is stored as it is.
            stockOutBox.CreatedOn = createdOn;
            stockOutBox.CreatedById = createdById;
            // Like the serial number, a null name throws, because the model marks this string
            // non-nullable.
            stockOutBox.CreatedByName = createdByName;
            // The caller supplies the modification stamp; nothing here copies CreatedOn into it.
            stockOutBox.ModifiedOn = modifiedOn;
            stockOutBox.ModifiedById = modifiedById;
            // A null value throws here too, for the same non-nullable rule as CreatedByName.
            stockOutBox.ModifiedByName = modifiedByName;
            stockOutBox.DeletionStateCode = deletionStateCode;
            // Any Guid is stored, Guid.Empty included; this class makes no uniqueness check.
            stockOutBox.UniqueId = uniqueId;
            // Non-nullable properties outside the parameter list keep their defaults:
            // BoxGoodTypeId, CalculateFreightTypeId and QuoteTypeId stay 0, and IsNeedPayFreight
            // and IsSync stay false. Every nullable property stays null until the caller sets it.
            stockOutBox.IsNormalBox = isNormalBox;
            // Returns the instance unattached, so adding it to a context is the caller's job.
            return stockOutBox;
        }
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long BoxId {
            // Reads the backing field directly, with no call into the change tracker.
            get {
                return _BoxId;
            }
            // This is the only setter with an equality guard, and the only key property in the
            // entity.
            set {
                // Assigning the current key again skips both notifications, so the key is not
                // reported as changed when nothing changed.
                if (_BoxId != value) {
                    // Changing has to be reported before the field is written, so a listening
                    // tracker still sees the old value. Changed comes after, once the new one is
                    // in place.
                    ReportPropertyChanging("BoxId");
                    // For a long, SetValidValue has no null case to reject and hands back the
                    // value it was given.
                    _BoxId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxId");
                    ReportPropertyChanged("BoxId");
                }
            }
        }
        /// <summary>
        /// Starts at 0 until the factory or a materializing context sets it.
        /// </summary>
        private long _BoxId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BoxSerialNo {
            // Returns whatever string was last stored, which is null only on an instance created
            // without the factory and never assigned.
            get {
                return _BoxSerialNo;
            }
            // Unlike BoxId, there is no equality check. Assigning the same serial number still
            // raises both notifications, so an attached tracker is told the column changed.
            set {
                ReportPropertyChanging("BoxSerialNo");
                // The false argument marks the column non-nullable, so a null assignment throws a
                // ConstraintException and leaves the old value in place.
                _BoxSerialNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "BoxSerialNo");
                ReportPropertyChanged("BoxSerialNo");
            }
        }
        /// <summary>
        /// The factory sets this field through the property, never directly.
        /// </summary>
        private string _BoxSerialNo;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WarehouseId {
            // Plain field read with no lookup of the related warehouse entity.
            get {
                return _WarehouseId;
            }
            // Holds the id as a scalar. Changing it does not by itself update either Warehouse
            // navigation property in memory.
            set {
                ReportPropertyChanging("WarehouseId");
                // An int cannot be null, so this column always has some value, 0 if never set.
                _WarehouseId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
            }
        }
        /// <summary>
        /// Defaults to 0 until it is assigned.
        /// </summary>
        private int _WarehouseId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TargetWarehouseId {
            // Null means no target warehouse is recorded. HasValue tells null apart from a stored
            // 0.
            get {
                return _TargetWarehouseId;
            }
            // Null is allowed here, in line with IsNullable=true on the attribute.
            set {
                ReportPropertyChanging("TargetWarehouseId");
                // The Nullable overload passes null through unchanged, so clearing the column is
                // done by assigning null.
                _TargetWarehouseId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TargetWarehouseId");
                ReportPropertyChanged("TargetWarehouseId");
            }
        }
        /// <summary>
        /// Starts as null, so a new box has no target until one is assigned.
        /// </summary>
        private global::System.Nullable<int> _TargetWarehouseId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte InStockStatusId {
            // Returns the raw status byte. The related status entity, if loaded, is read through
            // InStockStatu.
            get {
                return _InStockStatusId;
            }
            // Changing this byte only changes the scalar column; the InStockStatu reference is
            // managed separately by the relationship manager.
            set {
                ReportPropertyChanging("InStockStatusId");
                // Value-type overload, with no range check beyond the 0 to 255 a byte allows.
                _InStockStatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "InStockStatusId");
                ReportPropertyChanged("InStockStatusId");
            }
        }
        /// <summary>
        /// Defaults to 0 until the factory sets it.
        /// </summary>
        private byte _InStockStatusId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CTWOrderNo {
            // May be null, since the column is nullable.
            get {
                return _CTWOrderNo;
            }
            // Same notify, write, notify order as every other scalar setter in this class.
            set {
                ReportPropertyChanging("CTWOrderNo");
                // The true argument allows null, so this setter never throws for a missing value.
                _CTWOrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CTWOrderNo");
                ReportPropertyChanged("CTWOrderNo");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _CTWOrderNo;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerCode {
            // Null means no customer code is stored for this box.
            get {
                return _CustomerCode;
            }
            // No trimming or format check happens here; the string is stored exactly as given.
            set {
                ReportPropertyChanging("CustomerCode");
                // Passing true lets null through, unlike the serial number setter.
                _CustomerCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
            }
        }
        /// <summary>
        /// Defaults to null.
        /// </summary>
        private string _CustomerCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> BoxWeight {
            // Null means no weight is recorded, which is not the same as a stored 0.
            get {
                return _BoxWeight;
            }
            // No sign or range check; a negative decimal would be stored as given.
            set {
                ReportPropertyChanging("BoxWeight");
                // The Nullable decimal overload returns its input, null included.
                _BoxWeight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxWeight");
                ReportPropertyChanged("BoxWeight");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _BoxWeight;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> AbroadBoxWeight {
            // Kept separate from BoxWeight; neither property reads or updates the other.
            get {
                return _AbroadBoxWeight;
            }
            // Assigning this does not touch BoxWeight, so the two can differ freely.
            set {
                ReportPropertyChanging("AbroadBoxWeight");
                _AbroadBoxWeight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AbroadBoxWeight");
                ReportPropertyChanged("AbroadBoxWeight");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _AbroadBoxWeight;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> BoxVolume {
            // Stored as given. Nothing in this class computes it from BoxLength, BoxWidth and
            // BoxHeight.
            get {
                return _BoxVolume;
            }
            // With the dimension properties set to, say, 2, 3 and 4, this property still keeps
            // whatever was last assigned to it, not 24.
            set {
                ReportPropertyChanging("BoxVolume");
                _BoxVolume = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxVolume");
                ReportPropertyChanged("BoxVolume");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _BoxVolume;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> AbroadBoxVolume {
            // An independent value; this class never derives it from BoxVolume.
            get {
                return _AbroadBoxVolume;
            }
            // No equality check, so assigning the current value still raises both notifications.
            set {
                ReportPropertyChanging("AbroadBoxVolume");
                _AbroadBoxVolume = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AbroadBoxVolume");
                ReportPropertyChanged("AbroadBoxVolume");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _AbroadBoxVolume;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> BoxCost {
            // Null means no cost is recorded.
            get {
                return _BoxCost;
            }
            // Nothing ties this amount to BoxCostCurrencyCode; they can be set in either order or
            // left inconsistent.
            set {
                ReportPropertyChanging("BoxCost");
                _BoxCost = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxCost");
                ReportPropertyChanged("BoxCost");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _BoxCost;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BoxCostCurrencyCode {
            // Nullable string, which may be null even when BoxCost has a value.
            get {
                return _BoxCostCurrencyCode;
            }
            // No code or length check is made here; any string or null is stored.
            set {
                ReportPropertyChanging("BoxCostCurrencyCode");
                _BoxCostCurrencyCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BoxCostCurrencyCode");
                ReportPropertyChanged("BoxCostCurrencyCode");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _BoxCostCurrencyCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark {
            // Free text that may be null.
            get {
                return _Remark;
            }
            // Any length is accepted by this setter.
            set {
                ReportPropertyChanging("Remark");
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _Remark;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ReceivedOn {
            // Null means no receipt time is recorded.
            get {
                return _ReceivedOn;
            }
            // Like the other timestamp properties, it is set independently of ReceivedById and
            // ReceivedByName; nothing here keeps the three consistent.
            set {
                ReportPropertyChanging("ReceivedOn");
                // The Nullable DateTime overload returns its argument, null included.
                _ReceivedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ReceivedOn");
                ReportPropertyChanged("ReceivedOn");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _ReceivedOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> ReceivedById {
            // Null when no receiving user id is recorded.
            get {
                return _ReceivedById;
            }
            // Stored as given, with no check that a matching user exists.
            set {
                ReportPropertyChanging("ReceivedById");
                _ReceivedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ReceivedById");
                ReportPropertyChanged("ReceivedById");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<long> _ReceivedById;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceivedByName {
            // May be null on its own even when ReceivedById has a value.
            get {
                return _ReceivedByName;
            }
            // Passing true to SetValidValue below accepts null.
            set {
                ReportPropertyChanging("ReceivedByName");
                _ReceivedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ReceivedByName");
                ReportPropertyChanged("ReceivedByName");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _ReceivedByName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> StockOutOn {
            // Null means no stock-out time is recorded.
            get {
                return _StockOutOn;
            }
            // Assigning it does not change InStockStatusId; status and time are separate columns.
            set {
                ReportPropertyChanging("StockOutOn");
                _StockOutOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockOutOn");
                ReportPropertyChanged("StockOutOn");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _StockOutOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> StockOutById {
            // Null when no id is recorded.
            get {
                return _StockOutById;
            }
            // Same notification pattern as the other id columns.
            set {
                ReportPropertyChanging("StockOutById");
                _StockOutById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockOutById");
                ReportPropertyChanged("StockOutById");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<long> _StockOutById;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StockOutByName {
            // May be null.
            get {
                return _StockOutByName;
            }
            // Null is accepted because the call below passes true.
            set {
                ReportPropertyChanging("StockOutByName");
                _StockOutByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StockOutByName");
                ReportPropertyChanged("StockOutByName");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _StockOutByName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn {
            // Always holds a DateTime, DateTime.MinValue if never assigned.
            get {
                return _CreatedOn;
            }
            // Nothing fills this in automatically; the caller or the factory supplies the time.
            set {
                ReportPropertyChanging("CreatedOn");
                // The DateTime overload returns its argument unchanged.
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue.
        /// </summary>
        private global::System.DateTime _CreatedOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CreatedById {
            // Non-nullable, so it reads 0 when unset rather than null.
            get {
                return _CreatedById;
            }
            // Stored without any check against a user table.
            set {
                ReportPropertyChanging("CreatedById");
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        /// <summary>
        /// Defaults to 0.
        /// </summary>
        private long _CreatedById;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByName {
            // Never null once set through the property, because null assignments throw.
            get {
                return _CreatedByName;
            }
            // Although the getter could return null on an instance never assigned, this setter
            // cannot store null.
            set {
                ReportPropertyChanging("CreatedByName");
                // The false argument makes null throw a ConstraintException, as for BoxSerialNo.
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        /// <summary>
        /// Null only until the first assignment.
        /// </summary>
        private string _CreatedByName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedOn {
            // Never updated automatically when other properties change; callers set it themselves.
            get {
                return _ModifiedOn;
            }
            // No comparison with CreatedOn is made, so a modification time before the creation
            // time would be stored as given.
            set {
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        /// <summary>
        /// Defaults to DateTime.MinValue.
        /// </summary>
        private global::System.DateTime _ModifiedOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ModifiedById {
            // Reads 0 when never assigned.
            get {
                return _ModifiedById;
            }
            // Same unguarded pattern, so re-assigning the same id still reports a change.
            set {
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        /// <summary>
        /// Defaults to 0.
        /// </summary>
        private long _ModifiedById;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedByName {
            // Non-null once set through the property.
            get {
                return _ModifiedByName;
            }
            // Assigning null throws before the field is written, so the previous name is kept.
            set {
                ReportPropertyChanging("ModifiedByName");
                // The false argument is what enforces the non-nullable rule.
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        /// <summary>
        /// Null only until the first assignment.
        /// </summary>
        private string _ModifiedByName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte DeletionStateCode {
            // A plain byte; this class attaches no meaning to any value and does not filter
            // queries by it.
            get {
                return _DeletionStateCode;
            }
            // Changing it is tracked like any other column; no related entities are altered.
            set {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        /// <summary>
        /// Defaults to 0.
        /// </summary>
        private byte _DeletionStateCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId {
            // Guid.Empty when never assigned.
            get {
                return _UniqueId;
            }
            // No uniqueness check happens in memory; any clash would only show up wherever the
            // stored values are compared.
            set {
                ReportPropertyChanging("UniqueId");
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        /// <summary>
        /// Defaults to Guid.Empty.
        /// </summary>
        private global::System.Guid _UniqueId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SendEmailOn {
            // Null means no time is recorded.
            get {
                return _SendEmailOn;
            }
            // Independent of SendEmailByName and SendEmailById; the three are not kept in step.
            set {
                ReportPropertyChanging("SendEmailOn");
                _SendEmailOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SendEmailOn");
                ReportPropertyChanged("SendEmailOn");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _SendEmailOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SendEmailByName {
            // May be null.
            get {
                return _SendEmailByName;
            }
            // Null is accepted, since the call below passes true.
            set {
                ReportPropertyChanging("SendEmailByName");
                _SendEmailByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SendEmailByName");
                ReportPropertyChanged("SendEmailByName");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _SendEmailByName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> SendEmailById {
            // Null when no id is recorded.
            get {
                return _SendEmailById;
            }
            // Stored without any lookup.
            set {
                ReportPropertyChanging("SendEmailById");
                _SendEmailById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SendEmailById");
                ReportPropertyChanged("SendEmailById");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<long> _SendEmailById;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CN2THFreightAmount {
            // Null means no amount is recorded, not a zero amount.
            get {
                return _CN2THFreightAmount;
            }
            // No sign check; any decimal or null is stored.
            set {
                ReportPropertyChanging("CN2THFreightAmount");
                _CN2THFreightAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CN2THFreightAmount");
                ReportPropertyChanged("CN2THFreightAmount");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _CN2THFreightAmount;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TH2THFreightAmount {
            // Kept apart from CN2THFreightAmount; neither is derived from the other in this class.
            get {
                return _TH2THFreightAmount;
            }
            // Same unguarded notify, write, notify order.
            set {
                ReportPropertyChanging("TH2THFreightAmount");
                _TH2THFreightAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TH2THFreightAmount");
                ReportPropertyChanged("TH2THFreightAmount");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _TH2THFreightAmount;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FreightCurrencyCode {
            // Nothing here links this code to any particular amount property.
            get {
                return _FreightCurrencyCode;
            }
            // Any string or null is accepted.
            set {
                ReportPropertyChanging("FreightCurrencyCode");
                _FreightCurrencyCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FreightCurrencyCode");
                ReportPropertyChanged("FreightCurrencyCode");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _FreightCurrencyCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PayFreightOn {
            // Null means no payment time is recorded.
            get {
                return _PayFreightOn;
            }
            // Setting it does not change IsNeedPayFreight or any amount.
            set {
                ReportPropertyChanging("PayFreightOn");
                _PayFreightOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PayFreightOn");
                ReportPropertyChanged("PayFreightOn");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _PayFreightOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PayFreightByName {
            // May be null.
            get {
                return _PayFreightByName;
            }
            // Null is allowed because the call below passes true.
            set {
                ReportPropertyChanging("PayFreightByName");
                _PayFreightByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PayFreightByName");
                ReportPropertyChanged("PayFreightByName");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _PayFreightByName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> PayFreightById {
            // Null when no id is recorded.
            get {
                return _PayFreightById;
            }
            // Stored as given.
            set {
                ReportPropertyChanging("PayFreightById");
                _PayFreightById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PayFreightById");
                ReportPropertyChanged("PayFreightById");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<long> _PayFreightById;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> CollectUniqueId {
            // Nullable Guid, so null and Guid.Empty are different stored states.
            get {
                return _CollectUniqueId;
            }
            // No lookup of any matching record happens here.
            set {
                ReportPropertyChanging("CollectUniqueId");
                _CollectUniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CollectUniqueId");
                ReportPropertyChanged("CollectUniqueId");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _CollectUniqueId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TransationalActualFreightAmount {
            // Null when no amount is recorded.
            get {
                return _TransationalActualFreightAmount;
            }
            // Not computed from the other freight amounts; the last assigned value is what the
            // getter returns.
            set {
                ReportPropertyChanging("TransationalActualFreightAmount");
                _TransationalActualFreightAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TransationalActualFreightAmount");
                ReportPropertyChanged("TransationalActualFreightAmount");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _TransationalActualFreightAmount;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string E3SubCataCode {
            // Nullable code with no format check.
            get {
                return _E3SubCataCode;
            }
            // Stored independently of E3SubCataName; changing one leaves the other as it was.
            set {
                ReportPropertyChanging("E3SubCataCode");
                _E3SubCataCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "E3SubCataCode");
                ReportPropertyChanged("E3SubCataCode");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _E3SubCataCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> IsBrand {
            // Three states: true, false, or null when nothing is recorded.
            get {
                return _IsBrand;
            }
            // Callers that test the flag need to handle null, for example with
            // GetValueOrDefault(), which treats null as false.
            set {
                ReportPropertyChanging("IsBrand");
                _IsBrand = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsBrand");
                ReportPropertyChanged("IsBrand");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<bool> _IsBrand;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> BoxTypeId {
            // Nullable byte, so null and 0 are distinct.
            get {
                return _BoxTypeId;
            }
            // No range check beyond what a byte allows.
            set {
                ReportPropertyChanging("BoxTypeId");
                _BoxTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxTypeId");
                ReportPropertyChanged("BoxTypeId");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<byte> _BoxTypeId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> CommonModeId {
            // Nullable byte, where null means no value is recorded.
            get {
                return _CommonModeId;
            }
            // Stored as given.
            set {
                ReportPropertyChanging("CommonModeId");
                _CommonModeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CommonModeId");
                ReportPropertyChanged("CommonModeId");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<byte> _CommonModeId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> AuditedById {
            // Null when no id is recorded.
            get {
                return _AuditedById;
            }
            // Independent of AuditedByName and AuditedOn; nothing keeps them consistent.
            set {
                ReportPropertyChanging("AuditedById");
                _AuditedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AuditedById");
                ReportPropertyChanged("AuditedById");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<long> _AuditedById;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AuditedByName {
            // May be null.
            get {
                return _AuditedByName;
            }
            // Null is accepted because the call below passes true.
            set {
                ReportPropertyChanging("AuditedByName");
                _AuditedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AuditedByName");
                ReportPropertyChanged("AuditedByName");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _AuditedByName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> AuditedOn {
            // Null means no audit time is recorded.
            get {
                return _AuditedOn;
            }
            // The Nullable DateTime overload returns its argument, null included.
            set {
                ReportPropertyChanging("AuditedOn");
                _AuditedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AuditedOn");
                ReportPropertyChanged("AuditedOn");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _AuditedOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> ShouldIncomeCN2THFreightAmount {
            // Held apart from CN2THFreightAmount. The class compares neither value with the other.
            get {
                return _ShouldIncomeCN2THFreightAmount;
            }
            // No derivation takes place; a difference between this and the other amount only
            // exists if callers store one.
            set {
                ReportPropertyChanging("ShouldIncomeCN2THFreightAmount");
                _ShouldIncomeCN2THFreightAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShouldIncomeCN2THFreightAmount");
                ReportPropertyChanged("ShouldIncomeCN2THFreightAmount");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _ShouldIncomeCN2THFreightAmount;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> ShouldIncomeTH2THFreightAmount {
            // A separate column from TH2THFreightAmount, with no link in this class.
            get {
                return _ShouldIncomeTH2THFreightAmount;
            }
            // Same unguarded notification pattern.
            set {
                ReportPropertyChanging("ShouldIncomeTH2THFreightAmount");
                _ShouldIncomeTH2THFreightAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShouldIncomeTH2THFreightAmount");
                ReportPropertyChanged("ShouldIncomeTH2THFreightAmount");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _ShouldIncomeTH2THFreightAmount;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CabinetNo {
            // Nullable string. It is not linked to CabinetUniqueId or SynCabinetNoDate in this
            // class.
            get {
                return _CabinetNo;
            }
            // Assigning it does not update SynCabinetNoDate; callers set that separately.
            set {
                ReportPropertyChanging("CabinetNo");
                _CabinetNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CabinetNo");
                ReportPropertyChanged("CabinetNo");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _CabinetNo;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> th2thAuditedById {
            // The lower-case property name is part of the model mapping. The attribute, the
            // notification strings and the property name all have to stay identical.
            get {
                return _th2thAuditedById;
            }
            // Each ReportPropertyChanging and ReportPropertyChanged string must match the property
            // name exactly, including case.
            set {
                ReportPropertyChanging("th2thAuditedById");
                _th2thAuditedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "th2thAuditedById");
                ReportPropertyChanged("th2thAuditedById");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<long> _th2thAuditedById;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string th2thAuditedByName {
            // May be null.
            get {
                return _th2thAuditedByName;
            }
            // Null is allowed because the call below passes true.
            set {
                ReportPropertyChanging("th2thAuditedByName");
                _th2thAuditedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "th2thAuditedByName");
                ReportPropertyChanged("th2thAuditedByName");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _th2thAuditedByName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> th2thAudietdOn {
            // The spelling of this property is used the same way in the notification strings
            // below. Renaming it in one place only would make the notifications name a property
            // that does not exist.
            get {
                return _th2thAudietdOn;
            }
            // Any DateTime or null is stored.
            set {
                ReportPropertyChanging("th2thAudietdOn");
                _th2thAudietdOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "th2thAudietdOn");
                ReportPropertyChanged("th2thAudietdOn");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _th2thAudietdOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsNormalBox {
            // Non-nullable, so it reads false when unset.
            get {
                return _IsNormalBox;
            }
            // Unguarded, so assigning false when it is already false still raises both
            // notifications.
            set {
                ReportPropertyChanging("IsNormalBox");
                _IsNormalBox = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsNormalBox");
                ReportPropertyChanged("IsNormalBox");
            }
        }
        /// <summary>
        /// Defaults to false until the factory sets it.
        /// </summary>
        private bool _IsNormalBox;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> BoxLength {
            // Null when no length is recorded.
            get {
                return _BoxLength;
            }
            // Not combined with BoxWidth or BoxHeight anywhere in this class.
            set {
                ReportPropertyChanging("BoxLength");
                _BoxLength = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxLength");
                ReportPropertyChanged("BoxLength");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _BoxLength;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> BoxWidth {
            // Null when no width is recorded.
            get {
                return _BoxWidth;
            }
            // Stored as given, with no sign check.
            set {
                ReportPropertyChanging("BoxWidth");
                _BoxWidth = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxWidth");
                ReportPropertyChanged("BoxWidth");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _BoxWidth;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> BoxHeight {
            // Null when no height is recorded.
            get {
                return _BoxHeight;
            }
            // Setting all three dimensions leaves BoxVolume and AbroadBoxVolume unchanged.
            set {
                ReportPropertyChanging("BoxHeight");
                _BoxHeight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxHeight");
                ReportPropertyChanged("BoxHeight");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _BoxHeight;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SynCabinetNoDate {
            // Null means no time is recorded.
            get {
                return _SynCabinetNoDate;
            }
            // It is not set automatically when CabinetNo changes.
            set {
                ReportPropertyChanging("SynCabinetNoDate");
                _SynCabinetNoDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SynCabinetNoDate");
                ReportPropertyChanged("SynCabinetNoDate");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _SynCabinetNoDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string E3SubCataName {
            // May be null even when E3SubCataCode is set.
            get {
                return _E3SubCataName;
            }
            // Any string or null is accepted.
            set {
                ReportPropertyChanging("E3SubCataName");
                _E3SubCataName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "E3SubCataName");
                ReportPropertyChanged("E3SubCataName");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _E3SubCataName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CouponAmount {
            // Null when no amount is recorded.
            get {
                return _CouponAmount;
            }
            // No code here subtracts this amount from any freight amount.
            set {
                ReportPropertyChanging("CouponAmount");
                _CouponAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CouponAmount");
                ReportPropertyChanged("CouponAmount");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _CouponAmount;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponNo {
            // May be null even when CouponAmount has a value.
            get {
                return _CouponNo;
            }
            // Stored without any format check.
            set {
                ReportPropertyChanging("CouponNo");
                _CouponNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CouponNo");
                ReportPropertyChanged("CouponNo");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _CouponNo;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SynSpitFreightDate {
            // Null means no time is recorded.
            get {
                return _SynSpitFreightDate;
            }
            // The property name, including its spelling, has to match the model for mapping to
            // work.
            set {
                ReportPropertyChanging("SynSpitFreightDate");
                _SynSpitFreightDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SynSpitFreightDate");
                ReportPropertyChanged("SynSpitFreightDate");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _SynSpitFreightDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VerificationCode {
            // Nullable string, compared or checked nowhere in this class.
            get {
                return _VerificationCode;
            }
            // Setting it does not stamp VerificationOn or VerificationById; callers set those
            // themselves.
            set {
                ReportPropertyChanging("VerificationCode");
                _VerificationCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VerificationCode");
                ReportPropertyChanged("VerificationCode");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _VerificationCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> VerificationOn {
            // Null means no verification time is recorded.
            get {
                return _VerificationOn;
            }
            // Independent of VerificationCode.
            set {
                ReportPropertyChanging("VerificationOn");
                _VerificationOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "VerificationOn");
                ReportPropertyChanged("VerificationOn");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _VerificationOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> VerificationById {
            // Null when no id is recorded.
            get {
                return _VerificationById;
            }
            // Stored as given.
            set {
                ReportPropertyChanging("VerificationById");
                _VerificationById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "VerificationById");
                ReportPropertyChanged("VerificationById");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<long> _VerificationById;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VerificationByName {
            // May be null.
            get {
                return _VerificationByName;
            }
            // Null is accepted, since the call below passes true.
            set {
                ReportPropertyChanging("VerificationByName");
                _VerificationByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VerificationByName");
                ReportPropertyChanged("VerificationByName");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private string _VerificationByName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SynNotifiedOn {
            // Null means no time is recorded.
            get {
                return _SynNotifiedOn;
            }
            // Same notify, write, notify order as the other timestamp properties.
            set {
                ReportPropertyChanging("SynNotifiedOn");
                _SynNotifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SynNotifiedOn");
                ReportPropertyChanged("SynNotifiedOn");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _SynNotifiedOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> InsuranceAmount {
            // Null when no amount is recorded.
            get {
                return _InsuranceAmount;
            }
            // No sign or range check is made.
            set {
                ReportPropertyChanging("InsuranceAmount");
                _InsuranceAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "InsuranceAmount");
                ReportPropertyChanged("InsuranceAmount");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<decimal> _InsuranceAmount;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockOutBoxes_InStockStatus", "InStockStatu")]
        public InStockStatu InStockStatu {
            // Returns the status entity the relationship currently holds, or null when the
            // reference holds none. The relationship and role names must match the model exactly.
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InStockStatu>("PelbeRex_DevelopeModel.FK_StockOutBoxes_InStockStatus", "InStockStatu").Value;
            }
            // Assigning an entity relates it to this box, and assigning null removes the
            // relationship. Neither changes InStockStatusId directly in this class.
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InStockStatu>("PelbeRex_DevelopeModel.FK_StockOutBoxes_InStockStatus", "InStockStatu").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<InStockStatu> InStockStatuReference {
            // Returns the EntityReference object itself, which gives access to the Load call and
            // the reference state that the plain InStockStatu property hides.
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InStockStatu>("PelbeRex_DevelopeModel.FK_StockOutBoxes_InStockStatus", "InStockStatu");
            }
            // Lets a serializer hand back a reference object. Only non-null values are passed on.
            set {
                // A null assignment is ignored, so the existing reference stays in place.
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<InStockStatu>("PelbeRex_DevelopeModel.FK_StockOutBoxes_InStockStatus", "InStockStatu", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_DelegateExpressOrders_StockOutBoxes", "DelegateExpressOrder")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<DelegateExpressOrder> DelegateExpressOrders {
            // Returns the live collection for this relationship. Add and Remove on it change the
            // relationship itself, not just a local list.
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DelegateExpressOrder>("PelbeRex_DevelopeModel.FK_DelegateExpressOrders_StockOutBoxes", "DelegateExpressOrder");
            }
            // Exists so a serializer can supply a collection; callers normally change the returned
            // collection instead.
            set {
                // Null is ignored, so setting the property to null leaves the current collection
                // as it is.
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DelegateExpressOrder>("PelbeRex_DevelopeModel.FK_DelegateExpressOrders_StockOutBoxes", "DelegateExpressOrder", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockInOrders_StockOutBoxes", "StockInOrder")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<StockInOrder> StockInOrders {
            // Same pattern as DelegateExpressOrders, but through its own relationship name, so the
            // two collections stay separate.
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StockInOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_StockOutBoxes", "StockInOrder");
            }
            // Only a non-null collection is handed to the relationship manager.
            set {
                // A null value does nothing, which keeps the existing collection attached.
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StockInOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_StockOutBoxes", "StockInOrder", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockOutBoxes_Warehouses", "Warehouse")]
        public Warehouse Warehouse {
            // Reads one of two warehouse relationships. This one uses the relationship name
            // without a suffix; Warehouse1 uses the other.
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_StockOutBoxes_Warehouses", "Warehouse").Value;
            }
            // Assigning through this property only affects this relationship and leaves Warehouse1
            // alone, even when both point to the same warehouse entity.
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_StockOutBoxes_Warehouses", "Warehouse").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Warehouse> WarehouseReference {
            // Gives the reference object for the unsuffixed warehouse relationship, for explicit
            // loading or inspection.
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_StockOutBoxes_Warehouses", "Warehouse");
            }
            // Used when a serializer rebuilds the reference; only non-null values are applied.
            set {
                // Null assignments are skipped, so the current reference is kept.
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_StockOutBoxes_Warehouses", "Warehouse", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockOutBoxes_Warehouses1", "Warehouse")]
        public Warehouse Warehouse1 {
            // Same target type as Warehouse, but read through the relationship name ending in 1.
            // Mixing up the two names would read the wrong warehouse.
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_StockOutBoxes_Warehouses1", "Warehouse").Value;
            }
            // Setting this property never changes the Warehouse property, because each uses a
            // separate relationship name.
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_StockOutBoxes_Warehouses1", "Warehouse").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Warehouse> Warehouse1Reference {
            // Reference object for the suffixed relationship, apart from WarehouseReference.
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_StockOutBoxes_Warehouses1", "Warehouse");
            }
            // Only a non-null reference object is taken over.
            set {
                // A null assignment is ignored.
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_StockOutBoxes_Warehouses1", "Warehouse", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TransnationalExpressOrderItems_StockOutBoxes", "TransnationalExpressOrderItem")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<TransnationalExpressOrderItem> TransnationalExpressOrderItems {
            // Live collection of the related order items. Changes made through it go through the
            // relationship manager.
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TransnationalExpressOrderItem>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrderItems_StockOutBoxes", "TransnationalExpressOrderItem");
            }
            // For serializers supplying a collection; null is skipped below.
            set {
                // A null collection leaves the current one in place.
                if ((value != null)) {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TransnationalExpressOrderItem>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrderItems_StockOutBoxes", "TransnationalExpressOrderItem", value);
                }
            }
        }
        #endregion

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> BoxCategoryId
        {
            // Same behavior as the properties above, even though this one and those after it use
            // the full type names.
            get
            {
                // Null when no category is recorded.
                return _BoxCategoryId;
            }
            // Unguarded, like every scalar setter here except BoxId.
            set
            {
                // The name passed here has to match the property name and the model, or the change
                // is reported against the wrong property.
                ReportPropertyChanging("BoxCategoryId");
                // The Nullable byte overload returns its argument, null included.
                _BoxCategoryId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxCategoryId");
                // Reported after the write, so listeners see the new value.
                ReportPropertyChanged("BoxCategoryId");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _BoxCategoryId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BoxFreight
        {
            // Null when no amount is recorded. Nothing here relates it to the other freight
            // amounts.
            get
            {
                return _BoxFreight;
            }
            // Stored as given, with no recalculation.
            set
            {
                ReportPropertyChanging("BoxFreight");
                // No sign check is made on the decimal.
                _BoxFreight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxFreight");
                ReportPropertyChanged("BoxFreight");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _BoxFreight;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BoxGoodPayment
        {
            // Null when no amount is recorded.
            get
            {
                return _BoxGoodPayment;
            }
            // Independent of BoxFreight and BoxCost in this class.
            set
            {
                ReportPropertyChanging("BoxGoodPayment");
                _BoxGoodPayment = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxGoodPayment");
                ReportPropertyChanged("BoxGoodPayment");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _BoxGoodPayment;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 BoxGoodTypeId
        {
            // Non-nullable, so it reads 0 when unset, and the factory does not set it.
            get
            {
                return _BoxGoodTypeId;
            }
            // Callers must assign it themselves after CreateStockOutBox, or it is saved as 0.
            set
            {
                ReportPropertyChanging("BoxGoodTypeId");
                // Any int is accepted.
                _BoxGoodTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxGoodTypeId");
                ReportPropertyChanged("BoxGoodTypeId");
            }
        }
        /// <summary>
        /// Defaults to 0.
        /// </summary>
        private global::System.Int32 _BoxGoodTypeId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> CNForkliftFee
        {
            // Null when no fee is recorded.
            get
            {
                return _CNForkliftFee;
            }
            // Separate from KHForkliftFee; the two are never summed here.
            set
            {
                ReportPropertyChanging("CNForkliftFee");
                _CNForkliftFee = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CNForkliftFee");
                ReportPropertyChanged("CNForkliftFee");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _CNForkliftFee;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> CabinetUniqueId
        {
            // Nullable Guid that is independent of CabinetNo; setting one leaves the other
            // unchanged.
            get
            {
                return _CabinetUniqueId;
            }
            // No lookup of any matching record happens here.
            set
            {
                ReportPropertyChanging("CabinetUniqueId");
                _CabinetUniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CabinetUniqueId");
                ReportPropertyChanged("CabinetUniqueId");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _CabinetUniqueId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CalculateFreightTypeId
        {
            // Non-nullable int that the factory leaves at 0.
            get
            {
                return _CalculateFreightTypeId;
            }
            // Stored as given, with no check that the value is known anywhere.
            set
            {
                ReportPropertyChanging("CalculateFreightTypeId");
                _CalculateFreightTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CalculateFreightTypeId");
                ReportPropertyChanged("CalculateFreightTypeId");
            }
        }
        /// <summary>
        /// Defaults to 0.
        /// </summary>
        private global::System.Int32 _CalculateFreightTypeId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsNeedPayFreight
        {
            // Non-nullable, so it reads false when never assigned, including right after
            // CreateStockOutBox.
            get
            {
                return _IsNeedPayFreight;
            }
            // Nothing here changes it when PayFreightOn is set.
            set
            {
                ReportPropertyChanging("IsNeedPayFreight");
                _IsNeedPayFreight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsNeedPayFreight");
                ReportPropertyChanged("IsNeedPayFreight");
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _IsNeedPayFreight;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsSync
        {
            // Non-nullable flag that the factory leaves false.
            get
            {
                return _IsSync;
            }
            // Nothing in this class sets it automatically when other columns change.
            set
            {
                ReportPropertyChanging("IsSync");
                _IsSync = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsSync");
                ReportPropertyChanged("IsSync");
            }
        }
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private global::System.Boolean _IsSync;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> KHForkliftFee
        {
            // Null when no fee is recorded.
            get
            {
                return _KHForkliftFee;
            }
            // Stored as given.
            set
            {
                ReportPropertyChanging("KHForkliftFee");
                _KHForkliftFee = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "KHForkliftFee");
                ReportPropertyChanged("KHForkliftFee");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _KHForkliftFee;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OrderNo
        {
            // Nullable string that is not linked to CTWOrderNo in this class.
            get
            {
                return _OrderNo;
            }
            // Null is accepted because the call below passes true.
            set
            {
                ReportPropertyChanging("OrderNo");
                _OrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "OrderNo");
                ReportPropertyChanged("OrderNo");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _OrderNo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte QuoteTypeId
        {
            // Non-nullable byte that the factory leaves at 0.
            get
            {
                return _QuoteTypeId;
            }
            // Any byte value is stored as given.
            set
            {
                ReportPropertyChanging("QuoteTypeId");
                _QuoteTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "QuoteTypeId");
                ReportPropertyChanged("QuoteTypeId");
            }
        }
        /// <summary>
        /// Defaults to 0.
        /// </summary>
        private global::System.Byte _QuoteTypeId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> StorageId
        {
            // Null when no storage id is recorded.
            get
            {
                return _StorageId;
            }
            // No lookup of a matching record is made.
            set
            {
                ReportPropertyChanging("StorageId");
                _StorageId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StorageId");
                ReportPropertyChanged("StorageId");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Int64> _StorageId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> TranationalFreightTypeId
        {
            // Nullable byte, so null and 0 are distinct.
            get
            {
                return _TranationalFreightTypeId;
            }
            // The property name, spelled as it is, must match the model and the strings below.
            set
            {
                ReportPropertyChanging("TranationalFreightTypeId");
                _TranationalFreightTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TranationalFreightTypeId");
                ReportPropertyChanged("TranationalFreightTypeId");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Byte> _TranationalFreightTypeId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TransferWarehouseId
        {
            // A third warehouse id column, apart from WarehouseId and TargetWarehouseId. No
            // navigation property in this class reads it.
            get
            {
                return _TransferWarehouseId;
            }
            // Setting it does not update Warehouse or Warehouse1.
            set
            {
                ReportPropertyChanging("TransferWarehouseId");
                _TransferWarehouseId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TransferWarehouseId");
                ReportPropertyChanged("TransferWarehouseId");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _TransferWarehouseId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VipCode
        {
            // Nullable string with no format check.
            get
            {
                return _VipCode;
            }
            // Null is accepted because the call below passes true.
            set
            {
                ReportPropertyChanging("VipCode");
                _VipCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VipCode");
                ReportPropertyChanged("VipCode");
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        private global::System.String _VipCode;
    }
    #endregion
}
