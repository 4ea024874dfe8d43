/*
 * Defines Mall, an Entity Framework ObjectContext entity whose scalar values and related
 * collections are tracked through the EntityObject base class. Each scalar setter follows the same
 * order: it announces the change, validates the value, stores it in its private field, then
 * confirms the change, so the change tracker and any PropertyChanging/PropertyChanged listeners
 * see every assignment. The navigation properties hold no fields of their own; they read and
 * initialize collections through the RelationshipManager, keyed by the relationship names in the
 * attributes. DataContract with IsReference=true lets DataContractSerializer keep shared
 * references and cycles, such as a mall whose shops point back to it.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Xml.Serialization;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="Mall")]
    public partial class Mall : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Mall object.
        /// </summary>
        /// <param name="mallId">Initial value of the MallId property.</param>
        /// <param name="mallName">Initial value of the MallName property.</param>
        /// <param name="sortOrder">Initial value of the SortOrder property.</param>
        /// <param name="country">Initial value of the Country property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static Mall CreateMall(global::System.Int32 mallId, global::System.String mallName, global::System.Int32 sortOrder, global::System.String country, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            // Sets only the properties the model marks non-nullable; MallURL, the Modified*
            // values, IsBelongToAliGroup, DomainsNames and both *AttachedToMallId values stay
            // null. Each assignment runs the public setter, so the usual notifications and
            // validation apply. A null mallName, country or createdByName therefore throws a
            // ConstraintException from SetValidValue before the object is returned. A mallId of 0
            // is skipped by the MallId setter, because it equals the field's default.
            return new Mall
            {
                MallId = mallId,
                MallName = mallName,
                SortOrder = sortOrder,
                Country = country,
                CreatedOn = createdOn,
                CreatedById = createdById,
                CreatedByName = createdByName,
                DeletionStateCode = deletionStateCode,
                UniqueId = uniqueId
            };
        }
        #endregion

        #region Primitive Properties

        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 MallId
        {
            get
            {
                return _MallId;
            }
            set
            {
                // Only a different value is reported and stored, so assigning the current key
                // again does nothing. A real change goes through the change tracker, which rejects
                // changes to the entity key of an entity it already tracks. For example, setting
                // MallId to 5 on a new object reports and stores it, and setting 5 again is a
                // no-op.
                if (_MallId != value)
                {
                    // The Changing report must come before the field is written and the Changed
                    // report after it, so the tracker can record the value before and after the
                    // change; swapping them would hide the old value.
                    ReportPropertyChanging("MallId");
                    // For a non-nullable int, SetValidValue returns the value unchanged, so there
                    // is no range check on the key here.
                    _MallId = StructuralObject.SetValidValue(value, "MallId");
                    ReportPropertyChanged("MallId");
                }
            }
        }
        /// <summary>
        /// Starts at 0, which is also the value held when CreateMall is given a mallId of 0.
        /// </summary>
        private global::System.Int32 _MallId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String MallName
        {
            get
            {
                return _MallName;
            }
            set
            {
                // Unlike MallId, this setter reports a change even when the new string equals the
                // old one, so listeners may see notifications that carry no real change.
                ReportPropertyChanging("MallName");
                // Passing false marks the value as non-nullable; a null name throws a
                // ConstraintException after ReportPropertyChanging has already run and before the
                // field is written. An empty string is accepted.
                _MallName = StructuralObject.SetValidValue(value, false, "MallName");
                ReportPropertyChanged("MallName");
            }
        }
        private global::System.String _MallName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String MallURL
        {
            get
            {
                return _MallURL;
            }
            set
            {
                ReportPropertyChanging("MallURL");
                // Passing true allows null, so clearing the URL is valid; the text is stored as
                // given, with no format check.
                _MallURL = StructuralObject.SetValidValue(value, true, "MallURL");
                ReportPropertyChanged("MallURL");
            }
        }
        private global::System.String _MallURL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 SortOrder
        {
            get
            {
                return _SortOrder;
            }
            set
            {
                ReportPropertyChanging("SortOrder");
                // Any int is accepted, negatives included; nothing in this class keeps sort orders
                // unique or contiguous.
                _SortOrder = StructuralObject.SetValidValue(value, "SortOrder");
                ReportPropertyChanged("SortOrder");
            }
        }
        private global::System.Int32 _SortOrder;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String Country
        {
            get
            {
                return _Country;
            }
            set
            {
                ReportPropertyChanging("Country");
                // Non-nullable like MallName: a null country throws a ConstraintException, while
                // any other string, empty included, is stored unchanged.
                _Country = StructuralObject.SetValidValue(value, false, "Country");
                ReportPropertyChanged("Country");
            }
        }
        private global::System.String _Country;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                // The DateTime is stored as given, with no time-zone conversion. A Mall built with
                // new instead of CreateMall keeps default(DateTime) here until a value is set.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                ReportPropertyChanging("CreatedById");
                // A 64-bit id stored as given; no link to any user entity is declared on this
                // class.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                // Non-nullable string: null is rejected with a ConstraintException, so a creator
                // name must always be supplied, even if it is empty.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                // Nullable DateTime: null means no value has been set, and the nullable overload
                // of SetValidValue accepts it.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                ReportPropertyChanging("ModifiedById");
                // Nullable 64-bit id. Nothing here keeps it in step with ModifiedOn or
                // ModifiedByName, so the three can be set independently.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private Nullable<global::System.Int64> _ModifiedById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                // Nullable string, unlike CreatedByName, so null is accepted here.
                _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                // Holds a byte, so only 0 through 255 can be stored; this class sets no values and
                // gives none a meaning.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                ReportPropertyChanging("UniqueId");
                // Stored exactly as supplied; no identifier is generated in this class, and
                // CreateMall takes the value from its caller.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Boolean> IsBelongToAliGroup
        {
            get
            {
                return _IsBelongToAliGroup;
            }
            set
            {
                ReportPropertyChanging("IsBelongToAliGroup");
                // Three states are possible: true, false and null. Code reading it must handle
                // null apart from false.
                _IsBelongToAliGroup = StructuralObject.SetValidValue(value, "IsBelongToAliGroup");
                ReportPropertyChanged("IsBelongToAliGroup");
            }
        }
        private Nullable<global::System.Boolean> _IsBelongToAliGroup;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String DomainsNames
        {
            get
            {
                return _DomainsNames;
            }
            set
            {
                ReportPropertyChanging("DomainsNames");
                // Kept as one nullable string; this class neither splits nor checks the text.
                _DomainsNames = StructuralObject.SetValidValue(value, true, "DomainsNames");
                ReportPropertyChanged("DomainsNames");
            }
        }
        private global::System.String _DomainsNames;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> AgentAccountsAttachedToMallId
        {
            get
            {
                return _AgentAccountsAttachedToMallId;
            }
            set
            {
                ReportPropertyChanging("AgentAccountsAttachedToMallId");
                // A plain nullable scalar with no relationship attribute, so setting it does not
                // add to or remove from the MallAgentAccounts collection.
                _AgentAccountsAttachedToMallId = StructuralObject.SetValidValue(value, "AgentAccountsAttachedToMallId");
                ReportPropertyChanged("AgentAccountsAttachedToMallId");
            }
        }
        private Nullable<global::System.Int32> _AgentAccountsAttachedToMallId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int32> PayAccountsAttachedToMallId
        {
            get
            {
                return _PayAccountsAttachedToMallId;
            }
            set
            {
                ReportPropertyChanging("PayAccountsAttachedToMallId");
                // Like AgentAccountsAttachedToMallId, a bare nullable int that no navigation
                // property in this class uses.
                _PayAccountsAttachedToMallId = StructuralObject.SetValidValue(value, "PayAccountsAttachedToMallId");
                ReportPropertyChanged("PayAccountsAttachedToMallId");
            }
        }
        private Nullable<global::System.Int32> _PayAccountsAttachedToMallId;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ItemsToSync_Malls", "ItemsToSync")]
        public EntityCollection<ItemsToSync> ItemsToSyncs
        {
            get
            {
                // Returns the collection held by the RelationshipManager for this relationship
                // end, creating it on first access, so the getter never returns null. Whether
                // related rows are already loaded depends on the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItemsToSync>("PelbeRex_DevelopeModel.FK_ItemsToSync_Malls", "ItemsToSync");
            }
            set
            {
                // A null assignment is ignored and the current collection stays in place. A
                // non-null collection is handed to InitializeRelatedCollection under the same
                // relationship and end names the getter uses, so the two must stay identical.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItemsToSync>("PelbeRex_DevelopeModel.FK_ItemsToSync_Malls", "ItemsToSync", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_MallAgentAccounts_Mall", "MallAgentAccount")]
        public EntityCollection<MallAgentAccount> MallAgentAccounts
        {
            get
            {
                // Uses the same RelationshipManager lookup as ItemsToSyncs, but with the
                // FK_MallAgentAccounts_Mall relationship name from the attribute above; a typo
                // here would fail only at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MallAgentAccount>("PelbeRex_DevelopeModel.FK_MallAgentAccounts_Mall", "MallAgentAccount");
            }
            set
            {
                // Null is ignored here as in the other navigation setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MallAgentAccount>("PelbeRex_DevelopeModel.FK_MallAgentAccounts_Mall", "MallAgentAccount", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_MallPayAccounts_Malls", "MallPayAccount")]
        public EntityCollection<MallPayAccount> MallPayAccounts
        {
            get
            {
                // Reads the FK_MallPayAccounts_Malls collection; it is separate from the
                // PayAccountsAttachedToMallId scalar.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MallPayAccount>("PelbeRex_DevelopeModel.FK_MallPayAccounts_Malls", "MallPayAccount");
            }
            set
            {
                // Null is ignored; only a non-null collection is passed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MallPayAccount>("PelbeRex_DevelopeModel.FK_MallPayAccounts_Malls", "MallPayAccount", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_PurchaseOrders_Malls", "PurchaseOrder")]
        public EntityCollection<PurchaseOrder> PurchaseOrders
        {
            get
            {
                // Returns the purchase orders related through FK_PurchaseOrders_Malls. Like every
                // navigation property here, it is serialized by DataContractSerializer and skipped
                // by XML and SOAP serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrders_Malls", "PurchaseOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrders_Malls", "PurchaseOrder", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Stores_Malls", "Shop")]
        public EntityCollection<Shop> Shops
        {
            get
            {
                // The relationship is named FK_Stores_Malls while the end and element type are
                // Shop; the strings must match the model exactly as written.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Shop>("PelbeRex_DevelopeModel.FK_Stores_Malls", "Shop");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Shop>("PelbeRex_DevelopeModel.FK_Stores_Malls", "Shop", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ToBeSynchedProducts_Malls", "ToBeSynchedProduct")]
        public EntityCollection<ToBeSynchedProduct> ToBeSynchedProducts
        {
            get
            {
                // Returns the ToBeSynchedProduct collection for FK_ToBeSynchedProducts_Malls; it
                // is distinct from the ItemsToSyncs collection above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ToBeSynchedProduct>("PelbeRex_DevelopeModel.FK_ToBeSynchedProducts_Malls", "ToBeSynchedProduct");
            }
            set
            {
                // Null is ignored, so assigning null cannot detach this mall's pending products.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ToBeSynchedProduct>("PelbeRex_DevelopeModel.FK_ToBeSynchedProducts_Malls", "ToBeSynchedProduct", value);
                }
            }
        }

        #endregion

    }
}
