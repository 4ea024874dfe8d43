/*
 * Maps one express parcel order row to an Entity Framework EntityObject, with scalar properties
 * for its columns and navigation properties for its lookup rows and child collections. Each scalar
 * setter runs the same sequence: ReportPropertyChanging, a StructuralObject.SetValidValue call
 * whose result goes into a private backing field, then ReportPropertyChanged, so the change
 * tracker sees the value before and after each write. CreateExpressOrder builds a detached
 * instance by calling those setters for most required columns and leaves everything else at its
 * default. Navigation properties keep no fields of their own; they fetch their reference or
 * collection from the inherited relationship manager by a qualified association name and a role
 * name. The collection and ...Reference setters act only on a non-null value, so serializers can
 * rebuild an object graph without wiping existing ends.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// The namespace and entity names here must match the conceptual model exactly. Entity
    /// Framework maps this class to its table through them.
    /// </summary>
    [EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="ExpressOrder")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class ExpressOrder : EntityObject
    {
        /// <summary>
        /// Builds an order with every non-nullable column filled in. Nullable columns such as
        /// CustomerCode, SignInOn and Weight stay null until set. The object is not attached to any
        /// context; callers must add it to an ObjectContext before it is saved.
        /// </summary>
        public static ExpressOrder CreateExpressOrder(long expressOrderId, int warehouseId, long expressCompanyId, string expressNo, global::System.DateTime sentOn, byte ownerStatuId, byte returnPackageStatuId, byte printStatusId, byte stockInModeId, byte packageReceiveFreightModeId, decimal freightAmount, string freightCurrency, bool isMultiCustomers, global::System.DateTime createdOn, long createdById, string createdByName, global::System.DateTime modifiedOn, long modifiedById, string modifiedByName, byte deletionStateCode, global::System.Guid uniqueId, bool isNeedQc, bool isNormalStockOut, bool isOwnerless)
        {
            // Assignments go through the property setters, so the same checks apply here. A null
            // expressNo, freightCurrency, createdByName or modifiedByName makes the factory throw
            // before it returns.
            ExpressOrder expressOrder = new ExpressOrder();
            // The key is set first, while the fresh object still holds the field default of 0. The
            // setter's equality guard compares against that 0, so CreateExpressOrder(0, ...) skips
            // both reports and leaves the key at 0, while CreateExpressOrder(42, ...) raises them
            // and stores 42. The object has no context yet, so nothing rejects either path.
            expressOrder.ExpressOrderId = expressOrderId;
            // Only the scalar is written here; the factory does not assign the Warehouse
            // navigation property, so the returned, unattached object has no related warehouse
            // entity behind this ID.
            expressOrder.WarehouseId = warehouseId;
            expressOrder.ExpressCompanyId = expressCompanyId;
            // The new instance lives only in a local variable until the return statement. If any
            // setter in this sequence throws, for example on a null name or currency, the caller
            // receives the exception and never holds a partly filled order.
            expressOrder.ExpressNo = expressNo;
            expressOrder.SentOn = sentOn;
            // The byte arguments from ownerStatuId to packageReceiveFreightModeId each hold 0 to
            // 255 and are stored as passed. The factory does not look up OwnerStatu,
            // ReturnPackageStatu, PrintStatu, StockInMode or PackageReceiveFreightMode rows, so
            // nothing here catches a value that has no matching row.
            expressOrder.OwnerStatuId = ownerStatuId;
            expressOrder.ReturnPackageStatuId = returnPackageStatuId;
            expressOrder.PrintStatusId = printStatusId;
            expressOrder.StockInModeId = stockInModeId;
            expressOrder.PackageReceiveFreightModeId = packageReceiveFreightModeId;
            // The decimal is stored with the scale it arrives with, so 12.5m and 12.50m compare
            // equal but are kept as given at this point. The factory applies no rounding and no
            // check that the amount suits the currency.
            expressOrder.FreightAmount = freightAmount;
            expressOrder.FreightCurrency = freightCurrency;
            expressOrder.IsMultiCustomers = isMultiCustomers;
            // Audit values are copied as given. The factory reads no clock and does not compare
            // createdOn with modifiedOn, so the caller decides both moments as well as both user
            // IDs and names.
            expressOrder.CreatedOn = createdOn;
            expressOrder.CreatedById = createdById;
            expressOrder.CreatedByName = createdByName;
            expressOrder.ModifiedOn = modifiedOn;
            expressOrder.ModifiedById = modifiedById;
            expressOrder.ModifiedByName = modifiedByName;
            // deletionStateCode is a required byte taken as passed. The factory sets none of
            // DeletedOn, DeletedById, DeletedByName or PackageDeletionReasonId, which stay null
            // whatever code is given here.
            expressOrder.DeletionStateCode = deletionStateCode;
            // The Guid is copied unchanged. A call site that passes Guid.NewGuid() gets a fresh
            // value per order, while passing the same Guid to two calls yields two orders with
            // equal UniqueId, because nothing in this class compares them.
            expressOrder.UniqueId = uniqueId;
            // The three flags are plain bools assigned through their setters. False is a valid
            // explicit value here and also matches what an instance built with new would hold.
            expressOrder.IsNeedQc = isNeedQc;
            expressOrder.IsNormalStockOut = isNormalStockOut;
            expressOrder.IsOwnerless = isOwnerless;
            // Everything the factory does not assign keeps its default: nullable columns stay
            // null, and required columns outside its parameter list hold the default of their
            // type. The returned object has no EntityKey until a context adds or attaches it.
            return expressOrder;
        }
        #region Primitive Properties
    
        /// <summary>
        /// DataMember puts this property into DataContractSerializer output. With IsReference=true
        /// on the class, an order met twice in one graph, for example through a related entity that
        /// points back at it, is written once and then referenced. EntityKeyProperty=true here and
        /// false on every other scalar makes this long the sole key member.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public long ExpressOrderId
        {
            get
            {
                return _ExpressOrderId;
            }
            set
            {
                // This is the entity key. Entity Framework refuses a change to the key of an
                // entity it already tracks, and that refusal comes from the change report. The
                // equality guard lets a caller write back the same key without hitting it, while a
                // different value still reaches the report and fails.
                if (_ExpressOrderId != value)
                {
                    // Changing and changed reports must stay paired around the field write. The
                    // change tracker records the original value on the first call and the new
                    // value on the second.
                    ReportPropertyChanging("ExpressOrderId");
                    _ExpressOrderId = StructuralObject.SetValidValue(value, "ExpressOrderId");
                    ReportPropertyChanged("ExpressOrderId");
                }
            }
        }
        /// <summary>
        /// The getter reads this field directly and makes no tracking call. It starts at 0 on a new
        /// instance, which is the value the key setter's guard compares against before the first
        /// assignment.
        /// </summary>
        private long _ExpressOrderId;
    

        /// <summary>
        /// IsNullable=false matches the non-nullable int, so no null can reach this column through
        /// the property. An instance made with new rather than the factory holds 0 until a setter
        /// writes a warehouse ID.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                // Unlike the key, this setter has no equality guard. Writing the same value still
                // raises both reports and can mark the property modified.
                ReportPropertyChanging("WarehouseId");
                // The ID is kept in this scalar and also in the Warehouse reference below. Both
                // describe the same row, so they should agree when the object is saved.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                // The changed report comes after the write so that PropertyChanged listeners and
                // the change tracker read the new _WarehouseId. Raising it before the assignment
                // would hand them the old value.
                ReportPropertyChanged("WarehouseId");
            }
        }
        private int _WarehouseId;
    

        /// <summary>
        /// This long is written on its own. No code in this class copies it to or from the Company
        /// navigation property, so setting one does not change the other here.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public long ExpressCompanyId
        {
            get
            {
                return _ExpressCompanyId;
            }
            set
            {
                // Both report calls take the property name as a string literal, and the change
                // tracker finds the member by that name. Renaming the property therefore needs the
                // same rename in these literals, and a mismatch surfaces only at run time.
                ReportPropertyChanging("ExpressCompanyId");
                _ExpressCompanyId = StructuralObject.SetValidValue(value, "ExpressCompanyId");
                ReportPropertyChanged("ExpressCompanyId");
            }
        }
        private long _ExpressCompanyId;
    

        /// <summary>
        /// IsNullable=false describes the column to the model, while the false argument to
        /// SetValidValue in the setter enforces it in memory. A change to one of them should be
        /// mirrored in the other.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string ExpressNo
        {
            get
            {
                return _ExpressNo;
            }
            set
            {
                ReportPropertyChanging("ExpressNo");
                // Passing false makes SetValidValue reject null, so this setter throws a
                // ConstraintException on null. An empty string is accepted.
                _ExpressNo = StructuralObject.SetValidValue(value, false, "ExpressNo");
                ReportPropertyChanged("ExpressNo");
            }
        }
        private string _ExpressNo;
    

        /// <summary>
        /// DateTime is a value type, so its SetValidValue overload takes no allow-null flag and the
        /// type itself rules out null. An order built with new holds default(DateTime) here until
        /// SentOn is set.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime SentOn
        {
            get
            {
                return _SentOn;
            }
            set
            {
                ReportPropertyChanging("SentOn");
                _SentOn = StructuralObject.SetValidValue(value, "SentOn");
                ReportPropertyChanged("SentOn");
            }
        }
        private global::System.DateTime _SentOn;
    

        /// <summary>
        /// Every customer, purchase and receiver field from here on is nullable. Code that reads
        /// them must handle null.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                ReportPropertyChanging("CustomerCode");
                // Passing true lets this setter take null, which stores NULL in the column.
                _CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
            }
        }
        private string _CustomerCode;
    

        /// <summary>
        /// The customer fields are set separately. Nothing here requires CustomerName when
        /// CustomerCode is filled, or the reverse, so a reader may find either one null on its own.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CustomerName
        {
            get
            {
                return _CustomerName;
            }
            set
            {
                ReportPropertyChanging("CustomerName");
                _CustomerName = StructuralObject.SetValidValue(value, true, "CustomerName");
                ReportPropertyChanged("CustomerName");
            }
        }
        private string _CustomerName;
    

        /// <summary>
        /// Nullable&lt;DateTime&gt; uses the overload without an allow-null flag. A value with
        /// HasValue false is accepted and stored as null, so code reading
        /// CustomerOrderCreatedOn.Value must check HasValue first or it gets an
        /// InvalidOperationException.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> CustomerOrderCreatedOn
        {
            get
            {
                return _CustomerOrderCreatedOn;
            }
            set
            {
                ReportPropertyChanging("CustomerOrderCreatedOn");
                _CustomerOrderCreatedOn = StructuralObject.SetValidValue(value, "CustomerOrderCreatedOn");
                ReportPropertyChanged("CustomerOrderCreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _CustomerOrderCreatedOn;
    

        /// <summary>
        /// CustomerOrderNo accepts any string, including an empty one. No format or uniqueness
        /// check runs in this setter.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CustomerOrderNo
        {
            get
            {
                return _CustomerOrderNo;
            }
            set
            {
                ReportPropertyChanging("CustomerOrderNo");
                _CustomerOrderNo = StructuralObject.SetValidValue(value, true, "CustomerOrderNo");
                ReportPropertyChanged("CustomerOrderNo");
            }
        }
        private string _CustomerOrderNo;
    

        /// <summary>
        /// PurchaseOrderCreatedOn has no tie to SentOn or CreatedOn here. A purchase date later
        /// than the sending date is stored without complaint.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> PurchaseOrderCreatedOn
        {
            get
            {
                return _PurchaseOrderCreatedOn;
            }
            set
            {
                ReportPropertyChanging("PurchaseOrderCreatedOn");
                _PurchaseOrderCreatedOn = StructuralObject.SetValidValue(value, "PurchaseOrderCreatedOn");
                ReportPropertyChanged("PurchaseOrderCreatedOn");
            }
        }
        private Nullable<global::System.DateTime> _PurchaseOrderCreatedOn;
    

        /// <summary>
        /// This text number sits beside the PurchaseOrders collection further down, yet no code
        /// here derives one from the other, so the two can disagree.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PurchaseOrderNo
        {
            get
            {
                return _PurchaseOrderNo;
            }
            set
            {
                ReportPropertyChanging("PurchaseOrderNo");
                _PurchaseOrderNo = StructuralObject.SetValidValue(value, true, "PurchaseOrderNo");
                ReportPropertyChanged("PurchaseOrderNo");
            }
        }
        private string _PurchaseOrderNo;
    

        /// <summary>
        /// PurchasedById and PurchasedByName are written separately. Setting the ID leaves the name
        /// as it was, so code that records a purchaser has to set both.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> PurchasedById
        {
            get
            {
                return _PurchasedById;
            }
            set
            {
                ReportPropertyChanging("PurchasedById");
                _PurchasedById = StructuralObject.SetValidValue(value, "PurchasedById");
                ReportPropertyChanged("PurchasedById");
            }
        }
        private Nullable<long> _PurchasedById;
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PurchasedByName
        {
            get
            {
                return _PurchasedByName;
            }
            set
            {
                ReportPropertyChanging("PurchasedByName");
                _PurchasedByName = StructuralObject.SetValidValue(value, true, "PurchasedByName");
                ReportPropertyChanged("PurchasedByName");
            }
        }
        private string _PurchasedByName;
    

        /// <summary>
        /// Commodity is free text with no length or content check in the setter. Null and an empty
        /// string are both accepted and remain distinct values.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Commodity
        {
            get
            {
                return _Commodity;
            }
            set
            {
                ReportPropertyChanging("Commodity");
                _Commodity = StructuralObject.SetValidValue(value, true, "Commodity");
                ReportPropertyChanged("Commodity");
            }
        }
        private string _Commodity;
    

        /// <summary>
        /// SignInOn, SignInById and SignInByName belong together but are set one property at a
        /// time, each with its own pair of reports. A PropertyChanged listener can therefore see
        /// the group partly filled between writes.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> SignInOn
        {
            get
            {
                return _SignInOn;
            }
            set
            {
                ReportPropertyChanging("SignInOn");
                _SignInOn = StructuralObject.SetValidValue(value, "SignInOn");
                ReportPropertyChanged("SignInOn");
            }
        }
        private Nullable<global::System.DateTime> _SignInOn;
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> SignInById
        {
            get
            {
                return _SignInById;
            }
            set
            {
                ReportPropertyChanging("SignInById");
                _SignInById = StructuralObject.SetValidValue(value, "SignInById");
                ReportPropertyChanged("SignInById");
            }
        }
        private Nullable<long> _SignInById;
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string SignInByName
        {
            get
            {
                return _SignInByName;
            }
            set
            {
                ReportPropertyChanging("SignInByName");
                _SignInByName = StructuralObject.SetValidValue(value, true, "SignInByName");
                ReportPropertyChanged("SignInByName");
            }
        }
        private string _SignInByName;
    

        /// <summary>
        /// This byte is a foreign key to the OwnerStatu lookup. Any value written must exist there,
        /// or the save fails on the database constraint.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte OwnerStatuId
        {
            get
            {
                return _OwnerStatuId;
            }
            // Writing a new byte here does not touch the OwnerStatu navigation property. The
            // scalar and the reference are changed through separate members.
            set
            {
                ReportPropertyChanging("OwnerStatuId");
                _OwnerStatuId = StructuralObject.SetValidValue(value, "OwnerStatuId");
                ReportPropertyChanged("OwnerStatuId");
            }
        }
        private byte _OwnerStatuId;
    

        /// <summary>
        /// As with OwnerStatuId, this required byte has a navigation counterpart,
        /// ReturnPackageStatu, further down. The setter accepts any value from 0 to 255 and checks
        /// none of them against that lookup.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte ReturnPackageStatuId
        {
            get
            {
                return _ReturnPackageStatuId;
            }
            set
            {
                ReportPropertyChanging("ReturnPackageStatuId");
                _ReturnPackageStatuId = StructuralObject.SetValidValue(value, "ReturnPackageStatuId");
                ReportPropertyChanged("ReturnPackageStatuId");
            }
        }
        private byte _ReturnPackageStatuId;
    

        /// <summary>
        /// PrintStatusId is required and backed by the PrintStatu navigation property below. An
        /// instance not made by the factory holds 0 here until it is set.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte PrintStatusId
        {
            get
            {
                return _PrintStatusId;
            }
            set
            {
                ReportPropertyChanging("PrintStatusId");
                _PrintStatusId = StructuralObject.SetValidValue(value, "PrintStatusId");
                ReportPropertyChanged("PrintStatusId");
            }
        }
        private byte _PrintStatusId;
    

        /// <summary>
        /// This nullable byte is a foreign key to ExpressOrderStatu. Null leaves the order with no
        /// status row.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<byte> ExpressOrderStatuId
        {
            get
            {
                return _ExpressOrderStatuId;
            }
            // A byte literal such as 3 converts implicitly to Nullable<byte>, but an int variable
            // needs a cast. In an unchecked context (byte)300 stores 44, since 300 minus 256 is
            // 44.
            set
            {
                ReportPropertyChanging("ExpressOrderStatuId");
                _ExpressOrderStatuId = StructuralObject.SetValidValue(value, "ExpressOrderStatuId");
                ReportPropertyChanged("ExpressOrderStatuId");
            }
        }
        private Nullable<byte> _ExpressOrderStatuId;
    

        /// <summary>
        /// StockInModeId is required and pairs with the StockInMode navigation property. It is
        /// distinct from the nullable StockInTypeId further down, and nothing here keeps the two
        /// consistent.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte StockInModeId
        {
            get
            {
                return _StockInModeId;
            }
            set
            {
                ReportPropertyChanging("StockInModeId");
                _StockInModeId = StructuralObject.SetValidValue(value, "StockInModeId");
                ReportPropertyChanged("StockInModeId");
            }
        }
        private byte _StockInModeId;
    

        /// <summary>
        /// PackageReceiveFreightModeId is required and pairs with PackageReceiveFreightMode below.
        /// It is stored independently of FreightAmount, so no amount is derived from the mode here.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte PackageReceiveFreightModeId
        {
            get
            {
                return _PackageReceiveFreightModeId;
            }
            set
            {
                ReportPropertyChanging("PackageReceiveFreightModeId");
                _PackageReceiveFreightModeId = StructuralObject.SetValidValue(value, "PackageReceiveFreightModeId");
                ReportPropertyChanged("PackageReceiveFreightModeId");
            }
        }
        private byte _PackageReceiveFreightModeId;
    

        /// <summary>
        /// Not nullable, so an order always carries an amount, with zero as the fallback. The
        /// currency code sits in FreightCurrency beside it.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal FreightAmount
        {
            get
            {
                return _FreightAmount;
            }
            // SetValidValue applies no scale or range limit to the decimal, so negative amounts
            // and values with many decimal places pass this setter. Decimal arithmetic stays
            // exact, so 12.30m + 0.70m gives 13.00m.
            set
            {
                ReportPropertyChanging("FreightAmount");
                _FreightAmount = StructuralObject.SetValidValue(value, "FreightAmount");
                ReportPropertyChanged("FreightAmount");
            }
        }
        private decimal _FreightAmount;
    

        /// <summary>
        /// The currency is stored as a string with no length or code-list check, so any non-null
        /// text, including an empty string, is accepted.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string FreightCurrency
        {
            get
            {
                return _FreightCurrency;
            }
            set
            {
                ReportPropertyChanging("FreightCurrency");
                // This setter rejects null, so callers must supply a currency code even when
                // FreightAmount is zero.
                _FreightCurrency = StructuralObject.SetValidValue(value, false, "FreightCurrency");
                ReportPropertyChanged("FreightCurrency");
            }
        }
        private string _FreightCurrency;
    

        /// <summary>
        /// ProvinceId, CityId and DistrictId are each mirrored by a navigation reference further
        /// down. A null ID means that part of the address is not linked.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> ProvinceId
        {
            get
            {
                return _ProvinceId;
            }
            // No hierarchy check runs here. A DistrictId can be set without CityId or ProvinceId,
            // and nothing confirms that a district lies in the chosen city or a city in the chosen
            // province.
            set
            {
                ReportPropertyChanging("ProvinceId");
                _ProvinceId = StructuralObject.SetValidValue(value, "ProvinceId");
                ReportPropertyChanged("ProvinceId");
            }
        }
        private Nullable<long> _ProvinceId;
    

        /// <summary>
        /// CityId pairs with the City navigation property and CityReference below. Writing this
        /// long does not change either of them inside this setter.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> CityId
        {
            get
            {
                return _CityId;
            }
            set
            {
                ReportPropertyChanging("CityId");
                _CityId = StructuralObject.SetValidValue(value, "CityId");
                ReportPropertyChanged("CityId");
            }
        }
        private Nullable<long> _CityId;
    

        /// <summary>
        /// DistrictId pairs with District and DistrictReference. A value of 0 differs from null and
        /// is stored as an ID, not as a missing link.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> DistrictId
        {
            get
            {
                return _DistrictId;
            }
            set
            {
                ReportPropertyChanging("DistrictId");
                _DistrictId = StructuralObject.SetValidValue(value, "DistrictId");
                ReportPropertyChanged("DistrictId");
            }
        }
        private Nullable<long> _DistrictId;
    

        /// <summary>
        /// ReceiverName and the address fields after it are nullable strings, so an order can be
        /// saved with no receiver details at all. This class enforces none of them.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ReceiverName
        {
            get
            {
                return _ReceiverName;
            }
            set
            {
                ReportPropertyChanging("ReceiverName");
                _ReceiverName = StructuralObject.SetValidValue(value, true, "ReceiverName");
                ReportPropertyChanged("ReceiverName");
            }
        }
        private string _ReceiverName;
    

        /// <summary>
        /// Address is free text stored alongside the Province, City and District IDs, not built
        /// from them. Changing an ID does not update the text.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Address
        {
            get
            {
                return _Address;
            }
            set
            {
                ReportPropertyChanging("Address");
                _Address = StructuralObject.SetValidValue(value, true, "Address");
                ReportPropertyChanged("Address");
            }
        }
        private string _Address;
    

        /// <summary>
        /// Tel and Mobile are kept as strings, so leading zeros and symbols such as + or - survive.
        /// Neither setter checks the format.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Tel
        {
            get
            {
                return _Tel;
            }
            set
            {
                ReportPropertyChanging("Tel");
                _Tel = StructuralObject.SetValidValue(value, true, "Tel");
                ReportPropertyChanged("Tel");
            }
        }
        private string _Tel;
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                ReportPropertyChanging("Mobile");
                _Mobile = StructuralObject.SetValidValue(value, true, "Mobile");
                ReportPropertyChanged("Mobile");
            }
        }
        private string _Mobile;
    

        /// <summary>
        /// PostalCode is also a string, which keeps a code like 01234 with its leading zero,
        /// something a numeric type would drop.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string PostalCode
        {
            get
            {
                return _PostalCode;
            }
            set
            {
                ReportPropertyChanging("PostalCode");
                _PostalCode = StructuralObject.SetValidValue(value, true, "PostalCode");
                ReportPropertyChanged("PostalCode");
            }
        }
        private string _PostalCode;
    

        /// <summary>
        /// Sender is free text. No link to a customer or company row is made here.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Sender
        {
            get
            {
                return _Sender;
            }
            set
            {
                ReportPropertyChanging("Sender");
                _Sender = StructuralObject.SetValidValue(value, true, "Sender");
                ReportPropertyChanged("Sender");
            }
        }
        private string _Sender;
    

        /// <summary>
        /// Weight and Volume are decimals and may be null when the parcel has not been measured.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> Weight
        {
            get
            {
                return _Weight;
            }
            // Readers totalling weights must handle null. With lifted decimal operators, 1.5m +
            // null gives null, so a sum over several orders needs GetValueOrDefault or a filter on
            // HasValue.
            set
            {
                ReportPropertyChanging("Weight");
                _Weight = StructuralObject.SetValidValue(value, "Weight");
                ReportPropertyChanged("Weight");
            }
        }
        private Nullable<decimal> _Weight;
    

        /// <summary>
        /// Volume follows Weight: nullable, with no range check, so a zero or negative value is
        /// stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> Volume
        {
            get
            {
                return _Volume;
            }
            set
            {
                ReportPropertyChanging("Volume");
                _Volume = StructuralObject.SetValidValue(value, "Volume");
                ReportPropertyChanged("Volume");
            }
        }
        private Nullable<decimal> _Volume;
    

        /// <summary>
        /// Remark and ReceivedGoodsRemark are separate free-text columns. Writing one leaves the
        /// other untouched.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private string _Remark;
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ReceivedGoodsRemark
        {
            get
            {
                return _ReceivedGoodsRemark;
            }
            set
            {
                ReportPropertyChanging("ReceivedGoodsRemark");
                _ReceivedGoodsRemark = StructuralObject.SetValidValue(value, true, "ReceivedGoodsRemark");
                ReportPropertyChanged("ReceivedGoodsRemark");
            }
        }
        private string _ReceivedGoodsRemark;
    

        /// <summary>
        /// This flag is not nullable, so a row cannot leave it undefined. It is false unless set.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IsMultiCustomers
        {
            get
            {
                return _IsMultiCustomers;
            }
            // Nothing here ties this flag to the customer fields. It may read true while
            // CustomerCode and CustomerName hold a single customer, or false while they are null.
            set
            {
                ReportPropertyChanging("IsMultiCustomers");
                _IsMultiCustomers = StructuralObject.SetValidValue(value, "IsMultiCustomers");
                ReportPropertyChanged("IsMultiCustomers");
            }
        }
        private bool _IsMultiCustomers;
    

        /// <summary>
        /// The CreatedOn, CreatedBy and ModifiedOn, ModifiedBy fields are all required. Every save
        /// must carry them, including those made through the factory.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            // Nothing prevents a later write to CreatedOn on a tracked order. Such a write is
            // reported and saved like any other change.
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    

        /// <summary>
        /// CreatedById is a required long with no link to a user entity in this class.
        /// CreatedByName beside it is stored separately, so the two can disagree if only one is
        /// set.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public long CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private long _CreatedById;
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                // This setter rejects null, as does ModifiedByName.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private string _CreatedByName;
    

        /// <summary>
        /// This class does not refresh ModifiedOn, ModifiedById or ModifiedByName when other
        /// properties change. Code that saves an edit has to set them itself, or the stored values
        /// stay at what the order was loaded or built with.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private string _ModifiedByName;
    

        /// <summary>
        /// DeletedOn, DeletedById, DeletedByName and PackageDeletionReasonId are nullable, but
        /// DeletionStateCode is always stored. Readers should check the state code rather than
        /// assume any of the nullable fields is set.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DeletedOn
        {
            get
            {
                return _DeletedOn;
            }
            set
            {
                ReportPropertyChanging("DeletedOn");
                _DeletedOn = StructuralObject.SetValidValue(value, "DeletedOn");
                ReportPropertyChanged("DeletedOn");
            }
        }
        private Nullable<global::System.DateTime> _DeletedOn;
    

        /// <summary>
        /// DeletedById and DeletedByName are written one at a time, like the other audit pairs.
        /// Setting DeletionStateCode does not fill them.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> DeletedById
        {
            get
            {
                return _DeletedById;
            }
            set
            {
                ReportPropertyChanging("DeletedById");
                _DeletedById = StructuralObject.SetValidValue(value, "DeletedById");
                ReportPropertyChanged("DeletedById");
            }
        }
        private Nullable<long> _DeletedById;
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string DeletedByName
        {
            get
            {
                return _DeletedByName;
            }
            set
            {
                ReportPropertyChanging("DeletedByName");
                _DeletedByName = StructuralObject.SetValidValue(value, true, "DeletedByName");
                ReportPropertyChanged("DeletedByName");
            }
        }
        private string _DeletedByName;
    

        /// <summary>
        /// This field is required and defaults to zero when an instance is built without the
        /// factory.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            // The byte is stored as given, with no check against a fixed set of codes. Changing it
            // does not clear or fill DeletedOn, DeletedById or DeletedByName.
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private byte _DeletionStateCode;
    

        /// <summary>
        /// PackageDeletionReasonId is a nullable byte paired with the PackageDeletionReason
        /// navigation property below. Null lets an order exist with no reason linked.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<byte> PackageDeletionReasonId
        {
            get
            {
                return _PackageDeletionReasonId;
            }
            set
            {
                ReportPropertyChanging("PackageDeletionReasonId");
                _PackageDeletionReasonId = StructuralObject.SetValidValue(value, "PackageDeletionReasonId");
                ReportPropertyChanged("PackageDeletionReasonId");
            }
        }
        private Nullable<byte> _PackageDeletionReasonId;
    

        /// <summary>
        /// This field is required, but nothing here checks its value, so Guid.Empty is accepted.
        /// Callers that need a distinct value must supply one.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            // Unlike ExpressOrderId, this Guid has no equality guard and is not a key member. It
            // can therefore be changed on a tracked order without the refusal that applies to key
            // changes.
            set
            {
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
    

        /// <summary>
        /// CsIntervenedId, CsIntervenedOn and CsIntervenedByName are nullable and set
        /// independently. None of them has a navigation property here, so only raw values are
        /// available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> CsIntervenedId
        {
            get
            {
                return _CsIntervenedId;
            }
            set
            {
                ReportPropertyChanging("CsIntervenedId");
                _CsIntervenedId = StructuralObject.SetValidValue(value, "CsIntervenedId");
                ReportPropertyChanged("CsIntervenedId");
            }
        }
        private Nullable<long> _CsIntervenedId;
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> CsIntervenedOn
        {
            get
            {
                return _CsIntervenedOn;
            }
            set
            {
                ReportPropertyChanging("CsIntervenedOn");
                _CsIntervenedOn = StructuralObject.SetValidValue(value, "CsIntervenedOn");
                ReportPropertyChanged("CsIntervenedOn");
            }
        }
        private Nullable<global::System.DateTime> _CsIntervenedOn;
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CsIntervenedByName
        {
            get
            {
                return _CsIntervenedByName;
            }
            set
            {
                ReportPropertyChanging("CsIntervenedByName");
                _CsIntervenedByName = StructuralObject.SetValidValue(value, true, "CsIntervenedByName");
                ReportPropertyChanged("CsIntervenedByName");
            }
        }
        private string _CsIntervenedByName;
    

        /// <summary>
        /// PackageSourceId is a nullable byte with no navigation property in this class, so any
        /// related row has to be fetched separately.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<byte> PackageSourceId
        {
            get
            {
                return _PackageSourceId;
            }
            set
            {
                ReportPropertyChanging("PackageSourceId");
                _PackageSourceId = StructuralObject.SetValidValue(value, "PackageSourceId");
                ReportPropertyChanged("PackageSourceId");
            }
        }
        private Nullable<byte> _PackageSourceId;
    

        /// <summary>
        /// CheckedById, CheckedByName and CheckedOn are three nullable columns written one by one.
        /// Nothing requires CheckedOn when CheckedById is set.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> CheckedOn
        {
            get
            {
                return _CheckedOn;
            }
            set
            {
                ReportPropertyChanging("CheckedOn");
                _CheckedOn = StructuralObject.SetValidValue(value, "CheckedOn");
                ReportPropertyChanged("CheckedOn");
            }
        }
        private Nullable<global::System.DateTime> _CheckedOn;
    

        /// <summary>
        /// CsRemark is a column separate from Remark and ReceivedGoodsRemark. Text in one does not
        /// appear in the others.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CsRemark
        {
            get
            {
                return _CsRemark;
            }
            set
            {
                ReportPropertyChanging("CsRemark");
                _CsRemark = StructuralObject.SetValidValue(value, true, "CsRemark");
                ReportPropertyChanged("CsRemark");
            }
        }
        private string _CsRemark;
    

        /// <summary>
        /// This holds order items as text in a nullable column. The setter does not parse or check
        /// its content.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string ExpressOrderItemsXml
        {
            get
            {
                return _ExpressOrderItemsXml;
            }
            // Null and an empty string both pass this setter and are stored differently. The whole
            // text is held in memory and, as a DataMember, goes with every serialized copy of the
            // order.
            set
            {
                ReportPropertyChanging("ExpressOrderItemsXml");
                _ExpressOrderItemsXml = StructuralObject.SetValidValue(value, true, "ExpressOrderItemsXml");
                ReportPropertyChanged("ExpressOrderItemsXml");
            }
        }
        private string _ExpressOrderItemsXml;
    

        /// <summary>
        /// SignInBoxCount is a nullable int, so null (no count recorded) stays distinct from 0
        /// boxes. No check stops a negative count.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> SignInBoxCount
        {
            get
            {
                return _SignInBoxCount;
            }
            set
            {
                ReportPropertyChanging("SignInBoxCount");
                _SignInBoxCount = StructuralObject.SetValidValue(value, "SignInBoxCount");
                ReportPropertyChanged("SignInBoxCount");
            }
        }
        private Nullable<int> _SignInBoxCount;
    

        /// <summary>
        /// This flag is set through the factory. The QC fields below are nullable and stay null
        /// until a check is recorded.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IsNeedQc
        {
            get
            {
                return _IsNeedQc;
            }
            // Nothing here fills the QC fields from this flag or sets the flag from them. Each is
            // changed only by its own setter.
            set
            {
                ReportPropertyChanging("IsNeedQc");
                _IsNeedQc = StructuralObject.SetValidValue(value, "IsNeedQc");
                ReportPropertyChanged("IsNeedQc");
            }
        }
        private bool _IsNeedQc;
    

        /// <summary>
        /// CsIntervenedEndOn is not compared with CsIntervenedOn, so an end earlier than the start
        /// is stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> CsIntervenedEndOn
        {
            get
            {
                return _CsIntervenedEndOn;
            }
            set
            {
                ReportPropertyChanging("CsIntervenedEndOn");
                _CsIntervenedEndOn = StructuralObject.SetValidValue(value, "CsIntervenedEndOn");
                ReportPropertyChanged("CsIntervenedEndOn");
            }
        }
        private Nullable<global::System.DateTime> _CsIntervenedEndOn;
    

        /// <summary>
        /// QCCheckInById and QCCheckInByName are separate nullable columns. Setting the ID does not
        /// fill the name.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> QCCheckInById
        {
            get
            {
                return _QCCheckInById;
            }
            set
            {
                ReportPropertyChanging("QCCheckInById");
                _QCCheckInById = StructuralObject.SetValidValue(value, "QCCheckInById");
                ReportPropertyChanged("QCCheckInById");
            }
        }
        private Nullable<long> _QCCheckInById;
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string QCCheckInByName
        {
            get
            {
                return _QCCheckInByName;
            }
            set
            {
                ReportPropertyChanging("QCCheckInByName");
                _QCCheckInByName = StructuralObject.SetValidValue(value, true, "QCCheckInByName");
                ReportPropertyChanged("QCCheckInByName");
            }
        }
        private string _QCCheckInByName;
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> QCCheckInStartOn
        {
            get
            {
                return _QCCheckInStartOn;
            }
            set
            {
                ReportPropertyChanging("QCCheckInStartOn");
                _QCCheckInStartOn = StructuralObject.SetValidValue(value, "QCCheckInStartOn");
                ReportPropertyChanged("QCCheckInStartOn");
            }
        }
        private Nullable<global::System.DateTime> _QCCheckInStartOn;
    

        /// <summary>
        /// QCCheckInEndOn is not checked against QCCheckInStartOn, so an end before the start
        /// passes this setter.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> QCCheckInEndOn
        {
            get
            {
                return _QCCheckInEndOn;
            }
            set
            {
                ReportPropertyChanging("QCCheckInEndOn");
                _QCCheckInEndOn = StructuralObject.SetValidValue(value, "QCCheckInEndOn");
                ReportPropertyChanged("QCCheckInEndOn");
            }
        }
        private Nullable<global::System.DateTime> _QCCheckInEndOn;
    

        /// <summary>
        /// Unlike OwnerStatuId, this status byte has no navigation property in this class, so only
        /// the raw value is available. It may stay null whatever IsNormalStockOut holds.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<byte> StockOutStatuId
        {
            get
            {
                return _StockOutStatuId;
            }
            set
            {
                ReportPropertyChanging("StockOutStatuId");
                _StockOutStatuId = StructuralObject.SetValidValue(value, "StockOutStatuId");
                ReportPropertyChanged("StockOutStatuId");
            }
        }
        private Nullable<byte> _StockOutStatuId;
    

        /// <summary>
        /// StockOutOn, StockOutById and StockOutByName are filled one at a time. A reader can see
        /// StockOutOn set while the by-fields are still null.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> StockOutOn
        {
            get
            {
                return _StockOutOn;
            }
            set
            {
                ReportPropertyChanging("StockOutOn");
                _StockOutOn = StructuralObject.SetValidValue(value, "StockOutOn");
                ReportPropertyChanged("StockOutOn");
            }
        }
        private Nullable<global::System.DateTime> _StockOutOn;
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> StockOutById
        {
            get
            {
                return _StockOutById;
            }
            set
            {
                ReportPropertyChanging("StockOutById");
                _StockOutById = StructuralObject.SetValidValue(value, "StockOutById");
                ReportPropertyChanged("StockOutById");
            }
        }
        private Nullable<long> _StockOutById;
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string StockOutByName
        {
            get
            {
                return _StockOutByName;
            }
            set
            {
                ReportPropertyChanging("StockOutByName");
                _StockOutByName = StructuralObject.SetValidValue(value, true, "StockOutByName");
                ReportPropertyChanged("StockOutByName");
            }
        }
        private string _StockOutByName;
    

        /// <summary>
        /// PaymentAmount is nullable, unlike FreightAmount, so null and 0 are different stored
        /// states. FreightAmount == PaymentAmount evaluates to false when PaymentAmount is null, so
        /// code comparing the two should handle null first.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<decimal> PaymentAmount
        {
            get
            {
                return _PaymentAmount;
            }
            set
            {
                ReportPropertyChanging("PaymentAmount");
                _PaymentAmount = StructuralObject.SetValidValue(value, "PaymentAmount");
                ReportPropertyChanged("PaymentAmount");
            }
        }
        private Nullable<decimal> _PaymentAmount;
    

        /// <summary>
        /// The three QCLastModified fields are separate from ModifiedOn, ModifiedById and
        /// ModifiedByName. Updating one set does not update the other.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> QCLastModifiedOn
        {
            get
            {
                return _QCLastModifiedOn;
            }
            set
            {
                ReportPropertyChanging("QCLastModifiedOn");
                _QCLastModifiedOn = StructuralObject.SetValidValue(value, "QCLastModifiedOn");
                ReportPropertyChanged("QCLastModifiedOn");
            }
        }
        private Nullable<global::System.DateTime> _QCLastModifiedOn;
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> QCLastModifiedById
        {
            get
            {
                return _QCLastModifiedById;
            }
            set
            {
                ReportPropertyChanging("QCLastModifiedById");
                _QCLastModifiedById = StructuralObject.SetValidValue(value, "QCLastModifiedById");
                ReportPropertyChanged("QCLastModifiedById");
            }
        }
        private Nullable<long> _QCLastModifiedById;
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string QCLastModifiedByName
        {
            get
            {
                return _QCLastModifiedByName;
            }
            set
            {
                ReportPropertyChanging("QCLastModifiedByName");
                _QCLastModifiedByName = StructuralObject.SetValidValue(value, true, "QCLastModifiedByName");
                ReportPropertyChanged("QCLastModifiedByName");
            }
        }
        private string _QCLastModifiedByName;
    

        /// <summary>
        /// The CSLastModified fields change only when written directly. Nothing here stamps them
        /// when the Cs fields above change.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> CSLastModifiedOn
        {
            get
            {
                return _CSLastModifiedOn;
            }
            set
            {
                ReportPropertyChanging("CSLastModifiedOn");
                _CSLastModifiedOn = StructuralObject.SetValidValue(value, "CSLastModifiedOn");
                ReportPropertyChanged("CSLastModifiedOn");
            }
        }
        private Nullable<global::System.DateTime> _CSLastModifiedOn;
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> CSLastModifiedById
        {
            get
            {
                return _CSLastModifiedById;
            }
            set
            {
                ReportPropertyChanging("CSLastModifiedById");
                _CSLastModifiedById = StructuralObject.SetValidValue(value, "CSLastModifiedById");
                ReportPropertyChanged("CSLastModifiedById");
            }
        }
        private Nullable<long> _CSLastModifiedById;
    

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string CSLastModifiedByName
        {
            get
            {
                return _CSLastModifiedByName;
            }
            set
            {
                ReportPropertyChanging("CSLastModifiedByName");
                _CSLastModifiedByName = StructuralObject.SetValidValue(value, true, "CSLastModifiedByName");
                ReportPropertyChanged("CSLastModifiedByName");
            }
        }
        private string _CSLastModifiedByName;
    

        /// <summary>
        /// This flag is required, while StockOutStatuId, StockOutOn and StockOutBy are nullable. An
        /// order can therefore carry the flag with no stock-out recorded.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IsNormalStockOut
        {
            get
            {
                return _IsNormalStockOut;
            }
            set
            {
                ReportPropertyChanging("IsNormalStockOut");
                _IsNormalStockOut = StructuralObject.SetValidValue(value, "IsNormalStockOut");
                ReportPropertyChanged("IsNormalStockOut");
            }
        }
        private bool _IsNormalStockOut;
    

        /// <summary>
        /// StockInTypeId is nullable and has no navigation property here. It is stored apart from
        /// the required StockInModeId.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<byte> StockInTypeId
        {
            get
            {
                return _StockInTypeId;
            }
            set
            {
                ReportPropertyChanging("StockInTypeId");
                _StockInTypeId = StructuralObject.SetValidValue(value, "StockInTypeId");
                ReportPropertyChanged("StockInTypeId");
            }
        }
        private Nullable<byte> _StockInTypeId;
    

        /// <summary>
        /// Quantity is a nullable int with no range check, so -1 or 0 are stored as given, and null
        /// stays distinct from 0.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                ReportPropertyChanging("Quantity");
                _Quantity = StructuralObject.SetValidValue(value, "Quantity");
                ReportPropertyChanged("Quantity");
            }
        }
        private Nullable<int> _Quantity;
    

        /// <summary>
        /// This flag is required and set by the factory. It sits beside the required OwnerStatuId.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool IsOwnerless
        {
            get
            {
                return _IsOwnerless;
            }
            // No code here derives IsOwnerless from OwnerStatuId or the reverse, so the two can be
            // written to values that disagree.
            set
            {
                ReportPropertyChanging("IsOwnerless");
                _IsOwnerless = StructuralObject.SetValidValue(value, "IsOwnerless");
                ReportPropertyChanged("IsOwnerless");
            }
        }
        private bool _IsOwnerless;
    

        /// <summary>
        /// QCCheckInEndById is nullable like the rest of the QC check-in group and is set
        /// independently of QCCheckInEndOn.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<long> QCCheckInEndById
        {
            get
            {
                return _QCCheckInEndById;
            }
            set
            {
                ReportPropertyChanging("QCCheckInEndById");
                _QCCheckInEndById = StructuralObject.SetValidValue(value, "QCCheckInEndById");
                ReportPropertyChanged("QCCheckInEndById");
            }
        }
        private Nullable<long> _QCCheckInEndById;
        #endregion
    
    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XmlSerializer and SOAP formatting from walking
        /// relationships, which can form cycles. DataMember still sends them over WCF.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressFreightRecords_ExpressOrders", "ExpressFreightRecord")]
        public EntityCollection<ExpressFreightRecord> ExpressFreightRecords
        {
            get
            {
                // The relationship name and role strings must match the model's association
                // exactly. A mismatch throws at runtime, not at compile time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExpressFreightRecord>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ExpressOrders", "ExpressFreightRecord");
            }
            set
            {
                // Null is ignored so that a serializer passing no collection leaves the existing
                // one in place. A non-null value is wired in as the related collection, which is
                // the path deserialization uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExpressFreightRecord>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ExpressOrders", "ExpressFreightRecord", value);
                }
            }
        }
        /// <summary>
        /// Each navigation getter reaches the relationship manager through
        /// IEntityWithRelationships, which EntityObject implements. The manager holds the related
        /// end, so this class needs no backing field for City.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressOrders_Cities", "City")]
        public City City
        {
            get
            {
                // This returns the loaded related entity. Returns null when the related row has
                // not been loaded or does not exist, so load it through CityReference first if
                // needed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<City>("PelbeRex_DevelopeModel.FK_ExpressOrders_Cities", "City").Value;
            }
            // Assigning null here removes the relationship. Assigning an entity links it and
            // should keep CityId consistent when saved.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<City>("PelbeRex_DevelopeModel.FK_ExpressOrders_Cities", "City").Value = value;
            }
        }
        /// <summary>
        /// Hidden from designers. This exposes load state and Load() for the City link, and is
        /// serialized so the key travels with the order over WCF.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<City> CityReference
        {
            // City and CityReference work on the same end from the relationship manager. An entity
            // assigned through City is what CityReference.Value returns, and the reverse.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<City>("PelbeRex_DevelopeModel.FK_ExpressOrders_Cities", "City");
            }
            set
            {
                // A null reference from a serializer is skipped, as with the collections, leaving
                // the current reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<City>("PelbeRex_DevelopeModel.FK_ExpressOrders_Cities", "City", value);
                }
            }
        }
        /// <summary>
        /// The string "PelbeRex_DevelopeModel.FK_ExpressOrders_Companies" is the qualified form of the
        /// attribute's association, and the two must stay in step. The same holds for every
        /// navigation property below.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressOrders_Companies", "Company")]
        public Company Company
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ExpressOrders_Companies", "Company").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ExpressOrders_Companies", "Company").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Company> CompanyReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ExpressOrders_Companies", "Company");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ExpressOrders_Companies", "Company", value);
                }
            }
        }
        /// <summary>
        /// District, City and Province are separate references. Assigning one does not set, clear
        /// or check the others.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressOrders_Districts", "District")]
        public District District
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_ExpressOrders_Districts", "District").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_ExpressOrders_Districts", "District").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<District> DistrictReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_ExpressOrders_Districts", "District");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<District>("PelbeRex_DevelopeModel.FK_ExpressOrders_Districts", "District", value);
                }
            }
        }
        /// <summary>
        /// Province is read and written like City and District. This class does not derive it from
        /// either of them.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressOrders_Provinces", "Province")]
        public Province Province
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Province>("PelbeRex_DevelopeModel.FK_ExpressOrders_Provinces", "Province").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Province>("PelbeRex_DevelopeModel.FK_ExpressOrders_Provinces", "Province").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Province> ProvinceReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Province>("PelbeRex_DevelopeModel.FK_ExpressOrders_Provinces", "Province");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Province>("PelbeRex_DevelopeModel.FK_ExpressOrders_Provinces", "Province", value);
                }
            }
        }
        /// <summary>
        /// This reference matches the nullable ExpressOrderStatuId, so clearing it with null is a
        /// valid state, unlike the references that back required bytes.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressOrders_ExpressOrderStatus", "ExpressOrderStatu")]
        public ExpressOrderStatu ExpressOrderStatu
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrderStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders_ExpressOrderStatus", "ExpressOrderStatu").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrderStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders_ExpressOrderStatus", "ExpressOrderStatu").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ExpressOrderStatu> ExpressOrderStatuReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrderStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders_ExpressOrderStatus", "ExpressOrderStatu");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ExpressOrderStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders_ExpressOrderStatus", "ExpressOrderStatu", value);
                }
            }
        }
        /// <summary>
        /// This is the object side of the required OwnerStatuId byte. Setting it to null on an
        /// order that will be saved leaves the required foreign key with nothing to point at.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressOrders_OwnerStatus", "OwnerStatu")]
        public OwnerStatu OwnerStatu
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OwnerStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders_OwnerStatus", "OwnerStatu").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OwnerStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders_OwnerStatus", "OwnerStatu").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<OwnerStatu> OwnerStatuReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OwnerStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders_OwnerStatus", "OwnerStatu");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OwnerStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders_OwnerStatus", "OwnerStatu", value);
                }
            }
        }
        /// <summary>
        /// Assigning a reason here leaves DeletionStateCode and the Deleted fields unchanged.
        /// Linking a reason and marking the order deleted are separate steps.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressOrders_PackageDeletionReasons", "PackageDeletionReason")]
        public PackageDeletionReason PackageDeletionReason
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PackageDeletionReason>("PelbeRex_DevelopeModel.FK_ExpressOrders_PackageDeletionReasons", "PackageDeletionReason").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PackageDeletionReason>("PelbeRex_DevelopeModel.FK_ExpressOrders_PackageDeletionReasons", "PackageDeletionReason").Value = value;
            }
        }
        /// <summary>
        /// PackageDeletionReasonReference.IsLoaded tells whether a null PackageDeletionReason means
        /// that no reason is linked or only that none has been loaded yet.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PackageDeletionReason> PackageDeletionReasonReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PackageDeletionReason>("PelbeRex_DevelopeModel.FK_ExpressOrders_PackageDeletionReasons", "PackageDeletionReason");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PackageDeletionReason>("PelbeRex_DevelopeModel.FK_ExpressOrders_PackageDeletionReasons", "PackageDeletionReason", value);
                }
            }
        }
        /// <summary>
        /// This reference backs the required PackageReceiveFreightModeId, the same way OwnerStatu
        /// backs OwnerStatuId.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressOrders_PackageReceiveFreightModes", "PackageReceiveFreightMode")]
        public PackageReceiveFreightMode PackageReceiveFreightMode
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PackageReceiveFreightMode>("PelbeRex_DevelopeModel.FK_ExpressOrders_PackageReceiveFreightModes", "PackageReceiveFreightMode").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PackageReceiveFreightMode>("PelbeRex_DevelopeModel.FK_ExpressOrders_PackageReceiveFreightModes", "PackageReceiveFreightMode").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PackageReceiveFreightMode> PackageReceiveFreightModeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PackageReceiveFreightMode>("PelbeRex_DevelopeModel.FK_ExpressOrders_PackageReceiveFreightModes", "PackageReceiveFreightMode");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PackageReceiveFreightMode>("PelbeRex_DevelopeModel.FK_ExpressOrders_PackageReceiveFreightModes", "PackageReceiveFreightMode", value);
                }
            }
        }
        /// <summary>
        /// Code that needs only the key can read PrintStatusId without loading this reference.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressOrders_PrintStatus", "PrintStatu")]
        public PrintStatu PrintStatu
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PrintStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders_PrintStatus", "PrintStatu").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PrintStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders_PrintStatus", "PrintStatu").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PrintStatu> PrintStatuReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PrintStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders_PrintStatus", "PrintStatu");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PrintStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders_PrintStatus", "PrintStatu", value);
                }
            }
        }
        /// <summary>
        /// This is a lookup reference, separate from the ReturnPackages collection further down.
        /// Changing the status does not add or remove return packages.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressOrders_ReturnPackageStatus", "ReturnPackageStatu")]
        public ReturnPackageStatu ReturnPackageStatu
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReturnPackageStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders_ReturnPackageStatus", "ReturnPackageStatu").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReturnPackageStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders_ReturnPackageStatus", "ReturnPackageStatu").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ReturnPackageStatu> ReturnPackageStatuReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReturnPackageStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders_ReturnPackageStatus", "ReturnPackageStatu");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ReturnPackageStatu>("PelbeRex_DevelopeModel.FK_ExpressOrders_ReturnPackageStatus", "ReturnPackageStatu", value);
                }
            }
        }
        /// <summary>
        /// StockInMode backs the required StockInModeId. In this class it is unrelated to the
        /// StockInOrders collection, which holds child rows rather than a lookup.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressOrders_StockInModes", "StockInMode")]
        public StockInMode StockInMode
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockInMode>("PelbeRex_DevelopeModel.FK_ExpressOrders_StockInModes", "StockInMode").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockInMode>("PelbeRex_DevelopeModel.FK_ExpressOrders_StockInModes", "StockInMode").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<StockInMode> StockInModeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockInMode>("PelbeRex_DevelopeModel.FK_ExpressOrders_StockInModes", "StockInMode");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StockInMode>("PelbeRex_DevelopeModel.FK_ExpressOrders_StockInModes", "StockInMode", value);
                }
            }
        }
        /// <summary>
        /// This is a one-to-many link: each ReturnPackage points back at one order. Adding to this
        /// collection on an attached order sets that back-reference.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnPackages_ExpressOrders", "ReturnPackage")]
        public EntityCollection<ReturnPackage> ReturnPackages
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReturnPackage>("PelbeRex_DevelopeModel.FK_ReturnPackages_ExpressOrders", "ReturnPackage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReturnPackage>("PelbeRex_DevelopeModel.FK_ReturnPackages_ExpressOrders", "ReturnPackage", value);
                }
            }
        }
        /// <summary>
        /// EntityCollection exposes IsLoaded and Load(), so code that needs every stock-in order of
        /// an attached order can load them first. The getter itself only returns the collection
        /// object.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockInOrders_ExpressOrders", "StockInOrder")]
        public EntityCollection<StockInOrder> StockInOrders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StockInOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_ExpressOrders", "StockInOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StockInOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_ExpressOrders", "StockInOrder", value);
                }
            }
        }
        /// <summary>
        /// This reference backs the required WarehouseId, so it should not be cleared on an order
        /// that will be saved.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressOrders_Warehouses", "Warehouse")]
        public Warehouse Warehouse
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExpressOrders_Warehouses", "Warehouse").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExpressOrders_Warehouses", "Warehouse").Value = value;
            }
        }
        /// <summary>
        /// Setting WarehouseReference.EntityKey links a warehouse by key without loading its row.
        /// This is one way to relate an order to a warehouse when only the warehouse's ID is at
        /// hand.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Warehouse> WarehouseReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExpressOrders_Warehouses", "Warehouse");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExpressOrders_Warehouses", "Warehouse", value);
                }
            }
        }
        /// <summary>
        /// The type and role name here keep the model's spelling. They must be written exactly as
        /// they appear in the association.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressOrder2Catas_ExpressOrders", "ExpressOrder2Catas")]
        public EntityCollection<ExpressOrder2Catas> ExpressOrder2Catas
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExpressOrder2Catas>("PelbeRex_DevelopeModel.FK_ExpressOrder2Catas_ExpressOrders", "ExpressOrder2Catas");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExpressOrder2Catas>("PelbeRex_DevelopeModel.FK_ExpressOrder2Catas_ExpressOrders", "ExpressOrder2Catas", value);
                }
            }
        }
        /// <summary>
        /// ExpressOrders2PurchaseItems and ExpressOrder2Catas are separate associations, each with
        /// its own role string. Entries added to one do not show up in the other.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressOrders2PurchaseItems_ExpressOrders", "ExpressOrders2PurchaseItems")]
        public EntityCollection<ExpressOrders2PurchaseItems> ExpressOrders2PurchaseItems
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExpressOrders2PurchaseItems>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_ExpressOrders", "ExpressOrders2PurchaseItems");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExpressOrders2PurchaseItems>("PelbeRex_DevelopeModel.FK_ExpressOrders2PurchaseItems_ExpressOrders", "ExpressOrders2PurchaseItems", value);
                }
            }
        }
        /// <summary>
        /// PurchaseOrders is a collection of related entities, while PurchaseOrderNo above is a
        /// single text value. Adding to the collection does not write that text.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PurchaseOrders_ExpressOrders", "PurchaseOrder")]
        public EntityCollection<PurchaseOrder> PurchaseOrders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrders_ExpressOrders", "PurchaseOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrders_ExpressOrders", "PurchaseOrder", value);
                }
            }
        }
        /// <summary>
        /// ReturnOrders is an association separate from ReturnPackages. Adding an entity to one
        /// does not add it to the other.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_ExpressOrders", "ReturnOrder")]
        public EntityCollection<ReturnOrder> ReturnOrders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_ExpressOrders", "ReturnOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_ExpressOrders", "ReturnOrder", value);
                }
            }
        }
        #endregion
    

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CsClaimByName
        {
            get
            {
                return _CsClaimByName;
            }
            // CsClaimByName and CsClaimOn are nullable and sit beside the CsIntervened fields with
            // no code linking them. Each is set on its own.
            set
            {
                ReportPropertyChanging("CsClaimByName");
                _CsClaimByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CsClaimByName");
                ReportPropertyChanged("CsClaimByName");
            }
        }
        private global::System.String _CsClaimByName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CsClaimOn
        {
            // CsClaimOn is not compared with CsIntervenedOn or CsIntervenedEndOn, so any order of
            // those moments is stored as given.
            get
            {
                return _CsClaimOn;
            }
            set
            {
                ReportPropertyChanging("CsClaimOn");
                _CsClaimOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CsClaimOn");
                ReportPropertyChanged("CsClaimOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CsClaimOn;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsOnLocation
        {
            get
            {
                return _IsOnLocation;
            }
            // IsOnLocation is required but is not among the factory's parameters. An order built
            // by CreateExpressOrder carries false here until this setter is called, and that false
            // is what gets saved.
            set
            {
                ReportPropertyChanging("IsOnLocation");
                _IsOnLocation = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsOnLocation");
                ReportPropertyChanged("IsOnLocation");
            }
        }
        private global::System.Boolean _IsOnLocation;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 StockInById
        {
            get
            {
                return _StockInById;
            }
            // This ById field is an int, while CreatedById and the other ById fields are long.
            // Assigning a long needs an explicit cast, and in an unchecked context
            // (int)2147483648L wraps to -2147483648. Like IsOnLocation it is required, outside the
            // factory, and 0 until set.
            set
            {
                ReportPropertyChanging("StockInById");
                _StockInById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockInById");
                ReportPropertyChanged("StockInById");
            }
        }
        private global::System.Int32 _StockInById;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StockInByName
        {
            get
            {
                return _StockInByName;
            }
            // StockInByName is nullable while StockInById is required, so a row can carry an ID
            // with no name.
            set
            {
                ReportPropertyChanging("StockInByName");
                _StockInByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StockInByName");
                ReportPropertyChanged("StockInByName");
            }
        }
        private global::System.String _StockInByName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> StockInOn
        {
            get
            {
                return _StockInOn;
            }
            // StockInOn is nullable too, so an order can hold StockInById 0, no StockInByName and
            // no StockInOn at once. A factory-built order starts in exactly that state.
            set
            {
                ReportPropertyChanging("StockInOn");
                _StockInOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockInOn");
                ReportPropertyChanged("StockInOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _StockInOn;
    }
}
