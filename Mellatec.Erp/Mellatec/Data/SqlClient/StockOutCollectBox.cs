/*
 * Holds one stock-out collect box as an Entity Framework entity. Its Guid UniqueId is the key, and
 * its scalar columns cover box dimensions, weights, volumes, freight and type codes, warehouse
 * ids, audit names and dates, and sign-in details. A static factory builds an instance with the
 * required columns filled in. Every property keeps its value in a private field, and every setter
 * runs the same steps: partial Changing hook, ReportPropertyChanging, SetValidValue, field write,
 * ReportPropertyChanged, partial Changed hook. The base EntityObject does the change tracking, so
 * these steps must stay in this order. The class is marked Serializable and is a data contract
 * with IsReference=true, so an instance shared within a serialized graph is written once and then
 * referenced.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockOutCollectBox")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StockOutCollectBox : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new StockOutCollectBox object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="cTWFreightAmount">Initial value of the CTWFreightAmount property.</param>
        /// <param name="collectBoxTypeId">Initial value of the CollectBoxTypeId property.</param>
        /// <param name="collectGoodTypeId">Initial value of the CollectGoodTypeId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="inStockStatusId">Initial value of the InStockStatusId property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="packingBoxType">Initial value of the PackingBoxType property.</param>
        /// <param name="totalVolume">Initial value of the TotalVolume property.</param>
        /// <param name="totalWeight">Initial value of the TotalWeight property.</param>
        /// <param name="tranationalFreightTypeId">Initial value of the TranationalFreightTypeId property.</param>
        /// <param name="typeId">Initial value of the TypeId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static StockOutCollectBox CreateStockOutCollectBox(global::System.Guid uniqueId, global::System.Decimal cTWFreightAmount, global::System.Byte collectBoxTypeId, global::System.Byte collectGoodTypeId, global::System.Int64 createdById, global::System.String createdByName, global::System.Byte deletionStateCode, global::System.Byte inStockStatusId, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Int32 packingBoxType, global::System.Decimal totalVolume, global::System.Decimal totalWeight, global::System.Byte tranationalFreightTypeId, global::System.Byte typeId, global::System.Int32 warehouseId)
        {
            // Builds the object with its parameterless constructor and then assigns through the
            // public setters. Each argument therefore passes the same validation and change
            // reporting as any later assignment. The new object is not attached to any context, so
            // the caller must add it before it can be saved.
            StockOutCollectBox stockOutCollectBox = new StockOutCollectBox();
            // Assigning the key goes through the UniqueId setter's equality guard. That guard
            // compares against the field's default Guid, which is the field's value right after
            // construction.
            stockOutCollectBox.UniqueId = uniqueId;
            // The amount is a non-nullable decimal, so the caller must supply some value. Nothing
            // here checks its sign or scale.
            stockOutCollectBox.CTWFreightAmount = cTWFreightAmount;
            // This byte argument and the other byte arguments below accept only 0 to 255. A wider
            // int must be cast before the call.
            stockOutCollectBox.CollectBoxTypeId = collectBoxTypeId;
            stockOutCollectBox.CollectGoodTypeId = collectGoodTypeId;
            stockOutCollectBox.CreatedById = createdById;
            // CreatedByName rejects null. Passing null for createdByName makes SetValidValue throw
            // a ConstraintException here, so the factory returns nothing and the partly filled
            // object is dropped.
            stockOutCollectBox.CreatedByName = createdByName;
            stockOutCollectBox.DeletionStateCode = deletionStateCode;
            stockOutCollectBox.InStockStatusId = inStockStatusId;
            stockOutCollectBox.ModifiedById = modifiedById;
            // ModifiedByName has the same null rule as CreatedByName, so a null modifiedByName
            // also ends the factory with a ConstraintException.
            stockOutCollectBox.ModifiedByName = modifiedByName;
            // ModifiedOn is required, but CreatedOn is nullable and is not a parameter. A
            // factory-built object therefore has CreatedOn null until a caller sets it.
            stockOutCollectBox.ModifiedOn = modifiedOn;
            stockOutCollectBox.PackingBoxType = packingBoxType;
            // TotalVolume and TotalWeight are declared as Nullable<decimal>, but the factory takes
            // plain decimals. Through the implicit conversion, a factory-built object always
            // starts with both holding a value; a caller who wants null must assign it afterwards.
            stockOutCollectBox.TotalVolume = totalVolume;
            stockOutCollectBox.TotalWeight = totalWeight;
            stockOutCollectBox.TranationalFreightTypeId = tranationalFreightTypeId;
            stockOutCollectBox.TypeId = typeId;
            // Only WarehouseId is required. TargetWarehouseId is nullable and stays null after the
            // factory.
            stockOutCollectBox.WarehouseId = warehouseId;
            // Every property the factory does not set keeps its default: null for the strings,
            // Guids, dates, bytes and decimals declared nullable.
            return stockOutCollectBox;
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
            // Returns the backing field directly with no lazy loading or check. Before any
            // assignment it holds the default Guid.
            get
            {
                return _UniqueId;
            }
            set
            {
                // Only the key setter compares the old and new values. Assigning the Guid it
                // already holds returns at once, without hooks or change notifications.
                if (_UniqueId != value)
                {
                    // The hook runs before the base class is told about the change. An
                    // implementation that throws leaves the field and the change tracking
                    // untouched.
                    OnUniqueIdChanging(value);
                    // ReportPropertyChanging must come before the write. During this call the
                    // change tracker reads the current value as the original, and moving it below
                    // the assignment would record the new value as the old one.
                    ReportPropertyChanging("UniqueId");
                    // For a value type such as Guid, SetValidValue returns its argument, so every
                    // property passes through the same validation point whether or not it can
                    // fail.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    // Reported only after the field holds the new value, so PropertyChanged
                    // listeners and the tracker read the updated Guid.
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. The attribute marks UniqueId as key and non-nullable,
        /// so EF uses this value to match the object to its stored row.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Partial hooks for the key. If no other partial declaration implements them, the compiler
        /// removes the calls along with the evaluation of their arguments.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BoxHeight
        {
            get
            {
                // Returns null until a height is assigned. The property has no default value of
                // its own.
                return _BoxHeight;
            }
            set
            {
                // Unlike UniqueId, this setter has no equality check. Assigning the height it
                // already holds still calls both hooks and raises both notifications.
                OnBoxHeightChanging(value);
                ReportPropertyChanging("BoxHeight");
                _BoxHeight = StructuralObject.SetValidValue(value, "BoxHeight");
                ReportPropertyChanged("BoxHeight");
                OnBoxHeightChanged();
            }
        }
        /// <summary>
        /// Nullable backing field; HasValue is false on a new instance.
        /// </summary>
        private Nullable<global::System.Decimal> _BoxHeight;
        partial void OnBoxHeightChanging(Nullable<global::System.Decimal> value);
        partial void OnBoxHeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BoxLength
        {
            get
            {
                return _BoxLength;
            }
            set
            {
                // The hook gets the proposed value while _BoxLength still holds the old one, so an
                // implementation can compare the two before anything is reported.
                OnBoxLengthChanging(value);
                ReportPropertyChanging("BoxLength");
                _BoxLength = StructuralObject.SetValidValue(value, "BoxLength");
                ReportPropertyChanged("BoxLength");
                OnBoxLengthChanged();
            }
        }
        private Nullable<global::System.Decimal> _BoxLength;
        partial void OnBoxLengthChanging(Nullable<global::System.Decimal> value);
        partial void OnBoxLengthChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BoxWidth
        {
            get
            {
                return _BoxWidth;
            }
            set
            {
                OnBoxWidthChanging(value);
                ReportPropertyChanging("BoxWidth");
                // SetValidValue passes a null Nullable<decimal> through, so clearing the width is
                // allowed. This matches IsNullable=true on the attribute.
                _BoxWidth = StructuralObject.SetValidValue(value, "BoxWidth");
                ReportPropertyChanged("BoxWidth");
                OnBoxWidthChanged();
            }
        }
        private Nullable<global::System.Decimal> _BoxWidth;
        partial void OnBoxWidthChanging(Nullable<global::System.Decimal> value);
        partial void OnBoxWidthChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CBM
        {
            get
            {
                return _CBM;
            }
            set
            {
                OnCBMChanging(value);
                ReportPropertyChanging("CBM");
                // CBM is never computed from BoxLength, BoxWidth and BoxHeight here. It holds
                // exactly what is assigned, and changing a dimension leaves it as it was.
                _CBM = StructuralObject.SetValidValue(value, "CBM");
                ReportPropertyChanged("CBM");
                OnCBMChanged();
            }
        }
        private Nullable<global::System.Decimal> _CBM;
        partial void OnCBMChanging(Nullable<global::System.Decimal> value);
        partial void OnCBMChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CTWFreightAmount
        {
            get
            {
                // A non-nullable decimal, so a new object reads 0 here until it is set. The
                // factory requires a value for it.
                return _CTWFreightAmount;
            }
            set
            {
                OnCTWFreightAmountChanging(value);
                ReportPropertyChanging("CTWFreightAmount");
                _CTWFreightAmount = StructuralObject.SetValidValue(value, "CTWFreightAmount");
                ReportPropertyChanged("CTWFreightAmount");
                OnCTWFreightAmountChanged();
            }
        }
        private global::System.Decimal _CTWFreightAmount;
        partial void OnCTWFreightAmountChanging(global::System.Decimal value);
        partial void OnCTWFreightAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CTWOrderNo
        {
            get
            {
                return _CTWOrderNo;
            }
            set
            {
                OnCTWOrderNoChanging(value);
                ReportPropertyChanging("CTWOrderNo");
                // The true argument tells SetValidValue that null is allowed, so assigning null
                // stores null instead of throwing.
                _CTWOrderNo = StructuralObject.SetValidValue(value, true, "CTWOrderNo");
                ReportPropertyChanged("CTWOrderNo");
                OnCTWOrderNoChanged();
            }
        }
        private global::System.String _CTWOrderNo;
        partial void OnCTWOrderNoChanging(global::System.String value);
        partial void OnCTWOrderNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CabinetNo
        {
            get
            {
                return _CabinetNo;
            }
            set
            {
                OnCabinetNoChanging(value);
                ReportPropertyChanging("CabinetNo");
                // Null and the empty string are stored as different values. Both are accepted
                // because this column is nullable.
                _CabinetNo = StructuralObject.SetValidValue(value, true, "CabinetNo");
                ReportPropertyChanged("CabinetNo");
                OnCabinetNoChanged();
            }
        }
        private global::System.String _CabinetNo;
        partial void OnCabinetNoChanging(global::System.String value);
        partial void OnCabinetNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> CategoryId
        {
            get
            {
                return _CategoryId;
            }
            set
            {
                OnCategoryIdChanging(value);
                ReportPropertyChanging("CategoryId");
                // Holds null or a byte from 0 to 255. A wider int needs an explicit cast before
                // reaching this setter: for example, (byte)300 yields 44 in an unchecked context
                // and throws OverflowException in a checked one.
                _CategoryId = StructuralObject.SetValidValue(value, "CategoryId");
                ReportPropertyChanged("CategoryId");
                OnCategoryIdChanged();
            }
        }
        private Nullable<global::System.Byte> _CategoryId;
        partial void OnCategoryIdChanging(Nullable<global::System.Byte> value);
        partial void OnCategoryIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> CheckUniqueId
        {
            get
            {
                return _CheckUniqueId;
            }
            set
            {
                OnCheckUniqueIdChanging(value);
                ReportPropertyChanging("CheckUniqueId");
                // The attribute marks this Guid with EntityKeyProperty=false, so changing it does
                // not affect the object's identity. Only UniqueId does.
                _CheckUniqueId = StructuralObject.SetValidValue(value, "CheckUniqueId");
                ReportPropertyChanged("CheckUniqueId");
                OnCheckUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _CheckUniqueId;
        partial void OnCheckUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void OnCheckUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte CollectBoxTypeId
        {
            get
            {
                return _CollectBoxTypeId;
            }
            set
            {
                OnCollectBoxTypeIdChanging(value);
                ReportPropertyChanging("CollectBoxTypeId");
                // Required byte that receives the factory's collectBoxTypeId argument. Its default
                // of 0 only applies to objects built without the factory.
                _CollectBoxTypeId = StructuralObject.SetValidValue(value, "CollectBoxTypeId");
                ReportPropertyChanged("CollectBoxTypeId");
                OnCollectBoxTypeIdChanged();
            }
        }
        private global::System.Byte _CollectBoxTypeId;
        partial void OnCollectBoxTypeIdChanging(global::System.Byte value);
        partial void OnCollectBoxTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte CollectGoodTypeId
        {
            get
            {
                return _CollectGoodTypeId;
            }
            set
            {
                OnCollectGoodTypeIdChanging(value);
                ReportPropertyChanging("CollectGoodTypeId");
                // Like the other required bytes, it is stored as given. This class keeps no list
                // of allowed codes and does not check the value against one.
                _CollectGoodTypeId = StructuralObject.SetValidValue(value, "CollectGoodTypeId");
                ReportPropertyChanged("CollectGoodTypeId");
                OnCollectGoodTypeIdChanged();
            }
        }
        private global::System.Byte _CollectGoodTypeId;
        partial void OnCollectGoodTypeIdChanging(global::System.Byte value);
        partial void OnCollectGoodTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CollectSerialNo
        {
            get
            {
                return _CollectSerialNo;
            }
            set
            {
                OnCollectSerialNoChanging(value);
                ReportPropertyChanging("CollectSerialNo");
                // Nullable string, stored separately from SerialNo. Neither setter reads or
                // updates the other.
                _CollectSerialNo = StructuralObject.SetValidValue(value, true, "CollectSerialNo");
                ReportPropertyChanged("CollectSerialNo");
                OnCollectSerialNoChanged();
            }
        }
        private global::System.String _CollectSerialNo;
        partial void OnCollectSerialNoChanging(global::System.String value);
        partial void OnCollectSerialNoChanged();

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
                // Int64 audit id, required by the factory. The class does not tie it to
                // CreatedByName or check that the two agree.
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
                // The false argument makes SetValidValue throw a ConstraintException on null. By
                // then the Changing hook and ReportPropertyChanging have already run, but the
                // field keeps its old value and no Changed notification follows.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // Nullable DateTime that the class never fills in itself. Values are stored with
                // whatever Kind they carry, with no conversion.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreatedOn;
        partial void OnCreatedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                OnCustomerCodeChanging(value);
                ReportPropertyChanging("CustomerCode");
                // Nullable string; null is passed through by the true argument.
                _CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
                OnCustomerCodeChanged();
            }
        }
        private global::System.String _CustomerCode;
        partial void OnCustomerCodeChanging(global::System.String value);
        partial void OnCustomerCodeChanged();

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
                // Required byte that is stored exactly as assigned. Nothing in this class filters
                // or hides objects by its value.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> FreightTypeId
        {
            get
            {
                return _FreightTypeId;
            }
            set
            {
                OnFreightTypeIdChanging(value);
                ReportPropertyChanging("FreightTypeId");
                // Nullable byte, separate from the required TranationalFreightTypeId. The setters
                // do not copy values between the two.
                _FreightTypeId = StructuralObject.SetValidValue(value, "FreightTypeId");
                ReportPropertyChanged("FreightTypeId");
                OnFreightTypeIdChanged();
            }
        }
        private Nullable<global::System.Byte> _FreightTypeId;
        partial void OnFreightTypeIdChanging(Nullable<global::System.Byte> value);
        partial void OnFreightTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte InStockStatusId
        {
            get
            {
                return _InStockStatusId;
            }
            set
            {
                OnInStockStatusIdChanging(value);
                ReportPropertyChanging("InStockStatusId");
                // Required byte. The factory's inStockStatusId lands here, and every assignment,
                // including the current value, raises notifications.
                _InStockStatusId = StructuralObject.SetValidValue(value, "InStockStatusId");
                ReportPropertyChanged("InStockStatusId");
                OnInStockStatusIdChanged();
            }
        }
        private global::System.Byte _InStockStatusId;
        partial void OnInStockStatusIdChanging(global::System.Byte value);
        partial void OnInStockStatusIdChanged();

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
                // Required Int64 audit id. Like ModifiedOn, it is not refreshed when other
                // properties change.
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
                // Only null is rejected here. An empty string passes SetValidValue and is stored.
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
                // ModifiedOn is not updated automatically when other properties change. Callers
                // must set it themselves.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PackingBoxType
        {
            get
            {
                return _PackingBoxType;
            }
            set
            {
                OnPackingBoxTypeChanging(value);
                ReportPropertyChanging("PackingBoxType");
                // Int32, unlike the byte type ids, so values above 255 fit here.
                _PackingBoxType = StructuralObject.SetValidValue(value, "PackingBoxType");
                ReportPropertyChanged("PackingBoxType");
                OnPackingBoxTypeChanged();
            }
        }
        private global::System.Int32 _PackingBoxType;
        partial void OnPackingBoxTypeChanging(global::System.Int32 value);
        partial void OnPackingBoxTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                OnParentIdChanging(value);
                ReportPropertyChanging("ParentId");
                // Nullable Guid with no navigation property behind it in this class. Nothing here
                // checks that it names an existing box or differs from UniqueId.
                _ParentId = StructuralObject.SetValidValue(value, "ParentId");
                ReportPropertyChanged("ParentId");
                OnParentIdChanged();
            }
        }
        private Nullable<global::System.Guid> _ParentId;
        partial void OnParentIdChanging(Nullable<global::System.Guid> value);
        partial void OnParentIdChanged();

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
                // Free-text nullable column; the true argument lets null through.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                OnSerialNoChanging(value);
                ReportPropertyChanging("SerialNo");
                // Nullable string, independent of CollectSerialNo.
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
                OnSerialNoChanged();
            }
        }
        private global::System.String _SerialNo;
        partial void OnSerialNoChanging(global::System.String value);
        partial void OnSerialNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ShippingMark
        {
            get
            {
                return _ShippingMark;
            }
            set
            {
                OnShippingMarkChanging(value);
                ReportPropertyChanging("ShippingMark");
                // Nullable string, stored as assigned by the same steps as the other string
                // setters.
                _ShippingMark = StructuralObject.SetValidValue(value, true, "ShippingMark");
                ReportPropertyChanged("ShippingMark");
                OnShippingMarkChanged();
            }
        }
        private global::System.String _ShippingMark;
        partial void OnShippingMarkChanging(global::System.String value);
        partial void OnShippingMarkChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TargetWarehouseId
        {
            get
            {
                return _TargetWarehouseId;
            }
            set
            {
                OnTargetWarehouseIdChanging(value);
                ReportPropertyChanging("TargetWarehouseId");
                // Nullable Int32, while WarehouseId is required. Nothing here compares the two or
                // requires them to differ.
                _TargetWarehouseId = StructuralObject.SetValidValue(value, "TargetWarehouseId");
                ReportPropertyChanged("TargetWarehouseId");
                OnTargetWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int32> _TargetWarehouseId;
        partial void OnTargetWarehouseIdChanging(Nullable<global::System.Int32> value);
        partial void OnTargetWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TotalQuantity
        {
            get
            {
                return _TotalQuantity;
            }
            set
            {
                OnTotalQuantityChanging(value);
                ReportPropertyChanging("TotalQuantity");
                // Nullable Int32, not derived from any other property. It stays null until
                // assigned.
                _TotalQuantity = StructuralObject.SetValidValue(value, "TotalQuantity");
                ReportPropertyChanged("TotalQuantity");
                OnTotalQuantityChanged();
            }
        }
        private Nullable<global::System.Int32> _TotalQuantity;
        partial void OnTotalQuantityChanging(Nullable<global::System.Int32> value);
        partial void OnTotalQuantityChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalVolume
        {
            get
            {
                return _TotalVolume;
            }
            set
            {
                OnTotalVolumeChanging(value);
                ReportPropertyChanging("TotalVolume");
                // The attribute allows null even though the factory requires a value, so assigning
                // null after creation is accepted.
                _TotalVolume = StructuralObject.SetValidValue(value, "TotalVolume");
                ReportPropertyChanged("TotalVolume");
                OnTotalVolumeChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalVolume;
        partial void OnTotalVolumeChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalVolumeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalWeight
        {
            get
            {
                return _TotalWeight;
            }
            set
            {
                OnTotalWeightChanging(value);
                ReportPropertyChanging("TotalWeight");
                // Nullable like TotalVolume. It is not compared with AbroadSignWeight or
                // recalculated from anything.
                _TotalWeight = StructuralObject.SetValidValue(value, "TotalWeight");
                ReportPropertyChanged("TotalWeight");
                OnTotalWeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalWeight;
        partial void OnTotalWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalWeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TranationalFreightTypeId
        {
            get
            {
                return _TranationalFreightTypeId;
            }
            set
            {
                OnTranationalFreightTypeIdChanging(value);
                ReportPropertyChanging("TranationalFreightTypeId");
                // Required byte filled by the factory's tranationalFreightTypeId argument.
                _TranationalFreightTypeId = StructuralObject.SetValidValue(value, "TranationalFreightTypeId");
                ReportPropertyChanged("TranationalFreightTypeId");
                OnTranationalFreightTypeIdChanged();
            }
        }
        private global::System.Byte _TranationalFreightTypeId;
        partial void OnTranationalFreightTypeIdChanging(global::System.Byte value);
        partial void OnTranationalFreightTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                OnTypeIdChanging(value);
                ReportPropertyChanging("TypeId");
                // Required byte; like every non-key setter, it reports a change even when the
                // value is the same.
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                ReportPropertyChanged("TypeId");
                OnTypeIdChanged();
            }
        }
        private global::System.Byte _TypeId;
        partial void OnTypeIdChanging(global::System.Byte value);
        partial void OnTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VipCode
        {
            get
            {
                return _VipCode;
            }
            set
            {
                OnVipCodeChanging(value);
                ReportPropertyChanging("VipCode");
                // Nullable string.
                _VipCode = StructuralObject.SetValidValue(value, true, "VipCode");
                ReportPropertyChanged("VipCode");
                OnVipCodeChanged();
            }
        }
        private global::System.String _VipCode;
        partial void OnVipCodeChanging(global::System.String value);
        partial void OnVipCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                // Required Int32 that receives the factory's warehouseId.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E3SubName
        {
            get
            {
                return _E3SubName;
            }
            set
            {
                OnE3SubNameChanging(value);
                ReportPropertyChanging("E3SubName");
                // Nullable string; the true argument lets null through.
                _E3SubName = StructuralObject.SetValidValue(value, true, "E3SubName");
                ReportPropertyChanged("E3SubName");
                OnE3SubNameChanged();
            }
        }
        private global::System.String _E3SubName;
        partial void OnE3SubNameChanging(global::System.String value);
        partial void OnE3SubNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> BoxCost
        {
            get
            {
                return _BoxCost;
            }
            set
            {
                OnBoxCostChanging(value);
                ReportPropertyChanging("BoxCost");
                // A nullable decimal with no currency of its own. CurrencyCode is a separate
                // column, and nothing here requires the two to be set together.
                _BoxCost = StructuralObject.SetValidValue(value, "BoxCost");
                ReportPropertyChanged("BoxCost");
                OnBoxCostChanged();
            }
        }
        private Nullable<global::System.Decimal> _BoxCost;
        partial void OnBoxCostChanging(Nullable<global::System.Decimal> value);
        partial void OnBoxCostChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                OnCurrencyCodeChanging(value);
                ReportPropertyChanging("CurrencyCode");
                // Nullable string, stored with no check against a list of codes.
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
                OnCurrencyCodeChanged();
            }
        }
        private global::System.String _CurrencyCode;
        partial void OnCurrencyCodeChanging(global::System.String value);
        partial void OnCurrencyCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> CollectBoxStatuId
        {
            get
            {
                return _CollectBoxStatuId;
            }
            set
            {
                OnCollectBoxStatuIdChanging(value);
                ReportPropertyChanging("CollectBoxStatuId");
                // Nullable byte, separate from the required InStockStatusId.
                _CollectBoxStatuId = StructuralObject.SetValidValue(value, "CollectBoxStatuId");
                ReportPropertyChanged("CollectBoxStatuId");
                OnCollectBoxStatuIdChanged();
            }
        }
        private Nullable<global::System.Byte> _CollectBoxStatuId;
        partial void OnCollectBoxStatuIdChanging(Nullable<global::System.Byte> value);
        partial void OnCollectBoxStatuIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> AbroadSignWeight
        {
            get
            {
                return _AbroadSignWeight;
            }
            set
            {
                OnAbroadSignWeightChanging(value);
                ReportPropertyChanging("AbroadSignWeight");
                // Nullable decimal, kept apart from TotalWeight. Neither value is checked against
                // the other.
                _AbroadSignWeight = StructuralObject.SetValidValue(value, "AbroadSignWeight");
                ReportPropertyChanged("AbroadSignWeight");
                OnAbroadSignWeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _AbroadSignWeight;
        partial void OnAbroadSignWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnAbroadSignWeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> AbroadSignVolume
        {
            get
            {
                return _AbroadSignVolume;
            }
            set
            {
                OnAbroadSignVolumeChanging(value);
                ReportPropertyChanging("AbroadSignVolume");
                // Nullable decimal, kept apart from TotalVolume and CBM.
                _AbroadSignVolume = StructuralObject.SetValidValue(value, "AbroadSignVolume");
                ReportPropertyChanged("AbroadSignVolume");
                OnAbroadSignVolumeChanged();
            }
        }
        private Nullable<global::System.Decimal> _AbroadSignVolume;
        partial void OnAbroadSignVolumeChanging(Nullable<global::System.Decimal> value);
        partial void OnAbroadSignVolumeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StockOutOn
        {
            get
            {
                return _StockOutOn;
            }
            set
            {
                OnStockOutOnChanging(value);
                ReportPropertyChanging("StockOutOn");
                // Nullable DateTime that the class never sets. A factory-built object has it null
                // until a caller assigns it.
                _StockOutOn = StructuralObject.SetValidValue(value, "StockOutOn");
                ReportPropertyChanged("StockOutOn");
                OnStockOutOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _StockOutOn;
        partial void OnStockOutOnChanging(Nullable<global::System.DateTime> value);
        partial void OnStockOutOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AbroadSignInOn
        {
            get
            {
                return _AbroadSignInOn;
            }
            set
            {
                OnAbroadSignInOnChanging(value);
                ReportPropertyChanging("AbroadSignInOn");
                // Nullable DateTime; no order against StockOutOn is enforced.
                _AbroadSignInOn = StructuralObject.SetValidValue(value, "AbroadSignInOn");
                ReportPropertyChanged("AbroadSignInOn");
                OnAbroadSignInOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _AbroadSignInOn;
        partial void OnAbroadSignInOnChanging(Nullable<global::System.DateTime> value);
        partial void OnAbroadSignInOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AbroadSignInByName
        {
            get
            {
                return _AbroadSignInByName;
            }
            set
            {
                OnAbroadSignInByNameChanging(value);
                ReportPropertyChanging("AbroadSignInByName");
                // Unlike CreatedByName and ModifiedByName, this name is nullable, so the true
                // argument lets null through instead of throwing.
                _AbroadSignInByName = StructuralObject.SetValidValue(value, true, "AbroadSignInByName");
                ReportPropertyChanged("AbroadSignInByName");
                OnAbroadSignInByNameChanged();
            }
        }
        private global::System.String _AbroadSignInByName;
        partial void OnAbroadSignInByNameChanging(global::System.String value);
        partial void OnAbroadSignInByNameChanged();

        #endregion

    }
}
