/*
 * Declares, at assembly level, an association in which one CustomerOrder can own many
 * Order2Discounts rows and a discount row may have no order. It then defines CustomerOrder as an
 * Entity Framework entity derived from EntityObject. Every scalar property keeps its value in a
 * private field, and every write goes through the same chain: a partial Changing hook,
 * ReportPropertyChanging, StructuralObject.SetValidValue, the field write, ReportPropertyChanged
 * and a partial Changed hook. Navigation properties keep no fields; each read or write goes to the
 * inherited relationship manager, addressed by a relationship name and a target role.
 * CreateCustomerOrder builds a detached order through those same setters, so it applies the same
 * checks.
 */
[assembly: global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipAttribute("PelbeRex_DevelopeModel", "FK_Order2Discounts_CustomerOrders", "CustomerOrder", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(Mellatec.Data.SqlClient.CustomerOrder), "Order2Discounts", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.SqlClient.Order2Discounts))]
namespace Mellatec.Data.SqlClient {
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Core.EntityClient;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerOrder")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerOrder : EntityObject
    {
        /// <summary>
        /// Factory that fills only the columns the model marks as non-nullable. Every nullable
        /// property (timestamps, audit fields, amounts, currency codes) stays null, and every
        /// collection stays empty. Each argument goes through its property setter, so the string
        /// non-null checks below apply here too. A null country, outId, orderNo, customerCode,
        /// customerName, region/province/city/district name, address or createByName throws before
        /// the object is returned. The object comes back detached: no context tracks it until it is
        /// added to one.
        /// </summary>
        public static CustomerOrder CreateCustomerOrder(long orderId, string country, int websiteId, string outId, string orderNo, global::System.DateTime createdOn, long customerId, string customerCode, string customerName, long regionId, string regionName, long provinceId, string provinceName, long cityId, string cityName, long districtId, string districtName, string address, byte status, long createById, string createByName, bool isPickUpByCustomer, long nativeLogisticsCompanyId, short nativeLogisticsCod, byte transnationalFreightTypeId, decimal transnationalFreightDiscount, byte deletionStateCode, global::System.Guid uniqueId, decimal salesCommissionAmount, byte salesCommissionStatusId, byte customerOrderSourceId)
        {
            // The parameterless constructor is used so that change reporting runs through the
            // normal setters. No context is attached yet, so the Changing/Changed reports below
            // record nothing.
            CustomerOrder customerOrder = new CustomerOrder();
            // If orderId is 0, it equals the field's starting value of 0, so the key setter's
            // equality guard skips both hooks and both change reports, and the field ends at 0
            // either way. Any other value runs the full chain. That is allowed here because the
            // order is not tracked yet.
            customerOrder.OrderId = orderId;
            // Assignments run in this order, so the first null among the required strings decides
            // which property name the constraint exception carries. For example, a null country is
            // reported even when outId is also null, because Country is written first.
            customerOrder.Country = country;
            // Only the number is filled. The FrontWebsite reference stays empty, so reading
            // FrontWebsite on the new order gives null even though WebsiteId holds a value.
            customerOrder.WebsiteId = websiteId;
            // An empty outId passes, because the check refuses only null. The string is stored
            // exactly as passed, without trimming.
            customerOrder.OutId = outId;
            customerOrder.OrderNo = orderNo;
            // createdOn is stored with its DateTimeKind unchanged. The factory reads no clock of
            // its own, so the caller decides whether the value is local time or UTC.
            customerOrder.CreatedOn = createdOn;
            // customerId fills only the number. The Customer reference is not set, so Customer
            // returns null on the new order until a related object is attached or loaded through
            // CustomerReference.
            customerOrder.CustomerId = customerId;
            // customerCode and customerName are copied text, checked only for null. The factory
            // does not look them up from customerId, so whatever the caller passes is what the
            // order keeps.
            customerOrder.CustomerCode = customerCode;
            customerOrder.CustomerName = customerName;
            // Region, province, city and district each arrive as a separate id and name. For
            // example, regionId 5 paired with the name of a different region is stored exactly as
            // given, because no lookup happens here.
            customerOrder.RegionId = regionId;
            customerOrder.RegionName = regionName;
            customerOrder.ProvinceId = provinceId;
            customerOrder.ProvinceName = provinceName;
            customerOrder.CityId = cityId;
            customerOrder.CityName = cityName;
            customerOrder.DistrictId = districtId;
            customerOrder.DistrictName = districtName;
            // address must be non-null, but receiver name, mobile, phone and postal code have no
            // parameters here, so they stay null on the returned order.
            customerOrder.Address = address;
            // status is a byte parameter, so a caller holding an int must cast it first. In an
            // unchecked context, 300 becomes 44 (300 − 256) before it ever reaches this
            // assignment.
            customerOrder.Status = status;
            // The creator id and name are required. Every modified-by, audit and assignment column
            // is left null for later writes.
            customerOrder.CreateById = createById;
            customerOrder.CreateByName = createByName;
            // The factory gives isPickUpByCustomer no default; false is stored only because the
            // caller passed false.
            customerOrder.IsPickUpByCustomer = isPickUpByCustomer;
            customerOrder.NativeLogisticsCompanyId = nativeLogisticsCompanyId;
            // nativeLogisticsCod is a short. A caller converting from int in an unchecked context
            // turns 40000 into -25536 (40000 − 65536) before the value arrives here.
            customerOrder.NativeLogisticsCod = nativeLogisticsCod;
            customerOrder.TransnationalFreightTypeId = transnationalFreightTypeId;
            // The discount is copied without rounding. A decimal keeps its scale, so 5m and 5.00m
            // are each stored as passed, although they compare equal in C#.
            customerOrder.TransnationalFreightDiscount = transnationalFreightDiscount;
            // deletionStateCode is passed in like any other value. The factory does not default
            // it, so the caller decides what state a new order starts in.
            customerOrder.DeletionStateCode = deletionStateCode;
            // uniqueId is copied as given. The factory does not create a new Guid, so two calls
            // with the same argument produce two orders sharing it.
            customerOrder.UniqueId = uniqueId;
            // The commission amount is a non-nullable decimal, so an order created here always
            // carries a number for it, 0 included. TotalAmount and PaidAmount, by contrast, start
            // as null.
            customerOrder.SalesCommissionAmount = salesCommissionAmount;
            // salesCommissionStatusId and customerOrderSourceId are plain bytes. The
            // CommissionPaymentStatu reference is left empty even when the byte names a valid
            // status.
            customerOrder.SalesCommissionStatusId = salesCommissionStatusId;
            customerOrder.CustomerOrderSourceId = customerOrderSourceId;
            // Members with no parameter keep their type defaults: nullable columns are null and
            // the four collections are empty. AddressId and PaymentTypeId are non-nullable, but
            // the factory takes neither, so both stay at 0 on the returned order.
            return customerOrder;
        }
        #region 原始属性
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 OrderId
        {
            // Reads only the backing field. No tracking call happens on read, so reading the key
            // behaves the same on attached and detached orders.
            get
            {
                return _OrderId;
            }
            // Example: a detached order holding 0 that is assigned 7 runs the full chain.
            // Assigning 7 again does nothing, since 7 equals the stored 7.
            set
            {
                // Only the key property skips the work when the value is unchanged. Once the
                // entity is tracked, reporting a change on a key member is rejected by the state
                // manager. The guard lets code re-assign the same OrderId without tripping that.
                // Assigning a different value to a tracked order still fails.
                if (_OrderId != value)
                {
                    // The partial Changing hook runs before the state manager is told, so an
                    // implementation can throw and veto the new value while nothing is recorded
                    // yet. If no partial body exists, the call is removed and costs nothing.
                    OnOrderIdChanging(value);
                    // ReportPropertyChanging must come before the field write, and
                    // ReportPropertyChanged after it. The state manager captures the original
                    // value between the two, so swapping them or writing the field first loses the
                    // original value used for the update.
                    ReportPropertyChanging("OrderId");
                    // For a value type SetValidValue only passes the value through. The property
                    // name is for error reporting.
                    _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                    // ReportPropertyChanged also raises PropertyChanged, so bound listeners get
                    // the event only after the field already holds the new key.
                    ReportPropertyChanged("OrderId");
                    // Runs last, after the tracker and listeners know the new value. An exception
                    // thrown here reaches the caller, but the new key stays stored.
                    OnOrderIdChanged();
                }
            }
        }
        /// <summary>
        /// Holds the entity key. An order made with the parameterless constructor carries 0 here
        /// until it is assigned.
        /// </summary>
        private global::System.Int64 _OrderId;
        /// <summary>
        /// A partial method, so it has a body only if another declaration of this partial class
        /// supplies one. It receives the incoming key while _OrderId still holds the old one, so
        /// the two can be compared.
        /// </summary>
        partial void OnOrderIdChanging(global::System.Int64 value);
        /// <summary>
        /// Takes no argument; an implementation reads OrderId to see the value just stored.
        /// </summary>
        partial void OnOrderIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Country
        {
            // Returns the field as stored. That can be null on an order built without the factory,
            // even though the setter refuses null.
            get
            {
                return _Country;
            }
            // When value is null, OnCountryChanging and ReportPropertyChanging run, and then
            // SetValidValue throws. ReportPropertyChanged and OnCountryChanged never run for that
            // call.
            set
            {
                // Unlike the key, ordinary properties report a change even when the new value
                // equals the old one. Re-assigning the same string still marks the column modified
                // on a tracked order, and it is then included in the update.
                OnCountryChanging(value);
                // The tracker is told while _Country still holds the old text; that is the only
                // point at which it can keep that text as the original value.
                ReportPropertyChanging("Country");
                // false means null is not allowed. Assigning null throws a constraint exception
                // here and leaves the old value in place, because the field write never happens.
                // An empty string is allowed.
                _Country = StructuralObject.SetValidValue(value, false, "Country");
                // Runs only after the field write succeeds. Together with the earlier report it
                // brackets the change for the tracker, and it raises PropertyChanged.
                ReportPropertyChanged("Country");
                OnCountryChanged();
            }
        }
        /// <summary>
        /// Starts as null. The non-null rule is enforced only on assignment, so an order that was
        /// never assigned a country still reads null here.
        /// </summary>
        private global::System.String _Country;
        /// <summary>
        /// An implementation that throws stops the assignment before the tracker hears of it, so
        /// _Country keeps its old value.
        /// </summary>
        partial void OnCountryChanging(global::System.String value);
        partial void OnCountryChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            // Any int is accepted, including 0 and negatives. For example, -1 is stored and
            // reported like any other value.
            set
            {
                OnWebsiteIdChanging(value);
                // The string passed here must match the property name in the entity model. The
                // tracker uses it to find the member, so renaming the property without changing
                // this string breaks change reporting.
                ReportPropertyChanging("WebsiteId");
                // WebsiteId is a plain int with no range check. It is the scalar side of the
                // FrontWebsite link below, and the two are not synchronized by anything in this
                // class.
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                // Like every Changed hook in this class, it runs after the tracker report, so it
                // can read WebsiteId and see the new number.
                OnWebsiteIdChanged();
            }
        }
        /// <summary>
        /// Holds 0 when the factory is not used and no caller assigns a site.
        /// </summary>
        private global::System.Int32 _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Int32 value);
        partial void OnWebsiteIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OutId
        {
            get
            {
                return _OutId;
            }
            // Text is stored exactly as passed. Leading and trailing spaces are kept, because
            // SetValidValue checks only for null.
            set
            {
                // The hook receives the raw argument, which may still be null, because the null
                // check comes later, in SetValidValue.
                OnOutIdChanging(value);
                ReportPropertyChanging("OutId");
                // OutId must not be null, but nothing here checks that it is unique.
                _OutId = StructuralObject.SetValidValue(value, false, "OutId");
                ReportPropertyChanged("OutId");
                OnOutIdChanged();
            }
        }
        /// <summary>
        /// Null until first assigned, like the other required strings.
        /// </summary>
        private global::System.String _OutId;
        partial void OnOutIdChanging(global::System.String value);
        partial void OnOutIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OrderNo
        {
            get
            {
                return _OrderNo;
            }
            // An empty string passes the check and is stored; only null is refused, so an order
            // number of "" can reach the tracker.
            set
            {
                OnOrderNoChanging(value);
                // DataMember puts this property in data contract serialization, and the serializer
                // fills it through this setter. A payload that carries null for OrderNo therefore
                // fails here with the same constraint exception.
                ReportPropertyChanging("OrderNo");
                // OrderNo is required non-null on every assignment, including through the factory.
                _OrderNo = StructuralObject.SetValidValue(value, false, "OrderNo");
                ReportPropertyChanged("OrderNo");
                OnOrderNoChanged();
            }
        }
        /// <summary>
        /// Holds the order number text. Nothing in this class derives it from OrderId or keeps the
        /// two related.
        /// </summary>
        private global::System.String _OrderNo;
        partial void OnOrderNoChanging(global::System.String value);
        partial void OnOrderNoChanged();
    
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
            // SetValidValue passes the DateTime through untouched, so its Kind (Local, Utc or
            // Unspecified) is stored as given.
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // CreatedOn has no nullable form. An order built with new CustomerOrder() and
                // never given a date keeps default(DateTime) in this field.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        /// <summary>
        /// Example: an order made with new CustomerOrder() reads 0001-01-01 00:00:00 with
        /// DateTimeKind.Unspecified until a time is assigned.
        /// </summary>
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreatedEmailNotifiedOn
        {
            get
            {
                return _CreatedEmailNotifiedOn;
            }
            // Comparisons with C# lifted operators treat null specially: CreatedEmailNotifiedOn >
            // CreatedOn is false when this value is null. Code that tests the order of the two
            // times must check HasValue first.
            set
            {
                OnCreatedEmailNotifiedOnChanging(value);
                ReportPropertyChanging("CreatedEmailNotifiedOn");
                // Nullable timestamps accept null, which clears the value. There is no rule here
                // that a notified-on time follows CreatedOn.
                _CreatedEmailNotifiedOn = StructuralObject.SetValidValue(value, "CreatedEmailNotifiedOn");
                ReportPropertyChanged("CreatedEmailNotifiedOn");
                OnCreatedEmailNotifiedOnChanged();
            }
        }
        /// <summary>
        /// Null on every new order, because the factory takes no argument for it.
        /// </summary>
        private Nullable<global::System.DateTime> _CreatedEmailNotifiedOn;
        partial void OnCreatedEmailNotifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedEmailNotifiedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SalesId
        {
            get
            {
                return _SalesId;
            }
            // Stores the nullable value unchanged. HasValue being false means no sales id is
            // recorded, which differs from a stored 0.
            set
            {
                OnSalesIdChanging(value);
                ReportPropertyChanging("SalesId");
                // SalesId is int? while the other staff ids in this class are long?. Values above
                // Int32.MaxValue cannot be stored here.
                _SalesId = StructuralObject.SetValidValue(value, "SalesId");
                ReportPropertyChanged("SalesId");
                OnSalesIdChanged();
            }
        }
        /// <summary>
        /// Example: 3000000000 is above Int32.MaxValue (2147483647). Cast from long in an unchecked
        /// context it becomes -1294967296, and this field accepts that.
        /// </summary>
        private Nullable<global::System.Int32> _SalesId;
        partial void OnSalesIdChanging(Nullable<global::System.Int32> value);
        partial void OnSalesIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SalesName
        {
            get
            {
                return _SalesName;
            }
            // null and an empty string are stored as different values, and reading back gives
            // exactly what was assigned.
            set
            {
                OnSalesNameChanging(value);
                ReportPropertyChanging("SalesName");
                // true means null is accepted. Optional text columns such as SalesName use this
                // form, so they can be cleared.
                _SalesName = StructuralObject.SetValidValue(value, true, "SalesName");
                ReportPropertyChanged("SalesName");
                OnSalesNameChanged();
            }
        }
        /// <summary>
        /// Not tied to SalesId here: clearing one leaves the other as it was.
        /// </summary>
        private global::System.String _SalesName;
        partial void OnSalesNameChanging(global::System.String value);
        partial void OnSalesNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            // Assigning a different id here does not reload or replace the object reachable
            // through Customer; the old related object stays there.
            set
            {
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                // CustomerId is a scalar copy alongside the Customer navigation property. Setting
                // one does not update the other inside this class.
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        /// <summary>
        /// Holds 0 outside the factory, and that 0 is what gets tracked if no caller sets a
        /// customer.
        /// </summary>
        private global::System.Int64 _CustomerId;
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            // A null code throws a constraint exception naming CustomerCode, and the previous code
            // is kept.
            set
            {
                OnCustomerCodeChanging(value);
                ReportPropertyChanging("CustomerCode");
                // CustomerCode and CustomerName are stored copies on the order. Changing the
                // customer record elsewhere does not change them.
                _CustomerCode = StructuralObject.SetValidValue(value, false, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
                OnCustomerCodeChanged();
            }
        }
        /// <summary>
        /// Null on an order made without the factory until it is assigned.
        /// </summary>
        private global::System.String _CustomerCode;
        partial void OnCustomerCodeChanging(global::System.String value);
        partial void OnCustomerCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CustomerName
        {
            get
            {
                return _CustomerName;
            }
            // Two orders for the same CustomerId may hold different names, because each order
            // keeps whatever text was written to it.
            set
            {
                OnCustomerNameChanging(value);
                ReportPropertyChanging("CustomerName");
                // Only null is rejected; an empty or whitespace-only name passes and is stored.
                _CustomerName = StructuralObject.SetValidValue(value, false, "CustomerName");
                ReportPropertyChanged("CustomerName");
                OnCustomerNameChanged();
            }
        }
        private global::System.String _CustomerName;
        partial void OnCustomerNameChanging(global::System.String value);
        partial void OnCustomerNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverName
        {
            get
            {
                return _ReceiverName;
            }
            // Accepts null, empty or any text without change. The setter never substitutes
            // CustomerName when no receiver is given.
            set
            {
                OnReceiverNameChanging(value);
                ReportPropertyChanging("ReceiverName");
                // ReceiverName is optional, while the address parts and Address itself are
                // required non-null.
                _ReceiverName = StructuralObject.SetValidValue(value, true, "ReceiverName");
                ReportPropertyChanged("ReceiverName");
                OnReceiverNameChanged();
            }
        }
        /// <summary>
        /// Null on a new order, because the factory has no parameter for it.
        /// </summary>
        private global::System.String _ReceiverName;
        partial void OnReceiverNameChanging(global::System.String value);
        partial void OnReceiverNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 RegionId
        {
            get
            {
                return _RegionId;
            }
            // Any long is accepted. 0 is the value a new order holds before assignment.
            set
            {
                OnRegionIdChanging(value);
                ReportPropertyChanging("RegionId");
                // Each address level keeps both an id and a name. They are written separately and
                // nothing here checks that the name matches the id.
                _RegionId = StructuralObject.SetValidValue(value, "RegionId");
                ReportPropertyChanged("RegionId");
                OnRegionIdChanged();
            }
        }
        private global::System.Int64 _RegionId;
        partial void OnRegionIdChanging(global::System.Int64 value);
        partial void OnRegionIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RegionName
        {
            get
            {
                return _RegionName;
            }
            set
            {
                OnRegionNameChanging(value);
                ReportPropertyChanging("RegionName");
                // A null region name throws, and the previous name stays in place.
                _RegionName = StructuralObject.SetValidValue(value, false, "RegionName");
                ReportPropertyChanged("RegionName");
                OnRegionNameChanged();
            }
        }
        private global::System.String _RegionName;
        partial void OnRegionNameChanging(global::System.String value);
        partial void OnRegionNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ProvinceId
        {
            get
            {
                return _ProvinceId;
            }
            // Changing ProvinceId alone leaves ProvinceName, CityId and the lower levels
            // untouched; each level has to be written on its own.
            set
            {
                OnProvinceIdChanging(value);
                ReportPropertyChanging("ProvinceId");
                _ProvinceId = StructuralObject.SetValidValue(value, "ProvinceId");
                ReportPropertyChanged("ProvinceId");
                OnProvinceIdChanged();
            }
        }
        private global::System.Int64 _ProvinceId;
        partial void OnProvinceIdChanging(global::System.Int64 value);
        partial void OnProvinceIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ProvinceName
        {
            get
            {
                return _ProvinceName;
            }
            set
            {
                OnProvinceNameChanging(value);
                ReportPropertyChanging("ProvinceName");
                // Only null is refused. The text is not matched against ProvinceId.
                _ProvinceName = StructuralObject.SetValidValue(value, false, "ProvinceName");
                ReportPropertyChanged("ProvinceName");
                OnProvinceNameChanged();
            }
        }
        private global::System.String _ProvinceName;
        partial void OnProvinceNameChanging(global::System.String value);
        partial void OnProvinceNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CityId
        {
            get
            {
                return _CityId;
            }
            // Example: moving an order to another city means assigning both CityId and CityName,
            // and, if the district differs, DistrictId and DistrictName too, because none of these
            // setters calls another.
            set
            {
                OnCityIdChanging(value);
                ReportPropertyChanging("CityId");
                _CityId = StructuralObject.SetValidValue(value, "CityId");
                ReportPropertyChanged("CityId");
                OnCityIdChanged();
            }
        }
        private global::System.Int64 _CityId;
        partial void OnCityIdChanging(global::System.Int64 value);
        partial void OnCityIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CityName
        {
            get
            {
                return _CityName;
            }
            set
            {
                OnCityNameChanging(value);
                ReportPropertyChanging("CityName");
                // A null city name throws, and the previous name stays.
                _CityName = StructuralObject.SetValidValue(value, false, "CityName");
                ReportPropertyChanged("CityName");
                OnCityNameChanged();
            }
        }
        private global::System.String _CityName;
        partial void OnCityNameChanging(global::System.String value);
        partial void OnCityNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 DistrictId
        {
            get
            {
                return _DistrictId;
            }
            // Any long value is written. The District reference keeps whatever related object it
            // already held.
            set
            {
                OnDistrictIdChanging(value);
                ReportPropertyChanging("DistrictId");
                // DistrictId sits next to the District navigation property. The same
                // unsynchronized rule as CustomerId applies.
                _DistrictId = StructuralObject.SetValidValue(value, "DistrictId");
                ReportPropertyChanged("DistrictId");
                OnDistrictIdChanged();
            }
        }
        private global::System.Int64 _DistrictId;
        partial void OnDistrictIdChanging(global::System.Int64 value);
        partial void OnDistrictIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DistrictName
        {
            get
            {
                return _DistrictName;
            }
            set
            {
                OnDistrictNameChanging(value);
                ReportPropertyChanging("DistrictName");
                // Only null is refused; empty text passes and is stored.
                _DistrictName = StructuralObject.SetValidValue(value, false, "DistrictName");
                ReportPropertyChanged("DistrictName");
                OnDistrictNameChanged();
            }
        }
        private global::System.String _DistrictName;
        partial void OnDistrictNameChanging(global::System.String value);
        partial void OnDistrictNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Mobile
        {
            get
            {
                return _Mobile;
            }
            // Both an empty string and null are accepted, and they remain distinct values.
            set
            {
                OnMobileChanging(value);
                ReportPropertyChanging("Mobile");
                // Mobile and Phone are both optional. No format or length check happens in this
                // class.
                _Mobile = StructuralObject.SetValidValue(value, true, "Mobile");
                ReportPropertyChanged("Mobile");
                OnMobileChanged();
            }
        }
        private global::System.String _Mobile;
        partial void OnMobileChanging(global::System.String value);
        partial void OnMobileChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                OnPhoneChanging(value);
                ReportPropertyChanging("Phone");
                // Stored as given; the number is not trimmed or normalized.
                _Phone = StructuralObject.SetValidValue(value, true, "Phone");
                ReportPropertyChanged("Phone");
                OnPhoneChanged();
            }
        }
        private global::System.String _Phone;
        partial void OnPhoneChanging(global::System.String value);
        partial void OnPhoneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            // Order of events on null: the Changing hook and report run, then the constraint
            // exception stops the write, so Address keeps its previous text.
            set
            {
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
                // Address is required non-null, while Postalcode is optional.
                _Address = StructuralObject.SetValidValue(value, false, "Address");
                ReportPropertyChanged("Address");
                OnAddressChanged();
            }
        }
        /// <summary>
        /// Null on an order made without the factory until it is assigned.
        /// </summary>
        private global::System.String _Address;
        partial void OnAddressChanging(global::System.String value);
        partial void OnAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Postalcode
        {
            get
            {
                return _Postalcode;
            }
            set
            {
                OnPostalcodeChanging(value);
                ReportPropertyChanging("Postalcode");
                // Accepts null, so a postal code can be cleared on a tracked order, and that
                // clearing is reported to the tracker like any other change.
                _Postalcode = StructuralObject.SetValidValue(value, true, "Postalcode");
                ReportPropertyChanged("Postalcode");
                OnPostalcodeChanged();
            }
        }
        private global::System.String _Postalcode;
        partial void OnPostalcodeChanging(global::System.String value);
        partial void OnPostalcodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerRemark
        {
            get
            {
                return _CustomerRemark;
            }
            // Text is kept as given, including line breaks and surrounding spaces.
            set
            {
                OnCustomerRemarkChanging(value);
                ReportPropertyChanging("CustomerRemark");
                // CustomerRemark and AdminRemark are free text that may be null.
                _CustomerRemark = StructuralObject.SetValidValue(value, true, "CustomerRemark");
                ReportPropertyChanged("CustomerRemark");
                OnCustomerRemarkChanged();
            }
        }
        private global::System.String _CustomerRemark;
        partial void OnCustomerRemarkChanging(global::System.String value);
        partial void OnCustomerRemarkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AdminRemark
        {
            get
            {
                return _AdminRemark;
            }
            set
            {
                OnAdminRemarkChanging(value);
                ReportPropertyChanging("AdminRemark");
                // Accepts null or any text. No length limit is checked in this class.
                _AdminRemark = StructuralObject.SetValidValue(value, true, "AdminRemark");
                ReportPropertyChanged("AdminRemark");
                OnAdminRemarkChanged();
            }
        }
        private global::System.String _AdminRemark;
        partial void OnAdminRemarkChanging(global::System.String value);
        partial void OnAdminRemarkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte Status
        {
            get
            {
                return _Status;
            }
            // Example: assigning 3 and then 3 again runs the chain twice and reports twice,
            // because the setter makes no comparison.
            set
            {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                // Status is a byte, so any value from 0 to 255 is accepted here. The
                // MemberOrdersStatu navigation property is the related row, and this setter does
                // not validate against it.
                _Status = StructuralObject.SetValidValue(value, "Status");
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        /// <summary>
        /// Holds 0 when not assigned; the byte's full range, 0 to 255, is open to callers.
        /// </summary>
        private global::System.Byte _Status;
        partial void OnStatusChanging(global::System.Byte value);
        partial void OnStatusChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> ExtraGoodsStatuId
        {
            get
            {
                return _ExtraGoodsStatuId;
            }
            // Assigning a number here does not load or change the PurchaseExtraGoodsStatu
            // reference; the two are reached separately.
            set
            {
                OnExtraGoodsStatuIdChanging(value);
                ReportPropertyChanging("ExtraGoodsStatuId");
                // ExtraGoodsStatuId is nullable, while Status is not. null means no value rather
                // than zero.
                _ExtraGoodsStatuId = StructuralObject.SetValidValue(value, "ExtraGoodsStatuId");
                ReportPropertyChanged("ExtraGoodsStatuId");
                OnExtraGoodsStatuIdChanged();
            }
        }
        /// <summary>
        /// Null on every new order.
        /// </summary>
        private Nullable<global::System.Byte> _ExtraGoodsStatuId;
        partial void OnExtraGoodsStatuIdChanging(Nullable<global::System.Byte> value);
        partial void OnExtraGoodsStatuIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreateById
        {
            get
            {
                return _CreateById;
            }
            // Any long is stored. A new order carries 0 here before assignment.
            set
            {
                OnCreateByIdChanging(value);
                ReportPropertyChanging("CreateById");
                // CreateById and CreateByName are both required on creation. ModifiedById and
                // ModifiedByName below are optional.
                _CreateById = StructuralObject.SetValidValue(value, "CreateById");
                ReportPropertyChanged("CreateById");
                OnCreateByIdChanged();
            }
        }
        private global::System.Int64 _CreateById;
        partial void OnCreateByIdChanging(global::System.Int64 value);
        partial void OnCreateByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreateByName
        {
            get
            {
                return _CreateByName;
            }
            set
            {
                OnCreateByNameChanging(value);
                ReportPropertyChanging("CreateByName");
                // A null CreateByName throws, even though the modified-by and audit names allow
                // null.
                _CreateByName = StructuralObject.SetValidValue(value, false, "CreateByName");
                ReportPropertyChanged("CreateByName");
                OnCreateByNameChanged();
            }
        }
        /// <summary>
        /// Null until assigned. The rule against null applies only when a value is written.
        /// </summary>
        private global::System.String _CreateByName;
        partial void OnCreateByNameChanging(global::System.String value);
        partial void OnCreateByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            // Example: a caller that changes Status and wants ModifiedOn current has to assign
            // both. Reading ModifiedOn afterwards shows only the value last assigned to it.
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn is not set automatically by any setter here. Callers that change
                // other properties must set it themselves if they want it kept current.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        /// <summary>
        /// Null on a new order, meaning no modified time has been assigned.
        /// </summary>
        private global::System.DateTime? _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime? value);
        partial void OnModifiedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                // Stored as given. The id is not checked against ModifiedByName.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ModifiedById;
        partial void OnModifiedByIdChanging(Nullable<global::System.Int64> value);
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
                // Null is allowed, so a modification record can carry an id without a name.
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
        public Nullable<global::System.Int32> BuyerId
        {
            get
            {
                return _BuyerId;
            }
            // HasValue being false means no buyer id. GetValueOrDefault() turns that into 0, which
            // a reader can confuse with a stored 0.
            set
            {
                OnBuyerIdChanging(value);
                ReportPropertyChanging("BuyerId");
                // BuyerId is int? like SalesId, unlike the long? staff ids.
                _BuyerId = StructuralObject.SetValidValue(value, "BuyerId");
                ReportPropertyChanged("BuyerId");
                OnBuyerIdChanged();
            }
        }
        private Nullable<global::System.Int32> _BuyerId;
        partial void OnBuyerIdChanging(Nullable<global::System.Int32> value);
        partial void OnBuyerIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BuyerName
        {
            get
            {
                return _BuyerName;
            }
            set
            {
                OnBuyerNameChanging(value);
                ReportPropertyChanging("BuyerName");
                // Accepts null. No check ties the name to BuyerId.
                _BuyerName = StructuralObject.SetValidValue(value, true, "BuyerName");
                ReportPropertyChanged("BuyerName");
                OnBuyerNameChanged();
            }
        }
        private global::System.String _BuyerName;
        partial void OnBuyerNameChanging(global::System.String value);
        partial void OnBuyerNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BuyerEmail
        {
            get
            {
                return _BuyerEmail;
            }
            // An empty string is stored as empty; it is not turned into null.
            set
            {
                OnBuyerEmailChanging(value);
                ReportPropertyChanging("BuyerEmail");
                // BuyerEmail is stored as given. No format check happens here.
                _BuyerEmail = StructuralObject.SetValidValue(value, true, "BuyerEmail");
                ReportPropertyChanged("BuyerEmail");
                OnBuyerEmailChanged();
            }
        }
        private global::System.String _BuyerEmail;
        partial void OnBuyerEmailChanging(global::System.String value);
        partial void OnBuyerEmailChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BuyerTel
        {
            get
            {
                return _BuyerTel;
            }
            set
            {
                OnBuyerTelChanging(value);
                ReportPropertyChanging("BuyerTel");
                // Stored as given, with spaces and symbols kept.
                _BuyerTel = StructuralObject.SetValidValue(value, true, "BuyerTel");
                ReportPropertyChanged("BuyerTel");
                OnBuyerTelChanged();
            }
        }
        private global::System.String _BuyerTel;
        partial void OnBuyerTelChanging(global::System.String value);
        partial void OnBuyerTelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CustomerServiceId
        {
            get
            {
                return _CustomerServiceId;
            }
            // A long? here, where BuyerId is int?. Values above 2147483647 fit this column but not
            // BuyerId.
            set
            {
                OnCustomerServiceIdChanging(value);
                ReportPropertyChanging("CustomerServiceId");
                // Customer service staff id and name are separate columns with no link enforced
                // between them.
                _CustomerServiceId = StructuralObject.SetValidValue(value, "CustomerServiceId");
                ReportPropertyChanged("CustomerServiceId");
                OnCustomerServiceIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CustomerServiceId;
        partial void OnCustomerServiceIdChanging(Nullable<global::System.Int64> value);
        partial void OnCustomerServiceIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerServiceName
        {
            get
            {
                return _CustomerServiceName;
            }
            set
            {
                OnCustomerServiceNameChanging(value);
                ReportPropertyChanging("CustomerServiceName");
                // null clears the name without touching CustomerServiceId.
                _CustomerServiceName = StructuralObject.SetValidValue(value, true, "CustomerServiceName");
                ReportPropertyChanged("CustomerServiceName");
                OnCustomerServiceNameChanged();
            }
        }
        private global::System.String _CustomerServiceName;
        partial void OnCustomerServiceNameChanging(global::System.String value);
        partial void OnCustomerServiceNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> NativeLogisticsAmout
        {
            get
            {
                return _NativeLogisticsAmout;
            }
            // Arithmetic with this value uses lifted operators. For example, NativeLogisticsAmout
            // + 10m is null, not 10, when the amount is null.
            set
            {
                OnNativeLogisticsAmoutChanging(value);
                ReportPropertyChanging("NativeLogisticsAmout");
                // NativeLogisticsAmout is a nullable decimal. null and 0 are different stored
                // values.
                _NativeLogisticsAmout = StructuralObject.SetValidValue(value, "NativeLogisticsAmout");
                ReportPropertyChanged("NativeLogisticsAmout");
                OnNativeLogisticsAmoutChanged();
            }
        }
        private Nullable<global::System.Decimal> _NativeLogisticsAmout;
        partial void OnNativeLogisticsAmoutChanging(Nullable<global::System.Decimal> value);
        partial void OnNativeLogisticsAmoutChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsPickUpByCustomer
        {
            get
            {
                return _IsPickUpByCustomer;
            }
            // A plain bool, so every stored order has true or false and no unknown state.
            set
            {
                OnIsPickUpByCustomerChanging(value);
                ReportPropertyChanging("IsPickUpByCustomer");
                // IsPickUpByCustomer is required. A new order built without the factory defaults
                // to false.
                _IsPickUpByCustomer = StructuralObject.SetValidValue(value, "IsPickUpByCustomer");
                ReportPropertyChanged("IsPickUpByCustomer");
                OnIsPickUpByCustomerChanged();
            }
        }
        private global::System.Boolean _IsPickUpByCustomer;
        partial void OnIsPickUpByCustomerChanging(global::System.Boolean value);
        partial void OnIsPickUpByCustomerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 NativeLogisticsCompanyId
        {
            get
            {
                return _NativeLogisticsCompanyId;
            }
            // Holds 0 if a caller building the order without the factory leaves it unset.
            set
            {
                OnNativeLogisticsCompanyIdChanging(value);
                ReportPropertyChanging("NativeLogisticsCompanyId");
                // NativeLogisticsCompanyId is required and has no navigation property in this
                // class.
                _NativeLogisticsCompanyId = StructuralObject.SetValidValue(value, "NativeLogisticsCompanyId");
                ReportPropertyChanged("NativeLogisticsCompanyId");
                OnNativeLogisticsCompanyIdChanged();
            }
        }
        private global::System.Int64 _NativeLogisticsCompanyId;
        partial void OnNativeLogisticsCompanyIdChanging(global::System.Int64 value);
        partial void OnNativeLogisticsCompanyIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 NativeLogisticsCod
        {
            get
            {
                return _NativeLogisticsCod;
            }
            // C# arithmetic on shorts yields int, so a computed value must be cast back. For
            // example, (short)(30000 + 5000) in an unchecked context gives -30536.
            set
            {
                OnNativeLogisticsCodChanging(value);
                ReportPropertyChanging("NativeLogisticsCod");
                // NativeLogisticsCod is a short (Int16), range -32768 to 32767.
                _NativeLogisticsCod = StructuralObject.SetValidValue(value, "NativeLogisticsCod");
                ReportPropertyChanged("NativeLogisticsCod");
                OnNativeLogisticsCodChanged();
            }
        }
        private global::System.Int16 _NativeLogisticsCod;
        partial void OnNativeLogisticsCodChanging(global::System.Int16 value);
        partial void OnNativeLogisticsCodChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TransnationalFreightTypeId
        {
            get
            {
                return _TransnationalFreightTypeId;
            }
            // Any byte is accepted; the setter does not check that a TransnationalFreightType row
            // with that id exists.
            set
            {
                OnTransnationalFreightTypeIdChanging(value);
                ReportPropertyChanging("TransnationalFreightTypeId");
                // TransnationalFreightTypeId is a byte paired with the TransnationalFreightType
                // navigation property. The two are not kept in step here.
                _TransnationalFreightTypeId = StructuralObject.SetValidValue(value, "TransnationalFreightTypeId");
                ReportPropertyChanged("TransnationalFreightTypeId");
                OnTransnationalFreightTypeIdChanged();
            }
        }
        private global::System.Byte _TransnationalFreightTypeId;
        partial void OnTransnationalFreightTypeIdChanging(global::System.Byte value);
        partial void OnTransnationalFreightTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal TransnationalFreightDiscount
        {
            get
            {
                return _TransnationalFreightDiscount;
            }
            // Negative values such as -5m are stored as given, and so are values with many decimal
            // places.
            set
            {
                OnTransnationalFreightDiscountChanging(value);
                ReportPropertyChanging("TransnationalFreightDiscount");
                // TransnationalFreightDiscount is a required decimal with no range check. Any sign
                // or size that fits decimal is accepted.
                _TransnationalFreightDiscount = StructuralObject.SetValidValue(value, "TransnationalFreightDiscount");
                ReportPropertyChanged("TransnationalFreightDiscount");
                OnTransnationalFreightDiscountChanged();
            }
        }
        private global::System.Decimal _TransnationalFreightDiscount;
        partial void OnTransnationalFreightDiscountChanging(global::System.Decimal value);
        partial void OnTransnationalFreightDiscountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> OrderAuditById
        {
            get
            {
                return _OrderAuditById;
            }
            // Setting the auditor id does not set OrderAuditOn or OrderAuditByName; each column in
            // the group needs its own assignment.
            set
            {
                OnOrderAuditByIdChanging(value);
                ReportPropertyChanging("OrderAuditById");
                // Order audit, pay audit, assignment and purchasing assignment each keep an id, a
                // name, an on-time and an email-notified time. Each column is set on its own, so a
                // caller can leave them partly filled.
                _OrderAuditById = StructuralObject.SetValidValue(value, "OrderAuditById");
                ReportPropertyChanged("OrderAuditById");
                OnOrderAuditByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _OrderAuditById;
        partial void OnOrderAuditByIdChanging(Nullable<global::System.Int64> value);
        partial void OnOrderAuditByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OrderAuditEmailNotifiedOn
        {
            get
            {
                return _OrderAuditEmailNotifiedOn;
            }
            set
            {
                OnOrderAuditEmailNotifiedOnChanging(value);
                ReportPropertyChanging("OrderAuditEmailNotifiedOn");
                // Stored as given. It can be set while OrderAuditOn is still null.
                _OrderAuditEmailNotifiedOn = StructuralObject.SetValidValue(value, "OrderAuditEmailNotifiedOn");
                ReportPropertyChanged("OrderAuditEmailNotifiedOn");
                OnOrderAuditEmailNotifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _OrderAuditEmailNotifiedOn;
        partial void OnOrderAuditEmailNotifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnOrderAuditEmailNotifiedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OrderAuditByName
        {
            get
            {
                return _OrderAuditByName;
            }
            set
            {
                OnOrderAuditByNameChanging(value);
                ReportPropertyChanging("OrderAuditByName");
                // Null is allowed, so the audit name can be cleared while the id stays.
                _OrderAuditByName = StructuralObject.SetValidValue(value, true, "OrderAuditByName");
                ReportPropertyChanged("OrderAuditByName");
                OnOrderAuditByNameChanged();
            }
        }
        private global::System.String _OrderAuditByName;
        partial void OnOrderAuditByNameChanging(global::System.String value);
        partial void OnOrderAuditByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? OrderAuditOn
        {
            get
            {
                return _OrderAuditOn;
            }
            set
            {
                OnOrderAuditOnChanging(value);
                ReportPropertyChanging("OrderAuditOn");
                // Example: OrderAuditOn > CreatedOn is false when OrderAuditOn is null, so a
                // missing audit time never counts as later.
                _OrderAuditOn = StructuralObject.SetValidValue(value, "OrderAuditOn");
                ReportPropertyChanged("OrderAuditOn");
                OnOrderAuditOnChanged();
            }
        }
        private global::System.DateTime? _OrderAuditOn;
        partial void OnOrderAuditOnChanging(global::System.DateTime? value);
        partial void OnOrderAuditOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? AuditResultNotifiedOn
        {
            get
            {
                return _AuditResultNotifiedOn;
            }
            // Stored independently of both audit groups. null means no result notification time
            // has been recorded.
            set
            {
                OnAuditResultNotifiedOnChanging(value);
                ReportPropertyChanging("AuditResultNotifiedOn");
                // AuditResultNotifiedOn has no matching id or name column, unlike the other audit
                // groups.
                _AuditResultNotifiedOn = StructuralObject.SetValidValue(value, "AuditResultNotifiedOn");
                ReportPropertyChanged("AuditResultNotifiedOn");
                OnAuditResultNotifiedOnChanged();
            }
        }
        private global::System.DateTime? _AuditResultNotifiedOn;
        partial void OnAuditResultNotifiedOnChanging(global::System.DateTime? value);
        partial void OnAuditResultNotifiedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> PayAuditById
        {
            get
            {
                return _PayAuditById;
            }
            set
            {
                OnPayAuditByIdChanging(value);
                ReportPropertyChanging("PayAuditById");
                // The pay audit group is written separately from the order audit group; setting
                // one group changes nothing in the other.
                _PayAuditById = StructuralObject.SetValidValue(value, "PayAuditById");
                ReportPropertyChanged("PayAuditById");
                OnPayAuditByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _PayAuditById;
        partial void OnPayAuditByIdChanging(Nullable<global::System.Int64> value);
        partial void OnPayAuditByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PayAuditEmailNotifiedOn
        {
            get
            {
                return _PayAuditEmailNotifiedOn;
            }
            set
            {
                OnPayAuditEmailNotifiedOnChanging(value);
                ReportPropertyChanging("PayAuditEmailNotifiedOn");
                // null clears the time; a value is kept as given.
                _PayAuditEmailNotifiedOn = StructuralObject.SetValidValue(value, "PayAuditEmailNotifiedOn");
                ReportPropertyChanged("PayAuditEmailNotifiedOn");
                OnPayAuditEmailNotifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _PayAuditEmailNotifiedOn;
        partial void OnPayAuditEmailNotifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnPayAuditEmailNotifiedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PayAuditByName
        {
            get
            {
                return _PayAuditByName;
            }
            set
            {
                OnPayAuditByNameChanging(value);
                ReportPropertyChanging("PayAuditByName");
                // Accepts null or any text.
                _PayAuditByName = StructuralObject.SetValidValue(value, true, "PayAuditByName");
                ReportPropertyChanged("PayAuditByName");
                OnPayAuditByNameChanged();
            }
        }
        private global::System.String _PayAuditByName;
        partial void OnPayAuditByNameChanging(global::System.String value);
        partial void OnPayAuditByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? PayAuditOn
        {
            get
            {
                return _PayAuditOn;
            }
            set
            {
                OnPayAuditOnChanging(value);
                ReportPropertyChanging("PayAuditOn");
                // Independent of OrderAuditOn. A pay audit time earlier than the order audit time
                // is stored without complaint.
                _PayAuditOn = StructuralObject.SetValidValue(value, "PayAuditOn");
                ReportPropertyChanged("PayAuditOn");
                OnPayAuditOnChanged();
            }
        }
        private global::System.DateTime? _PayAuditOn;
        partial void OnPayAuditOnChanging(global::System.DateTime? value);
        partial void OnPayAuditOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> AssignedById
        {
            get
            {
                return _AssignedById;
            }
            set
            {
                OnAssignedByIdChanging(value);
                ReportPropertyChanging("AssignedById");
                // Assigning a new id leaves AssignedName and AssignedOn as they were until they
                // are written too.
                _AssignedById = StructuralObject.SetValidValue(value, "AssignedById");
                ReportPropertyChanged("AssignedById");
                OnAssignedByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _AssignedById;
        partial void OnAssignedByIdChanging(Nullable<global::System.Int64> value);
        partial void OnAssignedByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AssignedEmailNotifiedOn
        {
            get
            {
                return _AssignedEmailNotifiedOn;
            }
            set
            {
                OnAssignedEmailNotifiedOnChanging(value);
                ReportPropertyChanging("AssignedEmailNotifiedOn");
                // null clears the notification time; nothing else in the group changes.
                _AssignedEmailNotifiedOn = StructuralObject.SetValidValue(value, "AssignedEmailNotifiedOn");
                ReportPropertyChanged("AssignedEmailNotifiedOn");
                OnAssignedEmailNotifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _AssignedEmailNotifiedOn;
        partial void OnAssignedEmailNotifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnAssignedEmailNotifiedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AssignedName
        {
            get
            {
                return _AssignedName;
            }
            set
            {
                OnAssignedNameChanging(value);
                ReportPropertyChanging("AssignedName");
                // Accepts null or any text, with no link to AssignedById.
                _AssignedName = StructuralObject.SetValidValue(value, true, "AssignedName");
                ReportPropertyChanged("AssignedName");
                OnAssignedNameChanged();
            }
        }
        private global::System.String _AssignedName;
        partial void OnAssignedNameChanging(global::System.String value);
        partial void OnAssignedNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? AssignedOn
        {
            get
            {
                return _AssignedOn;
            }
            set
            {
                OnAssignedOnChanging(value);
                ReportPropertyChanging("AssignedOn");
                // Stored as given, with its DateTimeKind unchanged.
                _AssignedOn = StructuralObject.SetValidValue(value, "AssignedOn");
                ReportPropertyChanged("AssignedOn");
                OnAssignedOnChanged();
            }
        }
        private global::System.DateTime? _AssignedOn;
        partial void OnAssignedOnChanging(global::System.DateTime? value);
        partial void OnAssignedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> AssignedPurchasingById
        {
            get
            {
                return _AssignedPurchasingById;
            }
            set
            {
                OnAssignedPurchasingByIdChanging(value);
                ReportPropertyChanging("AssignedPurchasingById");
                // The purchasing assignment group mirrors the assignment group but is written
                // separately; setting one leaves the other alone.
                _AssignedPurchasingById = StructuralObject.SetValidValue(value, "AssignedPurchasingById");
                ReportPropertyChanged("AssignedPurchasingById");
                OnAssignedPurchasingByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _AssignedPurchasingById;
        partial void OnAssignedPurchasingByIdChanging(Nullable<global::System.Int64> value);
        partial void OnAssignedPurchasingByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AssignedPurchasingEmailNotifiedOn
        {
            get
            {
                return _AssignedPurchasingEmailNotifiedOn;
            }
            set
            {
                OnAssignedPurchasingEmailNotifiedOnChanging(value);
                ReportPropertyChanging("AssignedPurchasingEmailNotifiedOn");
                // null clears the time.
                _AssignedPurchasingEmailNotifiedOn = StructuralObject.SetValidValue(value, "AssignedPurchasingEmailNotifiedOn");
                ReportPropertyChanged("AssignedPurchasingEmailNotifiedOn");
                OnAssignedPurchasingEmailNotifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _AssignedPurchasingEmailNotifiedOn;
        partial void OnAssignedPurchasingEmailNotifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnAssignedPurchasingEmailNotifiedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AssignedPurchasingName
        {
            get
            {
                return _AssignedPurchasingName;
            }
            set
            {
                OnAssignedPurchasingNameChanging(value);
                ReportPropertyChanging("AssignedPurchasingName");
                // Accepts null or any text.
                _AssignedPurchasingName = StructuralObject.SetValidValue(value, true, "AssignedPurchasingName");
                ReportPropertyChanged("AssignedPurchasingName");
                OnAssignedPurchasingNameChanged();
            }
        }
        private global::System.String _AssignedPurchasingName;
        partial void OnAssignedPurchasingNameChanging(global::System.String value);
        partial void OnAssignedPurchasingNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? AssignedPurchasingOn
        {
            get
            {
                return _AssignedPurchasingOn;
            }
            set
            {
                OnAssignedPurchasingOnChanging(value);
                ReportPropertyChanging("AssignedPurchasingOn");
                // Independent of AssignedOn, so the two assignment times can be in any order.
                _AssignedPurchasingOn = StructuralObject.SetValidValue(value, "AssignedPurchasingOn");
                ReportPropertyChanged("AssignedPurchasingOn");
                OnAssignedPurchasingOnChanged();
            }
        }
        private global::System.DateTime? _AssignedPurchasingOn;
        partial void OnAssignedPurchasingOnChanging(global::System.DateTime? value);
        partial void OnAssignedPurchasingOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            // Example: setting WarehouseId to 2 does not set the Warehouse reference, and setting
            // it to null does not clear that reference in this class.
            set
            {
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                // WarehouseId is int? and pairs with the Warehouse navigation property. null means
                // no warehouse is set.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        /// <summary>
        /// Null on every new order.
        /// </summary>
        private Nullable<global::System.Int32> _WarehouseId;
        partial void OnWarehouseIdChanging(Nullable<global::System.Int32> value);
        partial void OnWarehouseIdChanged();
    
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
            // Example: assigning 1 changes only this byte. The order stays readable through every
            // property, and its collections stay as they were.
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // DeletionStateCode is a required byte. This class does not filter or interpret
                // it.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        /// <summary>
        /// Holds 0 when assigned neither by the factory nor by a caller.
        /// </summary>
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            // The setter never generates a new Guid; it keeps whatever is assigned.
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // UniqueId is required but only as a non-nullable Guid. Guid.Empty is accepted.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ExchangeRate
        {
            get
            {
                return _ExchangeRate;
            }
            // A decimal holds 28 to 29 significant digits, so a rate such as 6.123456789m is kept
            // exactly. This setter does no rounding.
            set
            {
                OnExchangeRateChanging(value);
                ReportPropertyChanging("ExchangeRate");
                // ExchangeRate, TotalPaymentExchangeRate and TotalAmountExchangeRate are
                // independent nullable decimals. Nothing here derives one from another or from the
                // amounts.
                _ExchangeRate = StructuralObject.SetValidValue(value, "ExchangeRate");
                ReportPropertyChanged("ExchangeRate");
                OnExchangeRateChanged();
            }
        }
        private Nullable<global::System.Decimal> _ExchangeRate;
        partial void OnExchangeRateChanging(Nullable<global::System.Decimal> value);
        partial void OnExchangeRateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalPayment
        {
            get
            {
                return _TotalPayment;
            }
            // A null TotalPayment differs from 0m: HasValue tells a missing payment total apart
            // from a zero one.
            set
            {
                OnTotalPaymentChanging(value);
                ReportPropertyChanging("TotalPayment");
                // TotalPayment and TotalPaymentCurrencyCode are separate columns. An amount can be
                // stored without a currency code and the reverse.
                _TotalPayment = StructuralObject.SetValidValue(value, "TotalPayment");
                ReportPropertyChanged("TotalPayment");
                OnTotalPaymentChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalPayment;
        partial void OnTotalPaymentChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalPaymentChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TotalPaymentCurrencyCode
        {
            get
            {
                return _TotalPaymentCurrencyCode;
            }
            set
            {
                OnTotalPaymentCurrencyCodeChanging(value);
                ReportPropertyChanging("TotalPaymentCurrencyCode");
                // Stored as given. With C#'s default ordinal string equality, "usd" and "USD" are
                // different values.
                _TotalPaymentCurrencyCode = StructuralObject.SetValidValue(value, true, "TotalPaymentCurrencyCode");
                ReportPropertyChanged("TotalPaymentCurrencyCode");
                OnTotalPaymentCurrencyCodeChanged();
            }
        }
        private global::System.String _TotalPaymentCurrencyCode;
        partial void OnTotalPaymentCurrencyCodeChanging(global::System.String value);
        partial void OnTotalPaymentCurrencyCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalPaymentExchangeRate
        {
            get
            {
                return _TotalPaymentExchangeRate;
            }
            set
            {
                OnTotalPaymentExchangeRateChanging(value);
                ReportPropertyChanging("TotalPaymentExchangeRate");
                // null is allowed. The rate is independent of ExchangeRate and
                // TotalAmountExchangeRate.
                _TotalPaymentExchangeRate = StructuralObject.SetValidValue(value, "TotalPaymentExchangeRate");
                ReportPropertyChanged("TotalPaymentExchangeRate");
                OnTotalPaymentExchangeRateChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalPaymentExchangeRate;
        partial void OnTotalPaymentExchangeRateChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalPaymentExchangeRateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalAmount
        {
            get
            {
                return _TotalAmount;
            }
            // Example: with TotalAmount 100m and PaidAmount null, TotalAmount - PaidAmount is null
            // under C# lifted arithmetic, not 100.
            set
            {
                OnTotalAmountChanging(value);
                ReportPropertyChanging("TotalAmount");
                // TotalAmount is stored, not computed from the line items. Changing
                // CustomerOrderItems does not update it.
                _TotalAmount = StructuralObject.SetValidValue(value, "TotalAmount");
                ReportPropertyChanged("TotalAmount");
                OnTotalAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalAmount;
        partial void OnTotalAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TotalAmountCurrencyCode
        {
            get
            {
                return _TotalAmountCurrencyCode;
            }
            set
            {
                OnTotalAmountCurrencyCodeChanging(value);
                ReportPropertyChanging("TotalAmountCurrencyCode");
                // Same text rule as the other currency codes. No length check happens, so any
                // string, or null, is accepted here.
                _TotalAmountCurrencyCode = StructuralObject.SetValidValue(value, true, "TotalAmountCurrencyCode");
                ReportPropertyChanged("TotalAmountCurrencyCode");
                OnTotalAmountCurrencyCodeChanged();
            }
        }
        private global::System.String _TotalAmountCurrencyCode;
        partial void OnTotalAmountCurrencyCodeChanging(global::System.String value);
        partial void OnTotalAmountCurrencyCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalAmountExchangeRate
        {
            get
            {
                return _TotalAmountExchangeRate;
            }
            set
            {
                OnTotalAmountExchangeRateChanging(value);
                ReportPropertyChanging("TotalAmountExchangeRate");
                // null clears the rate.
                _TotalAmountExchangeRate = StructuralObject.SetValidValue(value, "TotalAmountExchangeRate");
                ReportPropertyChanged("TotalAmountExchangeRate");
                OnTotalAmountExchangeRateChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalAmountExchangeRate;
        partial void OnTotalAmountExchangeRateChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalAmountExchangeRateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> CombinedShippingIdentifier
        {
            get
            {
                return _CombinedShippingIdentifier;
            }
            // Two orders hold the same identifier only when callers assign the same Guid; this
            // setter creates none.
            set
            {
                OnCombinedShippingIdentifierChanging(value);
                ReportPropertyChanging("CombinedShippingIdentifier");
                // CombinedShippingIdentifier is a nullable Guid. Orders that share a value are
                // presumably grouped by code outside this class; nothing here enforces it.
                _CombinedShippingIdentifier = StructuralObject.SetValidValue(value, "CombinedShippingIdentifier");
                ReportPropertyChanged("CombinedShippingIdentifier");
                OnCombinedShippingIdentifierChanged();
            }
        }
        private Nullable<global::System.Guid> _CombinedShippingIdentifier;
        partial void OnCombinedShippingIdentifierChanging(Nullable<global::System.Guid> value);
        partial void OnCombinedShippingIdentifierChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PaidAmount
        {
            get
            {
                return _PaidAmount;
            }
            // PaidAmount >= TotalAmount is false when either side is null, so a test for full
            // payment has to handle null first.
            set
            {
                OnPaidAmountChanging(value);
                ReportPropertyChanging("PaidAmount");
                // PaidAmount is independent of TotalAmount. No check keeps PaidAmount at or below
                // TotalAmount.
                _PaidAmount = StructuralObject.SetValidValue(value, "PaidAmount");
                ReportPropertyChanged("PaidAmount");
                OnPaidAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _PaidAmount;
        partial void OnPaidAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnPaidAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PaidAmountCurrencyCode
        {
            get
            {
                return _PaidAmountCurrencyCode;
            }
            set
            {
                OnPaidAmountCurrencyCodeChanging(value);
                ReportPropertyChanging("PaidAmountCurrencyCode");
                // null clears the code; text is not validated.
                _PaidAmountCurrencyCode = StructuralObject.SetValidValue(value, true, "PaidAmountCurrencyCode");
                ReportPropertyChanged("PaidAmountCurrencyCode");
                OnPaidAmountCurrencyCodeChanged();
            }
        }
        private global::System.String _PaidAmountCurrencyCode;
        partial void OnPaidAmountCurrencyCodeChanging(global::System.String value);
        partial void OnPaidAmountCurrencyCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SalesCommissionAmount
        {
            get
            {
                return _SalesCommissionAmount;
            }
            // Unlike the nullable amounts, 0m here is a stored number, so every order has a
            // commission value.
            set
            {
                OnSalesCommissionAmountChanging(value);
                ReportPropertyChanging("SalesCommissionAmount");
                // SalesCommissionAmount is required. It is a decimal with no range check.
                _SalesCommissionAmount = StructuralObject.SetValidValue(value, "SalesCommissionAmount");
                ReportPropertyChanged("SalesCommissionAmount");
                OnSalesCommissionAmountChanged();
            }
        }
        /// <summary>
        /// 0m on an order made without the factory.
        /// </summary>
        private global::System.Decimal _SalesCommissionAmount;
        partial void OnSalesCommissionAmountChanging(global::System.Decimal value);
        partial void OnSalesCommissionAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte SalesCommissionStatusId
        {
            get
            {
                return _SalesCommissionStatusId;
            }
            // Any byte is written without checking CommissionPaymentStatu.
            set
            {
                OnSalesCommissionStatusIdChanging(value);
                ReportPropertyChanging("SalesCommissionStatusId");
                // SalesCommissionStatusId is a byte paired with the CommissionPaymentStatu
                // navigation property.
                _SalesCommissionStatusId = StructuralObject.SetValidValue(value, "SalesCommissionStatusId");
                ReportPropertyChanged("SalesCommissionStatusId");
                OnSalesCommissionStatusIdChanged();
            }
        }
        private global::System.Byte _SalesCommissionStatusId;
        partial void OnSalesCommissionStatusIdChanging(global::System.Byte value);
        partial void OnSalesCommissionStatusIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? SalesCommissionGiveOutOn
        {
            get
            {
                return _SalesCommissionGiveOutOn;
            }
            set
            {
                OnSalesCommissionGiveOutOnChanging(value);
                ReportPropertyChanging("SalesCommissionGiveOutOn");
                // The give-out time, id and name are optional and set separately from the
                // commission status.
                _SalesCommissionGiveOutOn = StructuralObject.SetValidValue(value, "SalesCommissionGiveOutOn");
                ReportPropertyChanged("SalesCommissionGiveOutOn");
                OnSalesCommissionGiveOutOnChanged();
            }
        }
        /// <summary>
        /// Null on every new order.
        /// </summary>
        private global::System.DateTime? _SalesCommissionGiveOutOn;
        partial void OnSalesCommissionGiveOutOnChanging(global::System.DateTime? value);
        partial void OnSalesCommissionGiveOutOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> SalesCommissionGiveOutById
        {
            get
            {
                return _SalesCommissionGiveOutById;
            }
            set
            {
                OnSalesCommissionGiveOutByIdChanging(value);
                ReportPropertyChanging("SalesCommissionGiveOutById");
                // null clears the id; the name and time keep their values.
                _SalesCommissionGiveOutById = StructuralObject.SetValidValue(value, "SalesCommissionGiveOutById");
                ReportPropertyChanged("SalesCommissionGiveOutById");
                OnSalesCommissionGiveOutByIdChanged();
            }
        }
        private Nullable<global::System.Int64> _SalesCommissionGiveOutById;
        partial void OnSalesCommissionGiveOutByIdChanging(Nullable<global::System.Int64> value);
        partial void OnSalesCommissionGiveOutByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SalesCommissionGiveOutByName
        {
            get
            {
                return _SalesCommissionGiveOutByName;
            }
            set
            {
                OnSalesCommissionGiveOutByNameChanging(value);
                ReportPropertyChanging("SalesCommissionGiveOutByName");
                // Accepts null or any text.
                _SalesCommissionGiveOutByName = StructuralObject.SetValidValue(value, true, "SalesCommissionGiveOutByName");
                ReportPropertyChanged("SalesCommissionGiveOutByName");
                OnSalesCommissionGiveOutByNameChanged();
            }
        }
        private global::System.String _SalesCommissionGiveOutByName;
        partial void OnSalesCommissionGiveOutByNameChanging(global::System.String value);
        partial void OnSalesCommissionGiveOutByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerReturnMemo
        {
            get
            {
                return _CustomerReturnMemo;
            }
            set
            {
                OnCustomerReturnMemoChanging(value);
                ReportPropertyChanging("CustomerReturnMemo");
                // Free text. null and empty are kept distinct.
                _CustomerReturnMemo = StructuralObject.SetValidValue(value, true, "CustomerReturnMemo");
                ReportPropertyChanged("CustomerReturnMemo");
                OnCustomerReturnMemoChanged();
            }
        }
        private global::System.String _CustomerReturnMemo;
        partial void OnCustomerReturnMemoChanging(global::System.String value);
        partial void OnCustomerReturnMemoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? PurchaseStartedOn
        {
            get
            {
                return _PurchaseStartedOn;
            }
            // Example: a PurchaseFinishedOn earlier than PurchaseStartedOn is accepted.
            // Subtracting the two gives a negative TimeSpan, or null if either one is null.
            set
            {
                OnPurchaseStartedOnChanging(value);
                ReportPropertyChanging("PurchaseStartedOn");
                // Each shipping stage has a Started and a Finished time. No ordering between
                // stages or between start and finish is enforced here.
                _PurchaseStartedOn = StructuralObject.SetValidValue(value, "PurchaseStartedOn");
                ReportPropertyChanged("PurchaseStartedOn");
                OnPurchaseStartedOnChanged();
            }
        }
        private global::System.DateTime? _PurchaseStartedOn;
        partial void OnPurchaseStartedOnChanging(global::System.DateTime? value);
        partial void OnPurchaseStartedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? PurchaseFinishedOn
        {
            get
            {
                return _PurchaseFinishedOn;
            }
            set
            {
                OnPurchaseFinishedOnChanging(value);
                ReportPropertyChanging("PurchaseFinishedOn");
                // null clears the finish time while the start time stays.
                _PurchaseFinishedOn = StructuralObject.SetValidValue(value, "PurchaseFinishedOn");
                ReportPropertyChanged("PurchaseFinishedOn");
                OnPurchaseFinishedOnChanged();
            }
        }
        private global::System.DateTime? _PurchaseFinishedOn;
        partial void OnPurchaseFinishedOnChanging(global::System.DateTime? value);
        partial void OnPurchaseFinishedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? SellerSendStartedOn
        {
            get
            {
                return _SellerSendStartedOn;
            }
            set
            {
                OnSellerSendStartedOnChanging(value);
                ReportPropertyChanging("SellerSendStartedOn");
                // Stored as given; it is not compared with PurchaseFinishedOn.
                _SellerSendStartedOn = StructuralObject.SetValidValue(value, "SellerSendStartedOn");
                ReportPropertyChanged("SellerSendStartedOn");
                OnSellerSendStartedOnChanged();
            }
        }
        private global::System.DateTime? _SellerSendStartedOn;
        partial void OnSellerSendStartedOnChanging(global::System.DateTime? value);
        partial void OnSellerSendStartedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? SellerSendFinishedOn
        {
            get
            {
                return _SellerSendFinishedOn;
            }
            set
            {
                OnSellerSendFinishedOnChanging(value);
                ReportPropertyChanging("SellerSendFinishedOn");
                // null clears the time.
                _SellerSendFinishedOn = StructuralObject.SetValidValue(value, "SellerSendFinishedOn");
                ReportPropertyChanged("SellerSendFinishedOn");
                OnSellerSendFinishedOnChanged();
            }
        }
        private global::System.DateTime? _SellerSendFinishedOn;
        partial void OnSellerSendFinishedOnChanging(global::System.DateTime? value);
        partial void OnSellerSendFinishedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? ChinaReceiveStartedOn
        {
            get
            {
                return _ChinaReceiveStartedOn;
            }
            set
            {
                OnChinaReceiveStartedOnChanging(value);
                ReportPropertyChanging("ChinaReceiveStartedOn");
                // Independent of the seller-send times.
                _ChinaReceiveStartedOn = StructuralObject.SetValidValue(value, "ChinaReceiveStartedOn");
                ReportPropertyChanged("ChinaReceiveStartedOn");
                OnChinaReceiveStartedOnChanged();
            }
        }
        private global::System.DateTime? _ChinaReceiveStartedOn;
        partial void OnChinaReceiveStartedOnChanging(global::System.DateTime? value);
        partial void OnChinaReceiveStartedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? ChinaReceiveFinishedOn
        {
            get
            {
                return _ChinaReceiveFinishedOn;
            }
            set
            {
                OnChinaReceiveFinishedOnChanging(value);
                ReportPropertyChanging("ChinaReceiveFinishedOn");
                // Stored as given, with its DateTimeKind unchanged.
                _ChinaReceiveFinishedOn = StructuralObject.SetValidValue(value, "ChinaReceiveFinishedOn");
                ReportPropertyChanged("ChinaReceiveFinishedOn");
                OnChinaReceiveFinishedOnChanged();
            }
        }
        private global::System.DateTime? _ChinaReceiveFinishedOn;
        partial void OnChinaReceiveFinishedOnChanging(global::System.DateTime? value);
        partial void OnChinaReceiveFinishedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? ChinaSendStartedOn
        {
            get
            {
                return _ChinaSendStartedOn;
            }
            set
            {
                OnChinaSendStartedOnChanging(value);
                ReportPropertyChanging("ChinaSendStartedOn");
                // Independent of ChinaReceiveFinishedOn.
                _ChinaSendStartedOn = StructuralObject.SetValidValue(value, "ChinaSendStartedOn");
                ReportPropertyChanged("ChinaSendStartedOn");
                OnChinaSendStartedOnChanged();
            }
        }
        private global::System.DateTime? _ChinaSendStartedOn;
        partial void OnChinaSendStartedOnChanging(global::System.DateTime? value);
        partial void OnChinaSendStartedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? ChinaSendFinishedOn
        {
            get
            {
                return _ChinaSendFinishedOn;
            }
            set
            {
                OnChinaSendFinishedOnChanging(value);
                ReportPropertyChanging("ChinaSendFinishedOn");
                // null clears the time; ChinaSendLastOn is left as it was.
                _ChinaSendFinishedOn = StructuralObject.SetValidValue(value, "ChinaSendFinishedOn");
                ReportPropertyChanged("ChinaSendFinishedOn");
                OnChinaSendFinishedOnChanged();
            }
        }
        private global::System.DateTime? _ChinaSendFinishedOn;
        partial void OnChinaSendFinishedOnChanging(global::System.DateTime? value);
        partial void OnChinaSendFinishedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? AbroadReceiveStartedOn
        {
            get
            {
                return _AbroadReceiveStartedOn;
            }
            set
            {
                OnAbroadReceiveStartedOnChanging(value);
                ReportPropertyChanging("AbroadReceiveStartedOn");
                // Stored as given.
                _AbroadReceiveStartedOn = StructuralObject.SetValidValue(value, "AbroadReceiveStartedOn");
                ReportPropertyChanged("AbroadReceiveStartedOn");
                OnAbroadReceiveStartedOnChanged();
            }
        }
        private global::System.DateTime? _AbroadReceiveStartedOn;
        partial void OnAbroadReceiveStartedOnChanging(global::System.DateTime? value);
        partial void OnAbroadReceiveStartedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? AbroadReceiveFinishedOn
        {
            get
            {
                return _AbroadReceiveFinishedOn;
            }
            set
            {
                OnAbroadReceiveFinishedOnChanging(value);
                ReportPropertyChanging("AbroadReceiveFinishedOn");
                // null clears the time.
                _AbroadReceiveFinishedOn = StructuralObject.SetValidValue(value, "AbroadReceiveFinishedOn");
                ReportPropertyChanged("AbroadReceiveFinishedOn");
                OnAbroadReceiveFinishedOnChanged();
            }
        }
        private global::System.DateTime? _AbroadReceiveFinishedOn;
        partial void OnAbroadReceiveFinishedOnChanging(global::System.DateTime? value);
        partial void OnAbroadReceiveFinishedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? AbroadSendStartedOn
        {
            get
            {
                return _AbroadSendStartedOn;
            }
            set
            {
                OnAbroadSendStartedOnChanging(value);
                ReportPropertyChanging("AbroadSendStartedOn");
                // Independent of the abroad-receive times.
                _AbroadSendStartedOn = StructuralObject.SetValidValue(value, "AbroadSendStartedOn");
                ReportPropertyChanged("AbroadSendStartedOn");
                OnAbroadSendStartedOnChanged();
            }
        }
        private global::System.DateTime? _AbroadSendStartedOn;
        partial void OnAbroadSendStartedOnChanging(global::System.DateTime? value);
        partial void OnAbroadSendStartedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? AbroadSendFinishedOn
        {
            get
            {
                return _AbroadSendFinishedOn;
            }
            set
            {
                OnAbroadSendFinishedOnChanging(value);
                ReportPropertyChanging("AbroadSendFinishedOn");
                // Stored as given, with its DateTimeKind unchanged.
                _AbroadSendFinishedOn = StructuralObject.SetValidValue(value, "AbroadSendFinishedOn");
                ReportPropertyChanged("AbroadSendFinishedOn");
                OnAbroadSendFinishedOnChanged();
            }
        }
        private global::System.DateTime? _AbroadSendFinishedOn;
        partial void OnAbroadSendFinishedOnChanging(global::System.DateTime? value);
        partial void OnAbroadSendFinishedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? CustomerReceiveStartedOn
        {
            get
            {
                return _CustomerReceiveStartedOn;
            }
            set
            {
                OnCustomerReceiveStartedOnChanging(value);
                ReportPropertyChanging("CustomerReceiveStartedOn");
                // Independent of the abroad-send times.
                _CustomerReceiveStartedOn = StructuralObject.SetValidValue(value, "CustomerReceiveStartedOn");
                ReportPropertyChanged("CustomerReceiveStartedOn");
                OnCustomerReceiveStartedOnChanged();
            }
        }
        private global::System.DateTime? _CustomerReceiveStartedOn;
        partial void OnCustomerReceiveStartedOnChanging(global::System.DateTime? value);
        partial void OnCustomerReceiveStartedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? CustomerReceiveFinishedOn
        {
            get
            {
                return _CustomerReceiveFinishedOn;
            }
            set
            {
                OnCustomerReceiveFinishedOnChanging(value);
                ReportPropertyChanging("CustomerReceiveFinishedOn");
                // null clears the time, and the start time stays.
                _CustomerReceiveFinishedOn = StructuralObject.SetValidValue(value, "CustomerReceiveFinishedOn");
                ReportPropertyChanged("CustomerReceiveFinishedOn");
                OnCustomerReceiveFinishedOnChanged();
            }
        }
        private global::System.DateTime? _CustomerReceiveFinishedOn;
        partial void OnCustomerReceiveFinishedOnChanging(global::System.DateTime? value);
        partial void OnCustomerReceiveFinishedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.DateTime? ChinaSendLastOn
        {
            get
            {
                return _ChinaSendLastOn;
            }
            // Writing ChinaSendLastOn leaves ChinaSendFinishedOn untouched.
            set
            {
                OnChinaSendLastOnChanging(value);
                ReportPropertyChanging("ChinaSendLastOn");
                // ChinaSendLastOn is a separate column from ChinaSendStartedOn and
                // ChinaSendFinishedOn and is set on its own.
                _ChinaSendLastOn = StructuralObject.SetValidValue(value, "ChinaSendLastOn");
                ReportPropertyChanged("ChinaSendLastOn");
                OnChinaSendLastOnChanged();
            }
        }
        private global::System.DateTime? _ChinaSendLastOn;
        partial void OnChinaSendLastOnChanging(global::System.DateTime? value);
        partial void OnChinaSendLastOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GoodsXml
        {
            get
            {
                return _GoodsXml;
            }
            // Malformed markup is stored just like well-formed text. An error would come from
            // parsing it later with an XML reader, not from this setter.
            set
            {
                OnGoodsXmlChanging(value);
                ReportPropertyChanging("GoodsXml");
                // GoodsXml is stored as a plain string. It is not parsed or checked as XML here.
                _GoodsXml = StructuralObject.SetValidValue(value, true, "GoodsXml");
                ReportPropertyChanged("GoodsXml");
                OnGoodsXmlChanged();
            }
        }
        private global::System.String _GoodsXml;
        partial void OnGoodsXmlChanging(global::System.String value);
        partial void OnGoodsXmlChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerCurrencyCode
        {
            get
            {
                return _CustomerCurrencyCode;
            }
            set
            {
                OnCustomerCurrencyCodeChanging(value);
                ReportPropertyChanging("CustomerCurrencyCode");
                // Stored as given. It is not compared with TotalAmountCurrencyCode or
                // PaidAmountCurrencyCode.
                _CustomerCurrencyCode = StructuralObject.SetValidValue(value, true, "CustomerCurrencyCode");
                ReportPropertyChanged("CustomerCurrencyCode");
                OnCustomerCurrencyCodeChanged();
            }
        }
        private global::System.String _CustomerCurrencyCode;
        partial void OnCustomerCurrencyCodeChanging(global::System.String value);
        partial void OnCustomerCurrencyCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsFreightDelayCharge
        {
            get
            {
                return _IsFreightDelayCharge;
            }
            // Example: if (order.IsFreightDelayCharge == true) is false for both null and false,
            // so those two states take the same branch there.
            set
            {
                OnIsFreightDelayChargeChanging(value);
                ReportPropertyChanging("IsFreightDelayCharge");
                // These flags are bool?, so null, false and true are three distinct stored states.
                _IsFreightDelayCharge = StructuralObject.SetValidValue(value, "IsFreightDelayCharge");
                ReportPropertyChanged("IsFreightDelayCharge");
                OnIsFreightDelayChargeChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsFreightDelayCharge;
        partial void OnIsFreightDelayChargeChanging(Nullable<global::System.Boolean> value);
        partial void OnIsFreightDelayChargeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsIndependentBill
        {
            get
            {
                return _IsIndependentBill;
            }
            set
            {
                OnIsIndependentBillChanging(value);
                ReportPropertyChanging("IsIndependentBill");
                // GetValueOrDefault() maps null to false, which hides the difference between
                // unknown and false.
                _IsIndependentBill = StructuralObject.SetValidValue(value, "IsIndependentBill");
                ReportPropertyChanged("IsIndependentBill");
                OnIsIndependentBillChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsIndependentBill;
        partial void OnIsIndependentBillChanging(Nullable<global::System.Boolean> value);
        partial void OnIsIndependentBillChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsNeedQc
        {
            get
            {
                return _IsNeedQc;
            }
            set
            {
                OnIsNeedQcChanging(value);
                ReportPropertyChanging("IsNeedQc");
                // Assigning null puts the flag back into the unknown state.
                _IsNeedQc = StructuralObject.SetValidValue(value, "IsNeedQc");
                ReportPropertyChanged("IsNeedQc");
                OnIsNeedQcChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsNeedQc;
        partial void OnIsNeedQcChanging(Nullable<global::System.Boolean> value);
        partial void OnIsNeedQcChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> RemittanceCharge
        {
            get
            {
                return _RemittanceCharge;
            }
            // Negative amounts are stored as given.
            set
            {
                OnRemittanceChargeChanging(value);
                ReportPropertyChanging("RemittanceCharge");
                // RemittanceCharge is a nullable decimal separate from the total and paid amounts.
                _RemittanceCharge = StructuralObject.SetValidValue(value, "RemittanceCharge");
                ReportPropertyChanged("RemittanceCharge");
                OnRemittanceChargeChanged();
            }
        }
        private Nullable<global::System.Decimal> _RemittanceCharge;
        partial void OnRemittanceChargeChanging(Nullable<global::System.Decimal> value);
        partial void OnRemittanceChargeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> SupplierId
        {
            get
            {
                return _SupplierId;
            }
            // null means no supplier Guid is recorded.
            set
            {
                OnSupplierIdChanging(value);
                ReportPropertyChanging("SupplierId");
                // SupplierId is a nullable Guid with no navigation property in this class.
                _SupplierId = StructuralObject.SetValidValue(value, "SupplierId");
                ReportPropertyChanged("SupplierId");
                OnSupplierIdChanged();
            }
        }
        private Nullable<global::System.Guid> _SupplierId;
        partial void OnSupplierIdChanging(Nullable<global::System.Guid> value);
        partial void OnSupplierIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> GetPointsOn
        {
            get
            {
                return _GetPointsOn;
            }
            set
            {
                OnGetPointsOnChanging(value);
                ReportPropertyChanging("GetPointsOn");
                // null clears the time.
                _GetPointsOn = StructuralObject.SetValidValue(value, "GetPointsOn");
                ReportPropertyChanged("GetPointsOn");
                OnGetPointsOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _GetPointsOn;
        partial void OnGetPointsOnChanging(Nullable<global::System.DateTime> value);
        partial void OnGetPointsOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CheckPointsOn
        {
            get
            {
                return _CheckPointsOn;
            }
            set
            {
                OnCheckPointsOnChanging(value);
                ReportPropertyChanging("CheckPointsOn");
                // Independent of GetPointsOn.
                _CheckPointsOn = StructuralObject.SetValidValue(value, "CheckPointsOn");
                ReportPropertyChanged("CheckPointsOn");
                OnCheckPointsOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CheckPointsOn;
        partial void OnCheckPointsOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCheckPointsOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte CustomerOrderSourceId
        {
            get
            {
                return _CustomerOrderSourceId;
            }
            // Any byte is accepted.
            set
            {
                OnCustomerOrderSourceIdChanging(value);
                ReportPropertyChanging("CustomerOrderSourceId");
                // CustomerOrderSourceId is required. It is a byte with no related entity here.
                _CustomerOrderSourceId = StructuralObject.SetValidValue(value, "CustomerOrderSourceId");
                ReportPropertyChanged("CustomerOrderSourceId");
                OnCustomerOrderSourceIdChanged();
            }
        }
        /// <summary>
        /// 0 on an order made without the factory.
        /// </summary>
        private global::System.Byte _CustomerOrderSourceId;
        partial void OnCustomerOrderSourceIdChanging(global::System.Byte value);
        partial void OnCustomerOrderSourceIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SynFeesOn
        {
            get
            {
                return _SynFeesOn;
            }
            set
            {
                OnSynFeesOnChanging(value);
                ReportPropertyChanging("SynFeesOn");
                // null clears the time.
                _SynFeesOn = StructuralObject.SetValidValue(value, "SynFeesOn");
                ReportPropertyChanged("SynFeesOn");
                OnSynFeesOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _SynFeesOn;
        partial void OnSynFeesOnChanging(Nullable<global::System.DateTime> value);
        partial void OnSynFeesOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LabelMessage
        {
            get
            {
                return _LabelMessage;
            }
            set
            {
                OnLabelMessageChanging(value);
                ReportPropertyChanging("LabelMessage");
                // Accepts null or any text.
                _LabelMessage = StructuralObject.SetValidValue(value, true, "LabelMessage");
                ReportPropertyChanged("LabelMessage");
                OnLabelMessageChanged();
            }
        }
        private global::System.String _LabelMessage;
        partial void OnLabelMessageChanging(global::System.String value);
        partial void OnLabelMessageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LabelFee
        {
            get
            {
                return _LabelFee;
            }
            set
            {
                OnLabelFeeChanging(value);
                ReportPropertyChanging("LabelFee");
                // Nullable, so null and 0m are different stored values.
                _LabelFee = StructuralObject.SetValidValue(value, "LabelFee");
                ReportPropertyChanged("LabelFee");
                OnLabelFeeChanged();
            }
        }
        private Nullable<global::System.Decimal> _LabelFee;
        partial void OnLabelFeeChanging(Nullable<global::System.Decimal> value);
        partial void OnLabelFeeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UserIP
        {
            get
            {
                return _UserIP;
            }
            set
            {
                OnUserIPChanging(value);
                ReportPropertyChanging("UserIP");
                // UserIP is stored as text exactly as given. No address format check happens here.
                _UserIP = StructuralObject.SetValidValue(value, true, "UserIP");
                ReportPropertyChanged("UserIP");
                OnUserIPChanged();
            }
        }
        private global::System.String _UserIP;
        partial void OnUserIPChanging(global::System.String value);
        partial void OnUserIPChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> PriorityDeliveringDay
        {
            get
            {
                return _PriorityDeliveringDay;
            }
            // Example: -3 is stored as given, and so is null.
            set
            {
                OnPriorityDeliveringDayChanging(value);
                ReportPropertyChanging("PriorityDeliveringDay");
                // PriorityDeliveringDay is int?. Negative values are not rejected here.
                _PriorityDeliveringDay = StructuralObject.SetValidValue(value, "PriorityDeliveringDay");
                ReportPropertyChanged("PriorityDeliveringDay");
                OnPriorityDeliveringDayChanged();
            }
        }
        private Nullable<global::System.Int32> _PriorityDeliveringDay;
        partial void OnPriorityDeliveringDayChanging(Nullable<global::System.Int32> value);
        partial void OnPriorityDeliveringDayChanged();
        #endregion
        #region 导航属性
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_MemberOrders_Companies", "Company")]
        public Company Company
        {
            get
            {
                // The relationship name and role strings must match the model exactly. A mismatch
                // only fails at run time when the property is first used. Reading .Value does not
                // load the related row. It returns null unless the Company is already attached or
                // was loaded through CompanyReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_MemberOrders_Companies", "Company").Value;
            }
            // Assigning null removes the link to the current Company. Assigning an object replaces
            // the link through the same EntityReference that CompanyReference returns.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_MemberOrders_Companies", "Company").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Company> CompanyReference
        {
            // The Reference property exposes loading (Load/IsLoaded) and the EntityKey of the
            // related row. The navigation property only gives the attached object.
            get
            {
                // Returns the EntityReference itself. Load on it reads the related Company through
                // the context that tracks this order, so the order has to be tracked first.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_MemberOrders_Companies", "Company");
            }
            set
            {
                // A null value is ignored, so a serializer that sends no reference does not
                // disturb the existing one. InitializeRelatedReference is meant for attaching a
                // deserialized reference to an object that is not yet tracked.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("PelbeRex_DevelopeModel.FK_MemberOrders_Companies", "Company", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_MemberOrders_Districts", "District")]
        public District District
        {
            get
            {
                // Setting District through .Value changes only the relationship. DistrictId and
                // DistrictName on this order are not updated by it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_MemberOrders_Districts", "District").Value;
            }
            // Setting District to null removes only the relationship; DistrictId keeps its number.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_MemberOrders_Districts", "District").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<District> DistrictReference
        {
            get
            {
                // IsLoaded on the returned reference shows whether Load has run. A null Value
                // while IsLoaded is false can simply mean nothing has been loaded yet.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_MemberOrders_Districts", "District");
            }
            set
            {
                // Same null rule as CompanyReference: a null value leaves the current reference in
                // place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<District>("PelbeRex_DevelopeModel.FK_MemberOrders_Districts", "District", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_MemberOrders_Customers", "Customer")]
        public Customer Customer
        {
            get
            {
                // Assigning Customer through .Value does not change CustomerId, CustomerCode or
                // CustomerName stored on the order.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_MemberOrders_Customers", "Customer").Value;
            }
            // Assigning a Customer changes only the relationship; none of the customer columns
            // stored on the order change.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_MemberOrders_Customers", "Customer").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Customer> CustomerReference
        {
            get
            {
                // EntityKey on the returned reference can identify the related Customer even when
                // Value is null because the object itself is not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_MemberOrders_Customers", "Customer");
            }
            set
            {
                // A null assignment is skipped, so the existing Customer reference survives.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_MemberOrders_Customers", "Customer", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerOrders_CommissionPaymentStatus", "CommissionPaymentStatu")]
        public CommissionPaymentStatu CommissionPaymentStatu
        {
            get
            {
                // This is the related row for SalesCommissionStatusId. The byte and the reference
                // are separate paths to the same link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CommissionPaymentStatu>("PelbeRex_DevelopeModel.FK_CustomerOrders_CommissionPaymentStatus", "CommissionPaymentStatu").Value;
            }
            // Assigning null removes the link and leaves SalesCommissionStatusId unchanged.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CommissionPaymentStatu>("PelbeRex_DevelopeModel.FK_CustomerOrders_CommissionPaymentStatus", "CommissionPaymentStatu").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CommissionPaymentStatu> CommissionPaymentStatuReference
        {
            get
            {
                // Returns the reference, through which the status row can be loaded or its key
                // read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CommissionPaymentStatu>("PelbeRex_DevelopeModel.FK_CustomerOrders_CommissionPaymentStatus", "CommissionPaymentStatu");
            }
            set
            {
                // null is skipped; the current reference stays.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CommissionPaymentStatu>("PelbeRex_DevelopeModel.FK_CustomerOrders_CommissionPaymentStatus", "CommissionPaymentStatu", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_MemberOrders_MemberOrdersStatus", "MemberOrdersStatu")]
        public MemberOrdersStatu MemberOrdersStatu
        {
            get
            {
                // This is the related row for Status.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MemberOrdersStatu>("PelbeRex_DevelopeModel.FK_MemberOrders_MemberOrdersStatus", "MemberOrdersStatu").Value;
            }
            // Setting MemberOrdersStatu does not write the Status byte.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MemberOrdersStatu>("PelbeRex_DevelopeModel.FK_MemberOrders_MemberOrdersStatus", "MemberOrdersStatu").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MemberOrdersStatu> MemberOrdersStatuReference
        {
            get
            {
                // IsLoaded tells whether the status row has been loaded; Value alone cannot show
                // that.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MemberOrdersStatu>("PelbeRex_DevelopeModel.FK_MemberOrders_MemberOrdersStatus", "MemberOrdersStatu");
            }
            set
            {
                // null is skipped.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MemberOrdersStatu>("PelbeRex_DevelopeModel.FK_MemberOrders_MemberOrdersStatus", "MemberOrdersStatu", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerOrders_PurchaseExtraGoodsStatus", "PurchaseExtraGoodsStatu")]
        public PurchaseExtraGoodsStatu PurchaseExtraGoodsStatu
        {
            get
            {
                // This is the related row for ExtraGoodsStatuId. It is null when no extra-goods
                // status is set.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseExtraGoodsStatu>("PelbeRex_DevelopeModel.FK_CustomerOrders_PurchaseExtraGoodsStatus", "PurchaseExtraGoodsStatu").Value;
            }
            // Assigning null removes the link and leaves ExtraGoodsStatuId as it was.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseExtraGoodsStatu>("PelbeRex_DevelopeModel.FK_CustomerOrders_PurchaseExtraGoodsStatus", "PurchaseExtraGoodsStatu").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PurchaseExtraGoodsStatu> PurchaseExtraGoodsStatuReference
        {
            get
            {
                // Returns the reference for the extra-goods status link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PurchaseExtraGoodsStatu>("PelbeRex_DevelopeModel.FK_CustomerOrders_PurchaseExtraGoodsStatus", "PurchaseExtraGoodsStatu");
            }
            set
            {
                // null is skipped; the existing reference stays.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PurchaseExtraGoodsStatu>("PelbeRex_DevelopeModel.FK_CustomerOrders_PurchaseExtraGoodsStatus", "PurchaseExtraGoodsStatu", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_MemberOrders_TransnationalFreightTypes", "TransnationalFreightType")]
        public TransnationalFreightType TransnationalFreightType
        {
            get
            {
                // This is the related row for TransnationalFreightTypeId.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightType>("PelbeRex_DevelopeModel.FK_MemberOrders_TransnationalFreightTypes", "TransnationalFreightType").Value;
            }
            // Changing the related TransnationalFreightType leaves TransnationalFreightTypeId
            // untouched in this class.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightType>("PelbeRex_DevelopeModel.FK_MemberOrders_TransnationalFreightTypes", "TransnationalFreightType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TransnationalFreightType> TransnationalFreightTypeReference
        {
            get
            {
                // Returns the reference for the freight type link; Load needs a tracked order.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightType>("PelbeRex_DevelopeModel.FK_MemberOrders_TransnationalFreightTypes", "TransnationalFreightType");
            }
            set
            {
                // null is skipped.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TransnationalFreightType>("PelbeRex_DevelopeModel.FK_MemberOrders_TransnationalFreightTypes", "TransnationalFreightType", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_MemberOrders_Warehouses", "Warehouse")]
        public Warehouse Warehouse
        {
            get
            {
                // This is the related row for WarehouseId. It stays null while WarehouseId is
                // null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_MemberOrders_Warehouses", "Warehouse").Value;
            }
            // Assigning null removes the warehouse link without changing WarehouseId.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_MemberOrders_Warehouses", "Warehouse").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Warehouse> WarehouseReference
        {
            get
            {
                // Returns the reference for the warehouse link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_MemberOrders_Warehouses", "Warehouse");
            }
            set
            {
                // null is skipped, so the current reference stays.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_MemberOrders_Warehouses", "Warehouse", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerOrders_FrontWebsites", "FrontWebsite")]
        public FrontWebsite FrontWebsite
        {
            get
            {
                // This is the related row for WebsiteId.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_CustomerOrders_FrontWebsites", "FrontWebsite").Value;
            }
            // Setting FrontWebsite changes only the relationship; WebsiteId is not written.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_CustomerOrders_FrontWebsites", "FrontWebsite").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FrontWebsite> FrontWebsiteReference
        {
            get
            {
                // Returns the reference for the site link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_CustomerOrders_FrontWebsites", "FrontWebsite");
            }
            set
            {
                // null is skipped.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_CustomerOrders_FrontWebsites", "FrontWebsite", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_OrderShops_MemberOrders", "CustomerOrder2Shops")]
        public EntityCollection<CustomerOrder2Shops> CustomerOrder2Shops
        {
            // Add on this collection links a shop row to this order; Remove breaks that link.
            get
            {
                // Collections are never null. GetRelatedCollection returns an empty collection
                // until rows are added or loaded. XmlIgnore keeps XmlSerializer off these paths.
                // DataContract with IsReference=true on the class lets the data contract
                // serializer handle cycles such as item-to-order.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerOrder2Shops>("PelbeRex_DevelopeModel.FK_OrderShops_MemberOrders", "CustomerOrder2Shops");
            }
            set
            {
                // The setter ignores null. It exists so a deserializer can attach a collection to
                // an untracked order; it does not replace the collection of a tracked one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerOrder2Shops>("PelbeRex_DevelopeModel.FK_OrderShops_MemberOrders", "CustomerOrder2Shops", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_OrderGoods2AccessorialService_MemberOrders", "CustomerOrderItem2AccessorialService")]
        public EntityCollection<CustomerOrderItem2AccessorialService> CustomerOrderItem2AccessorialService
        {
            // Count reflects only the rows added or loaded so far, not necessarily every row
            // stored for this order.
            get
            {
                // These rows are linked to the order directly as well as to their item. Removing
                // an item does not remove them through this collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerOrderItem2AccessorialService>("PelbeRex_DevelopeModel.FK_OrderGoods2AccessorialService_MemberOrders", "CustomerOrderItem2AccessorialService");
            }
            // The same null rule as the other collection setters applies.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerOrderItem2AccessorialService>("PelbeRex_DevelopeModel.FK_OrderGoods2AccessorialService_MemberOrders", "CustomerOrderItem2AccessorialService", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_OrderGoods_MemberOrders", "CustomerOrderItem")]
        public EntityCollection<CustomerOrderItem> CustomerOrderItems
        {
            // Adding an item here leaves TotalAmount unchanged; the total is only what was last
            // assigned.
            get
            {
                // The line items do not feed TotalAmount or GoodsXml on this class. Those are
                // stored separately.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_OrderGoods_MemberOrders", "CustomerOrderItem");
            }
            // The setter cannot clear the collection; a null value is ignored.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_OrderGoods_MemberOrders", "CustomerOrderItem", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_MemberOrderTraces_MemberOrders", "CustomerOrderTrace")]
        public EntityCollection<CustomerOrderTrace> CustomerOrderTraces
        {
            // Load on the collection reads the trace rows through the context that tracks this
            // order.
            get
            {
                // The tracking history is only loaded when asked. An empty collection can mean the
                // history has not been loaded, not that none exists.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerOrderTrace>("PelbeRex_DevelopeModel.FK_MemberOrderTraces_MemberOrders", "CustomerOrderTrace");
            }
            // null is ignored; the existing collection stays.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerOrderTrace>("PelbeRex_DevelopeModel.FK_MemberOrderTraces_MemberOrders", "CustomerOrderTrace", value);
                }
            }
        }
        #endregion

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 AddressId
        {
            get
            {
                return _AddressId;
            }
            // Non-nullable, but CreateCustomerOrder takes no argument for it, so an order from the
            // factory holds 0 here until a caller assigns it.
            set
            {
                OnAddressIdChanging(value);
                ReportPropertyChanging("AddressId");
                _AddressId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AddressId");
                ReportPropertyChanged("AddressId");
                OnAddressIdChanged();
            }
        }
        /// <summary>
        /// 0 on every new order.
        /// </summary>
        private global::System.Int64 _AddressId;
        partial void OnAddressIdChanging(global::System.Int64 value);
        partial void OnAddressIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DiscountType
        {
            get
            {
                return _DiscountType;
            }
            // Nullable text, stored as given and not checked against the Order2Discounts rows.
            set
            {
                OnDiscountTypeChanging(value);
                ReportPropertyChanging("DiscountType");
                _DiscountType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DiscountType");
                ReportPropertyChanged("DiscountType");
                OnDiscountTypeChanged();
            }
        }
        private global::System.String _DiscountType;
        partial void OnDiscountTypeChanging(global::System.String value);
        partial void OnDiscountTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IsNeedInsurance
        {
            get
            {
                return _IsNeedInsurance;
            }
            // Three stored states: null, false and true.
            set
            {
                OnIsNeedInsuranceChanging(value);
                ReportPropertyChanging("IsNeedInsurance");
                _IsNeedInsurance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsNeedInsurance");
                ReportPropertyChanged("IsNeedInsurance");
                OnIsNeedInsuranceChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _IsNeedInsurance;
        partial void OnIsNeedInsuranceChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnIsNeedInsuranceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OrderChannel
        {
            get
            {
                return _OrderChannel;
            }
            // Accepts null or any text.
            set
            {
                OnOrderChannelChanging(value);
                ReportPropertyChanging("OrderChannel");
                _OrderChannel = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "OrderChannel");
                ReportPropertyChanged("OrderChannel");
                OnOrderChannelChanged();
            }
        }
        private global::System.String _OrderChannel;
        partial void OnOrderChannelChanging(global::System.String value);
        partial void OnOrderChannelChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte PaymentTypeId
        {
            get
            {
                return _PaymentTypeId;
            }
            // Non-nullable byte with no factory parameter, so a new order reads 0 until it is
            // assigned. In an unchecked context, (byte)256 is also 0.
            set
            {
                OnPaymentTypeIdChanging(value);
                ReportPropertyChanging("PaymentTypeId");
                _PaymentTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PaymentTypeId");
                ReportPropertyChanged("PaymentTypeId");
                OnPaymentTypeIdChanged();
            }
        }
        private global::System.Byte _PaymentTypeId;
        partial void OnPaymentTypeIdChanging(global::System.Byte value);
        partial void OnPaymentTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PurchasingSiteId
        {
            get
            {
                return _PurchasingSiteId;
            }
            // int?, so null means no site id and is distinct from 0.
            set
            {
                OnPurchasingSiteIdChanging(value);
                ReportPropertyChanging("PurchasingSiteId");
                _PurchasingSiteId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PurchasingSiteId");
                ReportPropertyChanged("PurchasingSiteId");
                OnPurchasingSiteIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _PurchasingSiteId;
        partial void OnPurchasingSiteIdChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnPurchasingSiteIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> orderConfirmOn
        {
            get
            {
                return _orderConfirmOn;
            }
            // The property name starts lowercase, and the same lowercase string goes to the
            // tracker and to the partial hook names; the strings must keep matching the property
            // name.
            set
            {
                OnorderConfirmOnChanging(value);
                ReportPropertyChanging("orderConfirmOn");
                _orderConfirmOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "orderConfirmOn");
                ReportPropertyChanged("orderConfirmOn");
                OnorderConfirmOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _orderConfirmOn;
        partial void OnorderConfirmOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnorderConfirmOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Order2Discounts_CustomerOrders", "Order2Discounts")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Order2Discounts> Order2Discounts
        {
            // Returns the collection for the association declared by the assembly-level attribute.
            // The order side is zero-or-one, so a discount row may belong to no order.
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Order2Discounts>("PelbeRex_DevelopeModel.FK_Order2Discounts_CustomerOrders", "Order2Discounts");
            }
            // A null value is ignored, so a serializer that sends no collection leaves the current
            // one in place.
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Order2Discounts>("PelbeRex_DevelopeModel.FK_Order2Discounts_CustomerOrders", "Order2Discounts", value);
                }
            }
        }
    }
}
