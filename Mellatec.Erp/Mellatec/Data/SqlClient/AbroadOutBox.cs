/*
 * Maps one row of the conceptual model type AbroadOutBox onto an Entity Framework EntityObject,
 * with one scalar property per column and UniqueId as the entity key. A new row is built in one of
 * two ways: by the static factory, which fills exactly the eleven non-nullable properties through
 * their setters, or by the plain constructor followed by property assignment. Every setter places
 * its field write between ReportPropertyChanging and ReportPropertyChanged. This lets the
 * EntityObject base take the original value before the write and notify its change tracker and any
 * PropertyChanging or PropertyChanged subscribers afterwards. Non-nullable strings go through
 * SetValidValue with isNullable false, which throws on null, while nullable columns store null as
 * given. The type is partial and can be serialized through its data contract, which keeps object
 * references, or through binary serialization of its fields.
 */
namespace Mellatec.Data.SqlClient
{
    #region Entities

    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="AbroadOutBox")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class AbroadOutBox : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建新的 AbroadOutBox 对象。
        /// </summary>
        /// <param name="uniqueId">UniqueId 属性的初始值。</param>
        /// <param name="boxSerialNo">BoxSerialNo 属性的初始值。</param>
        /// <param name="warehouseId">WarehouseId 属性的初始值。</param>
        /// <param name="inStockStatusId">InStockStatusId 属性的初始值。</param>
        /// <param name="createdOn">CreatedOn 属性的初始值。</param>
        /// <param name="createdById">CreatedById 属性的初始值。</param>
        /// <param name="createdByName">CreatedByName 属性的初始值。</param>
        /// <param name="modifiedOn">ModifiedOn 属性的初始值。</param>
        /// <param name="modifiedById">ModifiedById 属性的初始值。</param>
        /// <param name="modifiedByName">ModifiedByName 属性的初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 属性的初始值。</param>
        public static AbroadOutBox CreateAbroadOutBox(global::System.Guid uniqueId, global::System.String boxSerialNo, global::System.Int32 warehouseId, global::System.Byte inStockStatusId, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode)
        {
            // The factory uses the parameterless constructor and then assigns through the public
            // setters, not the backing fields. Each argument therefore meets the same
            // SetValidValue check and change reporting as a later assignment would. The new object
            // is not attached to any context yet, so those reports reach only its own event
            // subscribers, and a fresh object has none.
            AbroadOutBox abroadOutBox = new AbroadOutBox();
            // The key is assigned first. Its setter compares against the field before reporting,
            // so a Guid equal to the current field writes and reports nothing. Any other Guid is
            // stored with no further check, since a Guid cannot be null.
            abroadOutBox.UniqueId = uniqueId;
            // Inside the BoxSerialNo setter, isNullable is false, so a null boxSerialNo throws
            // ConstraintException here. The object then never reaches the return: UniqueId is the
            // only argument already applied, and warehouseId onward are never assigned. An empty
            // string is not null and passes, so an empty serial is stored as is.
            abroadOutBox.BoxSerialNo = boxSerialNo;
            // warehouseId and inStockStatusId are value types and cannot be null, so these two
            // assignments only store and report. Any Int32 is accepted for the warehouse,
            // including 0 and negative numbers, because no range check runs before the write.
            abroadOutBox.WarehouseId = warehouseId;
            abroadOutBox.InStockStatusId = inStockStatusId;
            // createdOn and modifiedOn are stored exactly as passed, and the factory does not
            // relate them. A caller may pass a modification time earlier than the creation time,
            // and both values are kept.
            abroadOutBox.CreatedOn = createdOn;
            abroadOutBox.CreatedById = createdById;
            // createdByName is the second string checked against null. If it is null, the
            // ConstraintException leaves modifiedOn, modifiedById, modifiedByName and
            // deletionStateCode unset, and the caller never receives the partly filled object.
            abroadOutBox.CreatedByName = createdByName;
            abroadOutBox.ModifiedOn = modifiedOn;
            abroadOutBox.ModifiedById = modifiedById;
            // modifiedByName is the last argument that can fail. By this point nine of the eleven
            // arguments have been applied, so a null here leaves only deletionStateCode unassigned
            // when the exception leaves the method.
            abroadOutBox.ModifiedByName = modifiedByName;
            // deletionStateCode completes the required set. Every property marked IsNullable=true,
            // from CustomerCode through SendEmailById, stays at its CLR default of null. Callers
            // fill those by assigning the properties after creation, and each such assignment
            // raises its own pair of change reports.
            abroadOutBox.DeletionStateCode = deletionStateCode;
            // The returned object is detached. It is only inserted once a caller adds it to a
            // context, because the factory itself never attaches or saves it.
            return abroadOutBox;
        }

        #endregion
        #region 基元属性

        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            // This getter, like every other getter in the class, returns the backing field
            // directly. Reading a property reports nothing, so inspecting an entity never marks it
            // as changed.
            get
            {
                return _UniqueId;
            }
            set
            {
                // This is the only setter in the class that compares before reporting. Entity
                // Framework refuses a reported change to a key member of an entity it already
                // tracks as existing. The guard lets code assign the same Guid back, for example
                // one copied from the entity itself, without reaching that refusal. A different
                // Guid still goes through ReportPropertyChanging.
                if (_UniqueId != value)
                {
                    // ReportPropertyChanging runs before the field changes so the base class can
                    // read the old value as the original. If it ran after the write, the new key
                    // would be taken as the original.
                    this.ReportPropertyChanging("UniqueId");
                    _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                    // ReportPropertyChanged comes after the write, so a subscriber that reads
                    // UniqueId inside its handler already sees the new key.
                    this.ReportPropertyChanged("UniqueId");
                }
            }
        }
        /// <summary>
        /// Because the class is marked Serializable, binary deserialization restores this and the
        /// other backing fields directly, skipping the setters, their null checks and all change
        /// reports. Data contract deserialization instead goes through the DataMember properties
        /// and therefore runs the setters.
        /// </summary>
        private global::System.Guid _UniqueId;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BoxSerialNo
        {
            get
            {
                return _BoxSerialNo;
            }
            // Unlike UniqueId, this setter and all the ones after it report on every assignment,
            // even when the new value equals the old one. Assigning the same serial twice raises
            // two PropertyChanging and PropertyChanged pairs.
            set
            {
                this.ReportPropertyChanging("BoxSerialNo");
                // A null value throws ConstraintException here. By then ReportPropertyChanging has
                // already run, but the field write and ReportPropertyChanged have not. The field
                // keeps its previous serial, and subscribers see a Changing notification with no
                // matching Changed one.
                _BoxSerialNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "BoxSerialNo");
                this.ReportPropertyChanged("BoxSerialNo");
            }
        }
        /// <summary>
        /// A fresh object from the constructor holds null here despite the non-nullable mapping,
        /// because no setter has run yet. The null check only applies once something assigns the
        /// property.
        /// </summary>
        private global::System.String _BoxSerialNo;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                this.ReportPropertyChanging("WarehouseId");
                _WarehouseId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WarehouseId");
                this.ReportPropertyChanged("WarehouseId");
            }
        }
        private global::System.Int32 _WarehouseId;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte InStockStatusId
        {
            get
            {
                return _InStockStatusId;
            }
            // The Byte type limits the status to 0 through 255. Code holding an int needs an
            // explicit cast: in an unchecked context (byte)300 wraps to 44 before it ever reaches
            // this setter, while a checked cast throws OverflowException instead.
            set
            {
                this.ReportPropertyChanging("InStockStatusId");
                _InStockStatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "InStockStatusId");
                this.ReportPropertyChanged("InStockStatusId");
            }
        }
        private global::System.Byte _InStockStatusId;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                this.ReportPropertyChanging("CustomerCode");
                // The second argument, true, marks this column nullable. Null passes through and
                // clears the code, in contrast to BoxSerialNo, where the same null throws. An
                // empty string is also stored unchanged.
                _CustomerCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CustomerCode");
                this.ReportPropertyChanged("CustomerCode");
            }
        }
        private global::System.String _CustomerCode;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BoxWeight
        {
            get
            {
                return _BoxWeight;
            }
            // Null means no weight has been recorded, which is distinct from 0. No sign or range
            // check runs, so a negative weight is stored as given, and no precision or scale is
            // applied in this class.
            set
            {
                this.ReportPropertyChanging("BoxWeight");
                _BoxWeight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxWeight");
                this.ReportPropertyChanged("BoxWeight");
            }
        }
        private global::System.Nullable<global::System.Decimal> _BoxWeight;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BoxVolume
        {
            get
            {
                return _BoxVolume;
            }
            // Volume is stored on its own and not derived from the three dimensions below. After
            // BoxLength 2, BoxWidth 3 and BoxHeight 4 are assigned, BoxVolume still holds whatever
            // it held before, not 24, unless a caller sets it.
            set
            {
                this.ReportPropertyChanging("BoxVolume");
                _BoxVolume = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxVolume");
                this.ReportPropertyChanged("BoxVolume");
            }
        }
        private global::System.Nullable<global::System.Decimal> _BoxVolume;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BoxLength
        {
            get
            {
                return _BoxLength;
            }
            // Each dimension has its own setter and reports separately. Assigning length, width
            // and height raises three Changing and Changed pairs in the order the caller writes
            // them. A handler on the first dimension sees the other two still at their previous
            // values.
            set
            {
                this.ReportPropertyChanging("BoxLength");
                _BoxLength = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxLength");
                this.ReportPropertyChanged("BoxLength");
            }
        }
        private global::System.Nullable<global::System.Decimal> _BoxLength;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BoxWidth
        {
            get
            {
                return _BoxWidth;
            }
            set
            {
                this.ReportPropertyChanging("BoxWidth");
                _BoxWidth = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxWidth");
                this.ReportPropertyChanged("BoxWidth");
            }
        }
        private global::System.Nullable<global::System.Decimal> _BoxWidth;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> BoxHeight
        {
            get
            {
                return _BoxHeight;
            }
            // Any of the three dimensions may be null while the others hold values. Nothing in the
            // class requires them to be set together or compares them with BoxVolume.
            set
            {
                this.ReportPropertyChanging("BoxHeight");
                _BoxHeight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BoxHeight");
                this.ReportPropertyChanged("BoxHeight");
            }
        }
        private global::System.Nullable<global::System.Decimal> _BoxHeight;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ShouldIncomeCN2THFreightAmount
        {
            get
            {
                return _ShouldIncomeCN2THFreightAmount;
            }
            // This amount and CN2THFreightAmount further down are separate columns with no link in
            // this class. Setting one to 100 leaves the other null or at its previous value, and
            // nothing here compares or copies them.
            set
            {
                this.ReportPropertyChanging("ShouldIncomeCN2THFreightAmount");
                _ShouldIncomeCN2THFreightAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShouldIncomeCN2THFreightAmount");
                this.ReportPropertyChanged("ShouldIncomeCN2THFreightAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _ShouldIncomeCN2THFreightAmount;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ShouldIncomeTH2THFreightAmount
        {
            get
            {
                return _ShouldIncomeTH2THFreightAmount;
            }
            // This property pairs with TH2THFreightAmount in the same way: two independent
            // nullable decimals, each reported only when it is itself assigned.
            set
            {
                this.ReportPropertyChanging("ShouldIncomeTH2THFreightAmount");
                _ShouldIncomeTH2THFreightAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShouldIncomeTH2THFreightAmount");
                this.ReportPropertyChanged("ShouldIncomeTH2THFreightAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _ShouldIncomeTH2THFreightAmount;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> FreightTypeId
        {
            get
            {
                return _FreightTypeId;
            }
            // As a nullable byte, null and 0 are different states here. A caller testing
            // FreightTypeId == 0 gets false for null, not true.
            set
            {
                this.ReportPropertyChanging("FreightTypeId");
                _FreightTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "FreightTypeId");
                this.ReportPropertyChanged("FreightTypeId");
            }
        }
        private global::System.Nullable<global::System.Byte> _FreightTypeId;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> CN2THAuditById
        {
            get
            {
                return _CN2THAuditById;
            }
            // As far as this class goes, the audit id, name and time are three unrelated
            // properties. Assigning the id raises reports for the id only. CN2THAuditByName and
            // CN2THAuditOn stay null or unchanged until they are set in their own statements.
            set
            {
                this.ReportPropertyChanging("CN2THAuditById");
                _CN2THAuditById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CN2THAuditById");
                this.ReportPropertyChanged("CN2THAuditById");
            }
        }
        private global::System.Nullable<global::System.Int64> _CN2THAuditById;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CN2THAuditByName
        {
            get
            {
                return _CN2THAuditByName;
            }
            // Null is accepted, so clearing the name needs no special handling and raises the
            // usual pair of reports.
            set
            {
                this.ReportPropertyChanging("CN2THAuditByName");
                _CN2THAuditByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CN2THAuditByName");
                this.ReportPropertyChanged("CN2THAuditByName");
            }
        }
        private global::System.String _CN2THAuditByName;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CN2THAuditOn
        {
            get
            {
                return _CN2THAuditOn;
            }
            // Null means no time has been recorded. Unlike CreatedOn, this property has no factory
            // parameter, so it stays null on a new object until assigned.
            set
            {
                this.ReportPropertyChanging("CN2THAuditOn");
                _CN2THAuditOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CN2THAuditOn");
                this.ReportPropertyChanged("CN2THAuditOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CN2THAuditOn;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> TH2THAuditById
        {
            get
            {
                return _TH2THAuditById;
            }
            // This second audit triple is kept apart from the CN2TH one. Setting the TH2TH fields
            // never touches the CN2TH fields, so an entity can carry both audits, only one, or
            // neither.
            set
            {
                this.ReportPropertyChanging("TH2THAuditById");
                _TH2THAuditById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TH2THAuditById");
                this.ReportPropertyChanged("TH2THAuditById");
            }
        }
        private global::System.Nullable<global::System.Int64> _TH2THAuditById;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TH2THAuditByName
        {
            get
            {
                return _TH2THAuditByName;
            }
            set
            {
                this.ReportPropertyChanging("TH2THAuditByName");
                _TH2THAuditByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TH2THAuditByName");
                this.ReportPropertyChanged("TH2THAuditByName");
            }
        }
        private global::System.String _TH2THAuditByName;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> TH2THAuditOn
        {
            get
            {
                return _TH2THAuditOn;
            }
            // As with the CN2TH time, this property is null on a new object and is written only by
            // an explicit assignment. The id and name beside it do not set it.
            set
            {
                this.ReportPropertyChanging("TH2THAuditOn");
                _TH2THAuditOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TH2THAuditOn");
                this.ReportPropertyChanged("TH2THAuditOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _TH2THAuditOn;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> CouponAmount
        {
            get
            {
                return _CouponAmount;
            }
            // CouponAmount and CouponNo are written separately. A coupon number can be present
            // with a null amount, or the reverse, and no code here subtracts the coupon from any
            // freight amount.
            set
            {
                this.ReportPropertyChanging("CouponAmount");
                _CouponAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CouponAmount");
                this.ReportPropertyChanged("CouponAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _CouponAmount;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CouponNo
        {
            get
            {
                return _CouponNo;
            }
            set
            {
                this.ReportPropertyChanging("CouponNo");
                _CouponNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CouponNo");
                this.ReportPropertyChanged("CouponNo");
            }
        }
        private global::System.String _CouponNo;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> CN2THFreightAmount
        {
            get
            {
                return _CN2THFreightAmount;
            }
            // Null is distinct from 0 here, as with the other amounts. The value is stored as
            // assigned, with no sign or range check before the write.
            set
            {
                this.ReportPropertyChanging("CN2THFreightAmount");
                _CN2THFreightAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CN2THFreightAmount");
                this.ReportPropertyChanged("CN2THFreightAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _CN2THFreightAmount;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> TH2THFreightAmount
        {
            get
            {
                return _TH2THFreightAmount;
            }
            set
            {
                this.ReportPropertyChanging("TH2THFreightAmount");
                _TH2THFreightAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TH2THFreightAmount");
                this.ReportPropertyChanged("TH2THFreightAmount");
            }
        }
        private global::System.Nullable<global::System.Decimal> _TH2THFreightAmount;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FreightCurrencyCode
        {
            get
            {
                return _FreightCurrencyCode;
            }
            set
            {
                this.ReportPropertyChanging("FreightCurrencyCode");
                // This nullable string has no format or length check before the write, so any
                // text, an empty string or null is stored as given.
                _FreightCurrencyCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FreightCurrencyCode");
                this.ReportPropertyChanged("FreightCurrencyCode");
            }
        }
        private global::System.String _FreightCurrencyCode;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PayFreightOn
        {
            get
            {
                return _PayFreightOn;
            }
            // This property starts the payment triple of time, name and id. Nothing depends on the
            // order in which the class declares them, and each may be set or cleared without the
            // other two.
            set
            {
                this.ReportPropertyChanging("PayFreightOn");
                _PayFreightOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PayFreightOn");
                this.ReportPropertyChanged("PayFreightOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _PayFreightOn;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PayFreightByName
        {
            get
            {
                return _PayFreightByName;
            }
            set
            {
                this.ReportPropertyChanging("PayFreightByName");
                _PayFreightByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PayFreightByName");
                this.ReportPropertyChanged("PayFreightByName");
            }
        }
        private global::System.String _PayFreightByName;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> PayFreightById
        {
            get
            {
                return _PayFreightById;
            }
            set
            {
                this.ReportPropertyChanging("PayFreightById");
                // The payer id is a nullable Int64. null and 0 are different states, and neither
                // is checked against PayFreightByName.
                _PayFreightById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PayFreightById");
                this.ReportPropertyChanged("PayFreightById");
            }
        }
        private global::System.Nullable<global::System.Int64> _PayFreightById;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> StockOutOn
        {
            get
            {
                return _StockOutOn;
            }
            // The stock-out time, name and id follow the same independent pattern. Leaving
            // StockOutOn null has no effect on StockOutByName or StockOutById.
            set
            {
                this.ReportPropertyChanging("StockOutOn");
                _StockOutOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockOutOn");
                this.ReportPropertyChanged("StockOutOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _StockOutOn;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StockOutByName
        {
            get
            {
                return _StockOutByName;
            }
            set
            {
                this.ReportPropertyChanging("StockOutByName");
                _StockOutByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StockOutByName");
                this.ReportPropertyChanged("StockOutByName");
            }
        }
        private global::System.String _StockOutByName;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> StockOutById
        {
            get
            {
                return _StockOutById;
            }
            set
            {
                this.ReportPropertyChanging("StockOutById");
                _StockOutById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockOutById");
                this.ReportPropertyChanged("StockOutById");
            }
        }
        private global::System.Nullable<global::System.Int64> _StockOutById;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            // This is a non-nullable DateTime. An object made with the constructor holds
            // default(DateTime), which is DateTime.MinValue, until CreatedOn is assigned. The
            // factory always assigns it.
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            // This Int64 is not nullable. A constructed object holds 0 until the factory or a
            // caller assigns it.
            set
            {
                this.ReportPropertyChanging("CreatedById");
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;
    
        /// <summary>
        /// 没有可用元数据文档。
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
                this.ReportPropertyChanging("CreatedByName");
                // This setter applies the same null check as BoxSerialNo. Assigning null throws
                // ConstraintException after ReportPropertyChanging and leaves the previous name in
                // place.
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            // No setter in this class touches ModifiedOn, ModifiedById or ModifiedByName when
            // another property changes. Changing BoxWeight, for instance, leaves all three as they
            // were, so they only change when a caller assigns them.
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
    
        /// <summary>
        /// 没有可用元数据文档。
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
                this.ReportPropertyChanging("ModifiedById");
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Int64 _ModifiedById;
    
        /// <summary>
        /// 没有可用元数据文档。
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
                this.ReportPropertyChanging("ModifiedByName");
                // This is the third and last non-nullable string after BoxSerialNo and
                // CreatedByName, and null is rejected in the same way.
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            // This non-nullable byte is set by the factory. The class stores it as given, and no
            // other property here reads it or reacts to it.
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                this.ReportPropertyChanging("Remark");
                // The Remark is nullable free text with no length check in this class.
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SendEmailOn
        {
            get
            {
                return _SendEmailOn;
            }
            // The email time, name and id form the last independent triple. The factory sets none
            // of them, so a new entity starts with all three null.
            set
            {
                this.ReportPropertyChanging("SendEmailOn");
                _SendEmailOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SendEmailOn");
                this.ReportPropertyChanged("SendEmailOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _SendEmailOn;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SendEmailByName
        {
            get
            {
                return _SendEmailByName;
            }
            set
            {
                this.ReportPropertyChanging("SendEmailByName");
                _SendEmailByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SendEmailByName");
                this.ReportPropertyChanged("SendEmailByName");
            }
        }
        private global::System.String _SendEmailByName;
    
        /// <summary>
        /// 没有可用元数据文档。
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> SendEmailById
        {
            get
            {
                return _SendEmailById;
            }
            set
            {
                this.ReportPropertyChanging("SendEmailById");
                _SendEmailById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SendEmailById");
                this.ReportPropertyChanged("SendEmailById");
            }
        }
        /// <summary>
        /// Like every nullable backing field, this one starts as null, and the factory leaves it
        /// that way.
        /// </summary>
        private global::System.Nullable<global::System.Int64> _SendEmailById;

        #endregion

    }

    #endregion

}
