/*
 * Defines the CustomerOrder2Shops entity of the PelbeRex_DevelopeModel model. Each row links an
 * order (OrderId) to an optional shop (ShopId) and carries two freight amounts, a free-shipping
 * flag, a currency id and created and modified audit fields. The assembly attribute registers a
 * one-to-many association from CustomerOrder to these rows, and the CustomerOrder navigation
 * properties reach that association through the relationship manager. Every scalar setter runs the
 * same sequence: a partial Changing hook, ReportPropertyChanging, validation through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook, so the
 * change tracker sees each assignment. CreateCustomerOrder2Shops builds a new row with every
 * non-nullable column filled.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmRelationshipAttribute("PelbeRex_DevelopeModel", "FK_CustomerOrder2Shops_CustomerOrders", "CustomerOrder", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(Mellatec.Data.SqlClient.CustomerOrder), "CustomerOrder2Shops", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(Mellatec.Data.SqlClient.CustomerOrder2Shops))]

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CustomerOrder2Shops")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerOrder2Shops : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerOrder2Shops object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="cn2CnActualFreight">Initial value of the Cn2CnActualFreight property.</param>
        /// <param name="cn2CnFreight">Initial value of the Cn2CnFreight property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="currencyId">Initial value of the CurrencyId property.</param>
        /// <param name="isFreeShipping">Initial value of the IsFreeShipping property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="orderId">Initial value of the OrderId property.</param>
        public static CustomerOrder2Shops CreateCustomerOrder2Shops(global::System.Guid uniqueId, global::System.Decimal cn2CnActualFreight, global::System.Decimal cn2CnFreight, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int32 currencyId, global::System.Boolean isFreeShipping, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Int64 orderId)
        {
            // Starts from a parameterless instance, so every field holds its default until the
            // assignments below run. Each assignment goes through the property setter, so the
            // hooks and change notifications fire here too.
            CustomerOrder2Shops customerOrder2Shops = new CustomerOrder2Shops();
            // UniqueId is the entity key and is taken exactly as given; nothing in this method
            // generates a key.
            customerOrder2Shops.UniqueId = uniqueId;
            customerOrder2Shops.Cn2CnActualFreight = cn2CnActualFreight;
            customerOrder2Shops.Cn2CnFreight = cn2CnFreight;
            customerOrder2Shops.CreatedById = createdById;
            // CreatedByName and ModifiedByName must be non-null here, because their setters reject
            // null and this method would throw partway through building the object.
            customerOrder2Shops.CreatedByName = createdByName;
            customerOrder2Shops.CreatedOn = createdOn;
            customerOrder2Shops.CurrencyId = currencyId;
            customerOrder2Shops.IsFreeShipping = isFreeShipping;
            customerOrder2Shops.ModifiedById = modifiedById;
            customerOrder2Shops.ModifiedByName = modifiedByName;
            customerOrder2Shops.ModifiedOn = modifiedOn;
            customerOrder2Shops.OrderId = orderId;
            // ShopId is never set, so a new row starts with no shop. The CustomerOrder and Shop
            // navigation ends are also left empty, even though OrderId is filled.
            return customerOrder2Shops;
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
            get
            {
                return _UniqueId;
            }
            set
            {
                // Only the key property skips the work when the value is unchanged. Assigning the
                // same UniqueId raises no hooks and no notifications, while every other setter
                // below always runs its full sequence.
                if (_UniqueId != value)
                {
                    // The Changing hook sees the incoming value before the tracker is told
                    // anything, so a partial implementation can inspect the value or throw and
                    // leave the entity untouched.
                    OnUniqueIdChanging(value);
                    // ReportPropertyChanging must come before the field write and
                    // ReportPropertyChanged after it. Together they let the change tracker capture
                    // the old value and then record the property as modified; reversing or
                    // skipping either call breaks that pairing.
                    ReportPropertyChanging("UniqueId");
                    // For a non-nullable value type such as Guid, SetValidValue has no null to
                    // reject, so the value is stored as given.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    // The Changed hook runs last, after the new value is stored and reported, so
                    // it always reads the updated field.
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the key. Writing it directly instead of through UniqueId bypasses the
        /// hooks and the change notifications.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Partial hooks that do nothing unless another part of the class implements them; the same
        /// pattern repeats for every property below.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Cn2CnActualFreight
        {
            get
            {
                return _Cn2CnActualFreight;
            }
            set
            {
                // Unlike UniqueId, this setter has no equality check. Assigning the same amount
                // still runs both hooks and both notifications.
                OnCn2CnActualFreightChanging(value);
                ReportPropertyChanging("Cn2CnActualFreight");
                _Cn2CnActualFreight = StructuralObject.SetValidValue(value, "Cn2CnActualFreight");
                ReportPropertyChanged("Cn2CnActualFreight");
                OnCn2CnActualFreightChanged();
            }
        }
        private global::System.Decimal _Cn2CnActualFreight;
        partial void OnCn2CnActualFreightChanging(global::System.Decimal value);
        partial void OnCn2CnActualFreightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Cn2CnFreight
        {
            get
            {
                return _Cn2CnFreight;
            }
            set
            {
                // Kept separate from Cn2CnActualFreight; the two amounts are set independently,
                // and nothing in this class keeps them in step or compares them.
                OnCn2CnFreightChanging(value);
                ReportPropertyChanging("Cn2CnFreight");
                _Cn2CnFreight = StructuralObject.SetValidValue(value, "Cn2CnFreight");
                ReportPropertyChanged("Cn2CnFreight");
                OnCn2CnFreightChanged();
            }
        }
        private global::System.Decimal _Cn2CnFreight;
        partial void OnCn2CnFreightChanging(global::System.Decimal value);
        partial void OnCn2CnFreightChanged();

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
                // Any Int64 is accepted; nothing here checks the id against another table.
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
                // The false argument marks the column as non-nullable, so assigning null throws
                // inside SetValidValue. The Changing hook and ReportPropertyChanging have already
                // run by then, but the field keeps its old value and ReportPropertyChanged is
                // never reached.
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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // The DateTime is stored exactly as given, Kind included; nothing here converts
                // between local and universal time.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CurrencyId
        {
            get
            {
                return _CurrencyId;
            }
            set
            {
                OnCurrencyIdChanging(value);
                ReportPropertyChanging("CurrencyId");
                // Any Int32 is accepted; nothing here checks it against a list of currencies or
                // against the freight amounts.
                _CurrencyId = StructuralObject.SetValidValue(value, "CurrencyId");
                ReportPropertyChanged("CurrencyId");
                OnCurrencyIdChanged();
            }
        }
        private global::System.Int32 _CurrencyId;
        partial void OnCurrencyIdChanging(global::System.Int32 value);
        partial void OnCurrencyIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsFreeShipping
        {
            get
            {
                return _IsFreeShipping;
            }
            set
            {
                OnIsFreeShippingChanging(value);
                ReportPropertyChanging("IsFreeShipping");
                // Stored independently of the freight amounts. Setting it to true does not clear
                // or change Cn2CnFreight or Cn2CnActualFreight in this class.
                _IsFreeShipping = StructuralObject.SetValidValue(value, "IsFreeShipping");
                ReportPropertyChanged("IsFreeShipping");
                OnIsFreeShippingChanged();
            }
        }
        private global::System.Boolean _IsFreeShipping;
        partial void OnIsFreeShippingChanging(global::System.Boolean value);
        partial void OnIsFreeShippingChanged();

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
                // ModifiedById, ModifiedByName and ModifiedOn change only when assigned. Nothing
                // in this class refreshes them when another property changes.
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
                // Same null rule as CreatedByName: a null value throws after the Changing
                // notification has been sent, and the old value stays.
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
        public global::System.Int64 OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                OnOrderIdChanging(value);
                ReportPropertyChanging("OrderId");
                // OrderId is a non-nullable Int64, so every row carries an order id, including the
                // default one when it is never assigned.
                _OrderId = StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
                OnOrderIdChanged();
            }
        }
        private global::System.Int64 _OrderId;
        partial void OnOrderIdChanging(global::System.Int64 value);
        partial void OnOrderIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                OnShopIdChanging(value);
                ReportPropertyChanging("ShopId");
                // ShopId is the only optional column in this entity. SetValidValue accepts null
                // for a nullable type, so a row can exist with no shop, which is the state
                // CreateCustomerOrder2Shops leaves it in.
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
                OnShopIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ShopId;
        partial void OnShopIdChanging(Nullable<global::System.Int64> value);
        partial void OnShopIdChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerOrder2Shops_CustomerOrders", "CustomerOrder")]
        public CustomerOrder CustomerOrder
        {
            get
            {
                // Returns whatever the relationship manager currently holds for the CustomerOrder
                // end, which can be null when that order has not been loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerOrder>("PelbeRex_DevelopeModel.FK_CustomerOrder2Shops_CustomerOrders", "CustomerOrder").Value;
            }
            // Writes through the same EntityReference that CustomerOrderReference returns, so the
            // two views of the order always agree.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerOrder>("PelbeRex_DevelopeModel.FK_CustomerOrder2Shops_CustomerOrders", "CustomerOrder").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CustomerOrder> CustomerOrderReference
        {
            get
            {
                // Returns the reference object itself, through which the order can be loaded or
                // attached explicitly instead of reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CustomerOrder>("PelbeRex_DevelopeModel.FK_CustomerOrder2Shops_CustomerOrders", "CustomerOrder");
            }
            set
            {
                // A null assignment is ignored and the existing reference is kept. A non-null one
                // goes to InitializeRelatedReference, which joins a reference built elsewhere, for
                // example during deserialization, to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CustomerOrder>("PelbeRex_DevelopeModel.FK_CustomerOrder2Shops_CustomerOrders", "CustomerOrder", value);
                }
            }
        }

        #endregion

    }
}
