/*
 * Defines the Entity Framework entity for one cross-border express order. It holds receiver and
 * address data, freight amounts, pick-up, printing and stock-out records and audit values, and
 * links to a company, a district, a warehouse and the order's item lines. A scalar setter reports
 * Changing, passes the value through SetValidValue, stores it and then reports Changed, so the
 * failure point for bad input is inside that validation step. Relationships are not kept in
 * fields. They are read and written through the RelationshipManager under fixed association names,
 * so a scalar id and its navigation property are two views of one link that callers keep in step.
 * The static factory fills the identity, address and audit values and leaves the rest at their
 * type defaults.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Entity Framework ObjectContext entity for one cross-border express order. Every scalar
    /// setter reports the change before and after storing the value, so the change tracker sees
    /// each edit. DataContract with IsReference keeps shared entities as single objects in WCF
    /// graphs.
    /// </summary>
    [Serializable, DataContract(IsReference = true), EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="TransnationalExpressOrder")]
    public class TransnationalExpressOrder : EntityObject
    {
        /// <summary>
        /// Backing fields for the scalar properties near the top of the class. Each starts at its
        /// type default (0, false, null or DateTime.MinValue) until the factory or a setter writes
        /// it. Writing one of these fields directly skips ReportPropertyChanging and
        /// ReportPropertyChanged, so an attached context would not see that edit.
        /// </summary>
        private long _TransnationalId;
        /// <summary>
        /// OrderNo is required and its setter rejects null, but this field itself starts null. An
        /// object made with new rather than the factory holds null here until OrderNo is assigned.
        /// </summary>
        private string _OrderNo;
        /// <summary>
        /// Held as an int, unlike the long ids beside it, so a warehouse id above Int32.MaxValue
        /// cannot be stored in this field.
        /// </summary>
        private int _WarehouseId;
        /// <summary>
        /// Required like OrderNo. It starts null on an object built with new and only the setter
        /// rejects null.
        /// </summary>
        private string _CustomerCode;
        private long _CompanyId;
        /// <summary>
        /// Required text that starts null, like the other required strings, until the factory or
        /// the setter assigns it.
        /// </summary>
        private string _ExpressNo;
        private long _DistrictId;
        /// <summary>
        /// Required address text. It is kept apart from the optional QcAddress and AddressUniqueId
        /// declared further down.
        /// </summary>
        private string _Address;
        private string _ReceiverName;
        /// <summary>
        /// Tel, Mobile, Postalcode and Remark are optional strings, so null is a valid stored state
        /// for each of them, both before and after a setter runs.
        /// </summary>
        private string _Tel;
        private string _Mobile;
        private string _Postalcode;
        private string _Remark;
        private decimal? _DelegateFreightAmount;
        /// <summary>
        /// Optional like the amount. Nothing in this class requires a currency code when
        /// DelegateFreightAmount has a value, or clears the code when the amount is set back to
        /// null.
        /// </summary>
        private string _DeleagteFreightCurrencyCode;
        /// <summary>
        /// Starts at DateTime.MinValue. The factory takes a value for it, but an object built with
        /// new keeps that default until CreatedOn is assigned.
        /// </summary>
        private DateTime _CreatedOn;
        /// <summary>
        /// Creator id and name are separate fields, and nothing in this class keeps them matching.
        /// </summary>
        private long _CreatedById;
        private string _CreatedByName;
        /// <summary>
        /// Holds whatever the last caller assigned. No setter in this class refreshes it when
        /// another property changes.
        /// </summary>
        private DateTime _ModifiedOn;
        private long _ModifiedById;
        private string _ModifiedByName;
        /// <summary>
        /// A byte, so it holds 0 to 255 and no other value.
        /// </summary>
        private byte _DeletionStateCode;
        private Guid _UniqueId;

        /// <summary>
        /// Fills only the non-nullable properties. Tel, Mobile, Postalcode, Remark and both freight
        /// fields are left null. Each value goes through its property setter, so null in a
        /// non-nullable string throws here, not at save time.
        /// </summary>
        public static TransnationalExpressOrder CreateTransnationalExpressOrder(long transnationalId, string orderNo, int warehouseId, string customerCode, long companyId, string expressNo, long districtId, string address, string receiverName, DateTime createdOn, long createdById, string createdByName, DateTime modifiedOn, long modifiedById, string modifiedByName, byte deletionStateCode, Guid uniqueId)
        {
            // Each initializer assignment runs its property setter in the written order. A null in
            // one of the required string arguments throws at that property, and the half-filled
            // object never reaches the caller. Properties the call does not name, among them
            // AssignedPickUpId, PrintedById, PackageTypeId, PickUpTypeId, StatuId, IsAdvance and
            // IsQuavaTor, stay at 0 or false on the returned object.
            return new TransnationalExpressOrder { TransnationalId = transnationalId, OrderNo = orderNo, WarehouseId = warehouseId, CustomerCode = customerCode, CompanyId = companyId, ExpressNo = expressNo, DistrictId = districtId, Address = address, ReceiverName = receiverName, CreatedOn = createdOn, CreatedById = createdById, CreatedByName = createdByName, ModifiedOn = modifiedOn, ModifiedById = modifiedById, ModifiedByName = modifiedByName, DeletionStateCode = deletionStateCode, UniqueId = uniqueId };
        }

        /// <summary>
        /// Entity key. The setter skips change reporting when the value is unchanged, so assigning
        /// the same key to a tracked entity does not count as a key edit.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public long TransnationalId
        {
            get => this._TransnationalId;
            set
            {
                // Key properties of an attached entity cannot be changed. This guard lets the
                // factory and serializers set the existing key again without that error.
                if (this._TransnationalId != value)
                {
                    // Changing must come before the field write and Changed after it, because the
                    // tracker reads the original value between the two calls.
                    this.ReportPropertyChanging("TransnationalId");
                    // For a long, SetValidValue has no null to reject and returns the value as
                    // given. The call keeps this setter in the same shape as the validating string
                    // setters.
                    this._TransnationalId = StructuralObject.SetValidValue(value, "TransnationalId");
                    this.ReportPropertyChanged("TransnationalId");
                }
            }
        }

        /// <summary>
        /// Unlike the key, this setter reports a change even when the new value equals the old one.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public string OrderNo
        {
            get => this._OrderNo;
            set
            {
                // Changing is reported before validation. When value is null, the tracker has
                // already been told of a change by the time SetValidValue throws. The field then
                // keeps its old value and Changed is never reported.
                this.ReportPropertyChanging("OrderNo");
                // The false argument forbids null and makes SetValidValue throw on null. An empty
                // string is still accepted.
                this._OrderNo = StructuralObject.SetValidValue(value, false, "OrderNo");
                // Only reached after validation passed and the field was written, so Changed
                // follows a successful store.
                this.ReportPropertyChanged("OrderNo");
            }
        }

        /// <summary>
        /// Scalar foreign key, separate from the Warehouse navigation property. Both describe the
        /// same link, so keep them consistent when changing one.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public int WarehouseId
        {
            get => this._WarehouseId;
            set
            {
                this.ReportPropertyChanging("WarehouseId");
                // An int passes through SetValidValue unchanged. No range check is made here, so 0
                // or a negative warehouse id is stored as given.
                this._WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                this.ReportPropertyChanged("WarehouseId");
            }
        }

        /// <summary>
        /// Required code kept as plain text. No navigation property in this class ties it to
        /// another entity, so nothing here checks that the code exists.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public string CustomerCode
        {
            get => this._CustomerCode;
            set
            {
                this.ReportPropertyChanging("CustomerCode");
                // False rejects null, so assigning null throws here. An empty or whitespace-only
                // code still passes and is stored as given.
                this._CustomerCode = StructuralObject.SetValidValue(value, false, "CustomerCode");
                this.ReportPropertyChanged("CustomerCode");
            }
        }

        /// <summary>
        /// Scalar foreign key to Company. It is kept apart from the Company navigation property.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public long CompanyId
        {
            get => this._CompanyId;
            set
            {
                this.ReportPropertyChanging("CompanyId");
                // A long id with no range check. 0 is accepted, and it is also the value an object
                // built with new holds before CompanyId is set.
                this._CompanyId = StructuralObject.SetValidValue(value, "CompanyId");
                this.ReportPropertyChanged("CompanyId");
            }
        }

        /// <summary>
        /// Required like OrderNo. The order number and the express number are separate strings, and
        /// nothing here keeps them distinct or unique.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public string ExpressNo
        {
            get => this._ExpressNo;
            set
            {
                this.ReportPropertyChanging("ExpressNo");
                // Null throws here. The value is not trimmed or otherwise changed, so leading or
                // trailing spaces are saved as given.
                this._ExpressNo = StructuralObject.SetValidValue(value, false, "ExpressNo");
                this.ReportPropertyChanged("ExpressNo");
            }
        }

        /// <summary>
        /// Scalar foreign key to District. It is kept apart from the District navigation property.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public long DistrictId
        {
            get => this._DistrictId;
            set
            {
                this.ReportPropertyChanging("DistrictId");
                // Accepted without checks. DistrictName and CityName further down are separate
                // text properties that this setter does not update.
                this._DistrictId = StructuralObject.SetValidValue(value, "DistrictId");
                this.ReportPropertyChanged("DistrictId");
            }
        }

        /// <summary>
        /// Required text, separate from the optional QcAddress and AddressUniqueId. Setting one of
        /// them leaves the others untouched.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public string Address
        {
            get => this._Address;
            set
            {
                this.ReportPropertyChanging("Address");
                // Null throws, as for the other required strings. An empty address string is
                // accepted.
                this._Address = StructuralObject.SetValidValue(value, false, "Address");
                this.ReportPropertyChanged("Address");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public string ReceiverName
        {
            get => this._ReceiverName;
            set
            {
                this.ReportPropertyChanging("ReceiverName");
                // Because null is rejected here, a receiver name must be known, even as an empty
                // string, before the factory can build an order.
                this._ReceiverName = StructuralObject.SetValidValue(value, false, "ReceiverName");
                this.ReportPropertyChanged("ReceiverName");
            }
        }

        /// <summary>
        /// Optional field. True in SetValidValue accepts null, which matches IsNullable = true on
        /// the attribute.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string Tel
        {
            get => this._Tel;
            set
            {
                this.ReportPropertyChanging("Tel");
                // Clearing a phone number means assigning null. An empty string is stored as empty
                // and is not turned into null.
                this._Tel = StructuralObject.SetValidValue(value, true, "Tel");
                this.ReportPropertyChanged("Tel");
            }
        }

        /// <summary>
        /// Optional like Tel. Nothing in this class requires at least one of Tel and Mobile to be
        /// set.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string Mobile
        {
            get => this._Mobile;
            set
            {
                this.ReportPropertyChanging("Mobile");
                this._Mobile = StructuralObject.SetValidValue(value, true, "Mobile");
                this.ReportPropertyChanged("Mobile");
            }
        }

        /// <summary>
        /// Held as a string, so leading zeros and letters are kept. The setter makes no format
        /// check.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string Postalcode
        {
            get => this._Postalcode;
            set
            {
                this.ReportPropertyChanging("Postalcode");
                this._Postalcode = StructuralObject.SetValidValue(value, true, "Postalcode");
                this.ReportPropertyChanged("Postalcode");
            }
        }

        /// <summary>
        /// Free text. Its length is not checked in this setter.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string Remark
        {
            get => this._Remark;
            set
            {
                this.ReportPropertyChanging("Remark");
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }

        /// <summary>
        /// Nullable amount. Null means no delegated freight is recorded, which differs from an
        /// amount of zero. The currency is held separately in DeleagteFreightCurrencyCode, so set
        /// the two together.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public decimal? DelegateFreightAmount
        {
            get => this._DelegateFreightAmount;
            set
            {
                this.ReportPropertyChanging("DelegateFreightAmount");
                // SetValidValue passes a nullable decimal through unchanged, so neither sign nor
                // scale is checked. For example, -5 or an amount with more decimal places than the
                // column allows reaches the save as given.
                this._DelegateFreightAmount = StructuralObject.SetValidValue(value, "DelegateFreightAmount");
                this.ReportPropertyChanged("DelegateFreightAmount");
            }
        }

        /// <summary>
        /// The misspelt property name is also the name reported to the change tracker and mapped in
        /// the model. Renaming it means changing the model as well.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string DeleagteFreightCurrencyCode
        {
            get => this._DeleagteFreightCurrencyCode;
            set
            {
                this.ReportPropertyChanging("DeleagteFreightCurrencyCode");
                // True allows null, matching the optional amount. The code is not checked against
                // any currency list here.
                this._DeleagteFreightCurrencyCode = StructuralObject.SetValidValue(value, true, "DeleagteFreightCurrencyCode");
                this.ReportPropertyChanged("DeleagteFreightCurrencyCode");
            }
        }

        /// <summary>
        /// Audit timestamp. The factory requires it, but nothing here sets it automatically, so
        /// callers supply both created and modified values.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public DateTime CreatedOn
        {
            get => this._CreatedOn;
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                // A DateTime passes through unchanged, including its Kind. Local and UTC values
                // are not converted by this setter.
                this._CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }

        /// <summary>
        /// Set separately from CreatedByName, and nothing here keeps the id and name pointing at
        /// the same person record.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public long CreatedById
        {
            get => this._CreatedById;
            set
            {
                this.ReportPropertyChanging("CreatedById");
                this._CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public string CreatedByName
        {
            get => this._CreatedByName;
            set
            {
                this.ReportPropertyChanging("CreatedByName");
                // Required, so an empty string passes where null throws. The factory therefore
                // needs some creator name to build an order.
                this._CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }

        /// <summary>
        /// Not refreshed by any setter in this class. Editing other properties leaves ModifiedOn as
        /// it was until a caller assigns it.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public DateTime ModifiedOn
        {
            get => this._ModifiedOn;
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                // Stored as given. Nothing here checks that ModifiedOn is not earlier than
                // CreatedOn.
                this._ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public long ModifiedById
        {
            get => this._ModifiedById;
            set
            {
                this.ReportPropertyChanging("ModifiedById");
                this._ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public string ModifiedByName
        {
            get => this._ModifiedByName;
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                // Same null rule as CreatedByName: null throws and an empty string is stored.
                this._ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }

        /// <summary>
        /// Soft-deletion marker, kept in a byte. No meaning for its values is defined in this
        /// class.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false), DataMember]
        public byte DeletionStateCode
        {
            get => this._DeletionStateCode;
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                // Any byte from 0 to 255 is accepted. Setting this value does not delete the row
                // or detach the entity from its context.
                this._DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }

        /// <summary>
        /// Not the entity key, so unlike TransnationalId its setter has no unchanged-value guard,
        /// and it may be changed on an attached entity.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false), DataMember]
        public Guid UniqueId
        {
            get => this._UniqueId;
            set
            {
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }

        /// <summary>
        /// Navigation property resolved through the relationship manager under the association
        /// name. XmlIgnore and SoapIgnore leave it out of XML and SOAP output, while DataMember
        /// keeps it in WCF contracts.
        /// </summary>
        [XmlIgnore, SoapIgnore, EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_TransnationalExpressOrders_Company", "Company"), DataMember]
        public Company Company
        {
            // The association name and role must match the model exactly. A typo fails only at
            // runtime.
            get => ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrders_Company", "Company").Value;
            // Assigning an entity replaces the current company link and assigning null removes it.
            // This line does not assign CompanyId, which is a separate scalar property.
            set => ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrders_Company", "Company").Value = value;
        }

        /// <summary>
        /// Gives direct access to the EntityReference, for example to Load the related entity or
        /// set its EntityKey without fetching it. Hidden from designers.
        /// </summary>
        [DataMember, Browsable(false)]
        public EntityReference<Company> CompanyReference
        {
            // Company reads and writes Value on the end returned here, under the same association
            // name and role, so the two properties show the same link.
            get => ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrders_Company", "Company");
            set
            {
                // Null is ignored, so the reference cannot be removed through this setter.
                // Non-null values are used when a deserialized reference is attached during WCF
                // round trips.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrders_Company", "Company", value);
                }
            }
        }

        /// <summary>
        /// Same pattern as Company. Value may be null even when DistrictId holds a number, if no
        /// district has been loaded for this order.
        /// </summary>
        [XmlIgnore, SoapIgnore, EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_TransnationalExpressOrders_Districts", "District"), DataMember]
        public District District
        {
            get => ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrders_Districts", "District").Value;
            // Null clears the district link. DistrictId, DistrictName and CityName are not changed
            // by this line.
            set => ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrders_Districts", "District").Value = value;
        }

        /// <summary>
        /// Exposes the relationship end that District reads and writes, so the district can be
        /// loaded or keyed without fetching the entity.
        /// </summary>
        [Browsable(false), DataMember]
        public EntityReference<District> DistrictReference
        {
            get => ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrders_Districts", "District");
            set
            {
                // Null is ignored, so this property cannot clear the district. Assigning District
                // = null does that.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<District>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrders_Districts", "District", value);
                }
            }
        }

        /// <summary>
        /// One order owns many items through the same association that each item uses for its
        /// TransnationalExpressOrder reference. Adding an item here also sets that item's back
        /// reference.
        /// </summary>
        [XmlIgnore, SoapIgnore, EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_TransnationalExpressOrderItems_TransnationalExpressOrders", "TransnationalExpressOrderItem"), DataMember]
        public EntityCollection<TransnationalExpressOrderItem> TransnationalExpressOrderItems
        {
            // Returns the collection for this association and role from the relationship manager.
            // Items added through one call are seen through the next, because both go to the same
            // relationship.
            get => ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TransnationalExpressOrderItem>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrderItems_TransnationalExpressOrders", "TransnationalExpressOrderItem");
            set
            {
                // A null collection is skipped, so a deserializer that sends no items leaves the
                // current collection in place.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TransnationalExpressOrderItem>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrderItems_TransnationalExpressOrders", "TransnationalExpressOrderItem", value);
                }
            }
        }

        /// <summary>
        /// Warehouse side of its own association. This link and WarehouseId are two views that
        /// callers keep in step.
        /// </summary>
        [XmlIgnore, DataMember, SoapIgnore, EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_TransnationalExpressOrders_Warehouses", "Warehouse")]
        public Warehouse Warehouse
        {
            // Value may be null even when WarehouseId holds a value, if no warehouse has been
            // loaded for this order.
            get => ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrders_Warehouses", "Warehouse").Value;
            // Assigning null removes the warehouse link without changing WarehouseId or
            // TargetWarehouseId.
            set => ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrders_Warehouses", "Warehouse").Value = value;
        }

        [Browsable(false), DataMember]
        public EntityReference<Warehouse> WarehouseReference
        {
            get => ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrders_Warehouses", "Warehouse");
            set
            {
                // Null is skipped, as in the other Reference setters, so WarehouseReference = null
                // leaves the link in place.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrders_Warehouses", "Warehouse", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ActualCustomerAbroadFreight
        {
            get
            {
                return _ActualCustomerAbroadFreight;
            }
            set
            {
                ReportPropertyChanging("ActualCustomerAbroadFreight");
                // The nullable decimal is stored unchanged. Nothing here compares it with
                // ShouldCustomerAbroadFreight or fills one from the other.
                _ActualCustomerAbroadFreight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ActualCustomerAbroadFreight");
                ReportPropertyChanged("ActualCustomerAbroadFreight");
            }
        }
        /// <summary>
        /// Declared after its property, unlike the fields at the top of the class. Field placement
        /// has no effect on the mapping, which follows the property attributes.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _ActualCustomerAbroadFreight;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> AddressUniqueId
        {
            get
            {
                return _AddressUniqueId;
            }
            set
            {
                ReportPropertyChanging("AddressUniqueId");
                // A nullable Guid, so null is a separate state from any Guid value. This class
                // does not tie it to Address or QcAddress.
                _AddressUniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AddressUniqueId");
                ReportPropertyChanged("AddressUniqueId");
            }
        }
        private global::System.Nullable<global::System.Guid> _AddressUniqueId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 AssignedPickUpId
        {
            get
            {
                return _AssignedPickUpId;
            }
            set
            {
                ReportPropertyChanging("AssignedPickUpId");
                // Non-nullable, unlike AssignedPickUpName and AssignedPickUpOn. An order with no
                // name or time recorded still carries a number here, 0 when the factory built it.
                _AssignedPickUpId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AssignedPickUpId");
                ReportPropertyChanged("AssignedPickUpId");
            }
        }
        private global::System.Int64 _AssignedPickUpId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AssignedPickUpName
        {
            get
            {
                return _AssignedPickUpName;
            }
            set
            {
                ReportPropertyChanging("AssignedPickUpName");
                // True allows null for the name even while AssignedPickUpId holds a non-zero id.
                // The class does not keep the two in step.
                _AssignedPickUpName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AssignedPickUpName");
                ReportPropertyChanged("AssignedPickUpName");
            }
        }
        private global::System.String _AssignedPickUpName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> AssignedPickUpOn
        {
            get
            {
                return _AssignedPickUpOn;
            }
            set
            {
                ReportPropertyChanging("AssignedPickUpOn");
                // Nullable time. Null is the only way this property shows that no value has been
                // recorded.
                _AssignedPickUpOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AssignedPickUpOn");
                ReportPropertyChanged("AssignedPickUpOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _AssignedPickUpOn;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CityName
        {
            get
            {
                return _CityName;
            }
            set
            {
                ReportPropertyChanging("CityName");
                // Optional text kept next to DistrictId. Changing District or DistrictId does not
                // refresh CityName or DistrictName.
                _CityName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CityName");
                ReportPropertyChanged("CityName");
            }
        }
        private global::System.String _CityName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DistrictName
        {
            get
            {
                return _DistrictName;
            }
            set
            {
                ReportPropertyChanging("DistrictName");
                // Set on its own, with no lookup against District, so it can name a different
                // district from the one linked.
                _DistrictName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DistrictName");
                ReportPropertyChanged("DistrictName");
            }
        }
        private global::System.String _DistrictName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ExpectPickUpEndTime
        {
            get
            {
                return _ExpectPickUpEndTime;
            }
            set
            {
                ReportPropertyChanging("ExpectPickUpEndTime");
                // Stored apart from ExpectPickUpTime. No check is made that the end comes after
                // the start, so an end earlier than the start is saved as given.
                _ExpectPickUpEndTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ExpectPickUpEndTime");
                ReportPropertyChanged("ExpectPickUpEndTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ExpectPickUpEndTime;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ExpectPickUpTime
        {
            get
            {
                return _ExpectPickUpTime;
            }
            set
            {
                ReportPropertyChanging("ExpectPickUpTime");
                // May be set while ExpectPickUpEndTime stays null, or the other way round.
                _ExpectPickUpTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ExpectPickUpTime");
                ReportPropertyChanged("ExpectPickUpTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ExpectPickUpTime;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsAdvance
        {
            get
            {
                return _IsAdvance;
            }
            set
            {
                ReportPropertyChanging("IsAdvance");
                // A non-nullable bool, so it cannot mean unknown. The factory does not take it, so
                // factory-built orders hold false.
                _IsAdvance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsAdvance");
                ReportPropertyChanged("IsAdvance");
            }
        }
        private global::System.Boolean _IsAdvance;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsQuavaTor
        {
            get
            {
                return _IsQuavaTor;
            }
            set
            {
                ReportPropertyChanging("IsQuavaTor");
                // Also false on a factory-built order, because the factory takes no argument for
                // it.
                _IsQuavaTor = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsQuavaTor");
                ReportPropertyChanged("IsQuavaTor");
            }
        }
        private global::System.Boolean _IsQuavaTor;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LatSize
        {
            get
            {
                return _LatSize;
            }
            set
            {
                ReportPropertyChanging("LatSize");
                // Stored as text, so no numeric parsing or range check happens here. The string is
                // kept exactly as assigned.
                _LatSize = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LatSize");
                ReportPropertyChanged("LatSize");
            }
        }
        private global::System.String _LatSize;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LngSize
        {
            get
            {
                return _LngSize;
            }
            set
            {
                ReportPropertyChanging("LngSize");
                // Paired by name with LatSize but set on its own. One may be null while the other
                // holds a value.
                _LngSize = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LngSize");
                ReportPropertyChanged("LngSize");
            }
        }
        private global::System.String _LngSize;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte PackageTypeId
        {
            get
            {
                return _PackageTypeId;
            }
            set
            {
                ReportPropertyChanging("PackageTypeId");
                // A byte from 0 to 255. The factory does not set it, so factory-built orders hold
                // 0 until it is assigned.
                _PackageTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PackageTypeId");
                ReportPropertyChanged("PackageTypeId");
            }
        }
        private global::System.Byte _PackageTypeId;

        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("PayFreightById");
                // A nullable id, unlike CreatedById and ModifiedById, so null leaves the value
                // unrecorded instead of 0.
                _PayFreightById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PayFreightById");
                ReportPropertyChanged("PayFreightById");
            }
        }
        private global::System.Nullable<global::System.Int64> _PayFreightById;

        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("PayFreightByName");
                _PayFreightByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PayFreightByName");
                ReportPropertyChanged("PayFreightByName");
            }
        }
        private global::System.String _PayFreightByName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PayFreightOn
        {
            get
            {
                return _PayFreightOn;
            }
            set
            {
                ReportPropertyChanging("PayFreightOn");
                // PayFreightById, PayFreightByName and PayFreightOn are independent properties.
                // Setting one does not set the others.
                _PayFreightOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PayFreightOn");
                ReportPropertyChanged("PayFreightOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _PayFreightOn;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PickUpTypeId
        {
            get
            {
                return _PickUpTypeId;
            }
            set
            {
                ReportPropertyChanging("PickUpTypeId");
                // A non-nullable int, while ServiceTypeId further down is nullable. A
                // factory-built order holds 0 here.
                _PickUpTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PickUpTypeId");
                ReportPropertyChanged("PickUpTypeId");
            }
        }
        private global::System.Int32 _PickUpTypeId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 PrintedById
        {
            get
            {
                return _PrintedById;
            }
            set
            {
                ReportPropertyChanging("PrintedById");
                // Non-nullable although PrintedByName and PrintedOn are nullable. An order whose
                // PrintedOn is null can still hold a PrintedById, 0 unless a caller set another
                // value.
                _PrintedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PrintedById");
                ReportPropertyChanged("PrintedById");
            }
        }
        private global::System.Int64 _PrintedById;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PrintedByName
        {
            get
            {
                return _PrintedByName;
            }
            set
            {
                ReportPropertyChanging("PrintedByName");
                // Null is accepted, as for the other optional names, and the name is not checked
                // against PrintedById.
                _PrintedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PrintedByName");
                ReportPropertyChanged("PrintedByName");
            }
        }
        private global::System.String _PrintedByName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PrintedOn
        {
            get
            {
                return _PrintedOn;
            }
            set
            {
                ReportPropertyChanging("PrintedOn");
                _PrintedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PrintedOn");
                ReportPropertyChanged("PrintedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _PrintedOn;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String QcAddress
        {
            get
            {
                return _QcAddress;
            }
            set
            {
                ReportPropertyChanging("QcAddress");
                // Optional text distinct from the required Address. Null here has no effect on
                // Address.
                _QcAddress = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "QcAddress");
                ReportPropertyChanged("QcAddress");
            }
        }
        private global::System.String _QcAddress;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RandomCode
        {
            get
            {
                return _RandomCode;
            }
            set
            {
                ReportPropertyChanging("RandomCode");
                // Nothing in this class generates or checks this code. It is stored exactly as
                // assigned, null included.
                _RandomCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "RandomCode");
                ReportPropertyChanged("RandomCode");
            }
        }
        private global::System.String _RandomCode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> RecordId
        {
            get
            {
                return _RecordId;
            }
            set
            {
                ReportPropertyChanging("RecordId");
                // A nullable Guid with no link to UniqueId. The two are separate properties and
                // neither setter touches the other.
                _RecordId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RecordId");
                ReportPropertyChanged("RecordId");
            }
        }
        private global::System.Nullable<global::System.Guid> _RecordId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SelfPickNumber
        {
            get
            {
                return _SelfPickNumber;
            }
            set
            {
                ReportPropertyChanging("SelfPickNumber");
                // A nullable int, so 0 and null are different stored states.
                _SelfPickNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SelfPickNumber");
                ReportPropertyChanged("SelfPickNumber");
            }
        }
        private global::System.Nullable<global::System.Int32> _SelfPickNumber;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> SelfPickNumberTime
        {
            get
            {
                return _SelfPickNumberTime;
            }
            set
            {
                ReportPropertyChanging("SelfPickNumberTime");
                // Set independently of SelfPickNumber. Either can be null while the other holds a
                // value.
                _SelfPickNumberTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SelfPickNumberTime");
                ReportPropertyChanged("SelfPickNumberTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _SelfPickNumberTime;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ServiceTypeId
        {
            get
            {
                return _ServiceTypeId;
            }
            set
            {
                ReportPropertyChanging("ServiceTypeId");
                // Nullable, so a factory-built order holds null here rather than 0.
                _ServiceTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ServiceTypeId");
                ReportPropertyChanged("ServiceTypeId");
            }
        }
        private global::System.Nullable<global::System.Int32> _ServiceTypeId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ShouldCustomerAbroadFreight
        {
            get
            {
                return _ShouldCustomerAbroadFreight;
            }
            set
            {
                ReportPropertyChanging("ShouldCustomerAbroadFreight");
                // Sign and scale are not checked here, the same as for the other freight amounts.
                _ShouldCustomerAbroadFreight = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShouldCustomerAbroadFreight");
                ReportPropertyChanged("ShouldCustomerAbroadFreight");
            }
        }
        private global::System.Nullable<global::System.Decimal> _ShouldCustomerAbroadFreight;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                ReportPropertyChanging("StatuId");
                // A byte accepted as given. The setter enforces no allowed set of values and no
                // order of changes, so any value can follow any other.
                _StatuId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
            }
        }
        private global::System.Byte _StatuId;

        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("StockOutById");
                // StockOutById, StockOutByName and StockOutOn are set one at a time. None of these
                // setters fills the others.
                _StockOutById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockOutById");
                ReportPropertyChanged("StockOutById");
            }
        }
        private global::System.Nullable<global::System.Int64> _StockOutById;

        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("StockOutByName");
                _StockOutByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StockOutByName");
                ReportPropertyChanged("StockOutByName");
            }
        }
        private global::System.String _StockOutByName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> StockOutOn
        {
            get
            {
                return _StockOutOn;
            }
            set
            {
                ReportPropertyChanging("StockOutOn");
                _StockOutOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StockOutOn");
                ReportPropertyChanged("StockOutOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _StockOutOn;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> StorageId
        {
            get
            {
                return _StorageId;
            }
            set
            {
                ReportPropertyChanging("StorageId");
                // A nullable long with no navigation property in this class, so nothing here
                // checks it against another entity.
                _StorageId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StorageId");
                ReportPropertyChanged("StorageId");
            }
        }
        private global::System.Nullable<global::System.Int64> _StorageId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TargetWarehouseId
        {
            get
            {
                return _TargetWarehouseId;
            }
            set
            {
                ReportPropertyChanging("TargetWarehouseId");
                // The same int type as WarehouseId, but no navigation property in this class maps
                // it. Nothing here keeps it consistent with Warehouse, so the two may name the
                // same warehouse or different ones.
                _TargetWarehouseId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TargetWarehouseId");
                ReportPropertyChanged("TargetWarehouseId");
            }
        }
        /// <summary>
        /// Like the other fields declared next to their properties, it is written only through its
        /// setter in this class.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _TargetWarehouseId;
    }
}
