/*
 * Represents a mall agent account as an Entity Framework EntityObject, so an ObjectContext can
 * track, persist and serialize it. Each scalar property keeps its value in a private field, and
 * its setter runs ReportPropertyChanging, then StructuralObject.SetValidValue, then
 * ReportPropertyChanged, in that order. That order lets the change tracker see the old value
 * before it is replaced and mark the property modified afterwards. The static factory fills every
 * non-nullable property in one call and leaves the nullable ones null. The three navigation
 * properties keep no fields; they read and write through the RelationshipManager under named
 * associations to a Mall, a MallPayAccount and a collection of PurchaseOrder entities.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// IsReference=true makes DataContract serialization write each object once and refer back to
    /// it after that, so an account and its related entities can be serialized together without
    /// repeating or looping on shared objects. EdmEntityType binds the class to the entity type of
    /// this name in the named conceptual model, and the association strings used below must exist
    /// in that same model.
    /// </summary>
    [DataContract(IsReference=true), Serializable, EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="MallAgentAccount")]
    public class MallAgentAccount : EntityObject
    {
        /// <summary>
        /// Backing fields for the scalar properties. In this class each field is written only
        /// inside its own property's setter, so assigning a field directly would skip change
        /// tracking and validation.
        /// </summary>
        private long _AccountId;
        private string _AccountName;
        private int _MallId;
        /// <summary>
        /// The nullable fields match the properties marked IsNullable=true, and the factory never
        /// assigns them, so a new instance starts with all of them null.
        /// </summary>
        private long? _DefaultPayAccountId;
        private long? _PurchaseCsId;
        private string _PurchaseCsName;
        private DateTime _CreatedOn;
        private long _CreatedById;
        private string _CreatedByName;
        private DateTime _ModifiedOn;
        private long _ModifiedById;
        private string _ModifiedByName;
        private byte _DeletionStateCode;
        private Guid _UniqueId;
        private long _SortOrder;
        private string _SessionKey;
        private bool _NeedSystemSyncOrders;
        private int _WebsiteId;
        private bool _IsPublic;
        private string _RefreshToken;
        private DateTime? _SessionKeyLastUpdatedOn;
        private DateTime? _ManualUpdatedOn;
        private DateTime? _RefreshTokenLastUpdateOn;
        private string _Email;
        private string _AccountPassword;
        private Guid? _FinanceAccountId;

        /// <summary>
        /// Builds the entity through the property setters rather than the fields, so every value
        /// passes through SetValidValue. A null accountName, createdByName or modifiedByName makes
        /// those string setters throw, because they declare the value not nullable. AccountId is
        /// assigned first and its setter skips equal values, so an accountId of 0 raises no change
        /// events on the new object, while every other assignment does. The instance is not
        /// attached to any context and is saved only after it is added to one.
        /// </summary>
        public static MallAgentAccount CreateMallAgentAccount(long accountId, string accountName, int mallId, DateTime createdOn, long createdById, string createdByName, DateTime modifiedOn, long modifiedById, string modifiedByName, byte deletionStateCode, Guid uniqueId, long sortOrder, bool needSystemSyncOrders, int websiteId, bool isPublic) => 
            new MallAgentAccount { 
                AccountId = accountId, 
                AccountName = accountName, 
                MallId = mallId, 
                CreatedOn = createdOn, 
                CreatedById = createdById, 
                CreatedByName = createdByName, 
                ModifiedOn = modifiedOn, 
                ModifiedById = modifiedById, 
                ModifiedByName = modifiedByName, 
                DeletionStateCode = deletionStateCode, 
                UniqueId = uniqueId, 
                SortOrder = sortOrder, 
                NeedSystemSyncOrders = needSystemSyncOrders, 
                WebsiteId = websiteId, 
                IsPublic = isPublic
            };

        /// <summary>
        /// The entity key. Unlike the other setters, this one compares first and does nothing when
        /// the value is unchanged, so writing 42 over 42 raises no events. On an attached entity
        /// Entity Framework rejects a real key change, and the guard keeps a same-value write from
        /// reaching that check.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public long AccountId
        {
            get => 
                this._AccountId;
            set
            {
                if (this._AccountId != value)
                {
                    // Changing must be reported before the field is overwritten, so the state
                    // manager and listeners can still read the old value.
                    this.ReportPropertyChanging("AccountId");
                    // For a non-nullable value type such as long, SetValidValue returns the value
                    // as is.
                    this._AccountId = StructuralObject.SetValidValue(value, "AccountId");
                    this.ReportPropertyChanged("AccountId");
                }
            }
        }

        /// <summary>
        /// Required string: SetValidValue is told the value may not be null, so assigning null
        /// throws a ConstraintException and nothing is stored.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string AccountName
        {
            get => 
                this._AccountName;
            set
            {
                // There is no equality check here, so writing the same name again still reports a
                // change and can mark an attached entity Modified.
                this.ReportPropertyChanging("AccountName");
                this._AccountName = StructuralObject.SetValidValue(value, false, "AccountName");
                this.ReportPropertyChanged("AccountName");
            }
        }

        /// <summary>
        /// MallId is stored as a plain number; this class does not read it from, or write it to,
        /// the Mall navigation property.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public int MallId
        {
            get => 
                this._MallId;
            set
            {
                // Like every setter except AccountId's, this one reports a change even when the
                // value is the same, for example setting MallId to 5 while it is already 5.
                this.ReportPropertyChanging("MallId");
                this._MallId = StructuralObject.SetValidValue(value, "MallId");
                this.ReportPropertyChanged("MallId");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public long? DefaultPayAccountId
        {
            get => 
                this._DefaultPayAccountId;
            set
            {
                this.ReportPropertyChanging("DefaultPayAccountId");
                this._DefaultPayAccountId = StructuralObject.SetValidValue(value, "DefaultPayAccountId");
                this.ReportPropertyChanged("DefaultPayAccountId");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public long? PurchaseCsId
        {
            get => 
                this._PurchaseCsId;
            set
            {
                this.ReportPropertyChanging("PurchaseCsId");
                this._PurchaseCsId = StructuralObject.SetValidValue(value, "PurchaseCsId");
                this.ReportPropertyChanged("PurchaseCsId");
            }
        }

        /// <summary>
        /// Optional string: passing true to SetValidValue lets null through, unlike the required
        /// name properties.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string PurchaseCsName
        {
            get => 
                this._PurchaseCsName;
            set
            {
                this.ReportPropertyChanging("PurchaseCsName");
                this._PurchaseCsName = StructuralObject.SetValidValue(value, true, "PurchaseCsName");
                this.ReportPropertyChanged("PurchaseCsName");
            }
        }

        /// <summary>
        /// DateTime values are stored as given. Nothing here converts time zones or fills in the
        /// current time, so the caller must supply CreatedOn and ModifiedOn.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public DateTime CreatedOn
        {
            get => 
                this._CreatedOn;
            set
            {
                this.ReportPropertyChanging("CreatedOn");
                this._CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public long CreatedById
        {
            get => 
                this._CreatedById;
            set
            {
                this.ReportPropertyChanging("CreatedById");
                this._CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string CreatedByName
        {
            get => 
                this._CreatedByName;
            set
            {
                this.ReportPropertyChanging("CreatedByName");
                this._CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }

        /// <summary>
        /// ModifiedOn is not refreshed when other properties change; whoever edits the entity must
        /// update it.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public DateTime ModifiedOn
        {
            get => 
                this._ModifiedOn;
            set
            {
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public long ModifiedById
        {
            get => 
                this._ModifiedById;
            set
            {
                this.ReportPropertyChanging("ModifiedById");
                this._ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public string ModifiedByName
        {
            get => 
                this._ModifiedByName;
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                this._ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }

        /// <summary>
        /// A byte, so only values 0 to 255 fit. The class gives no meaning to particular codes and
        /// filters nothing by them.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public byte DeletionStateCode
        {
            get => 
                this._DeletionStateCode;
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                this._DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }

        /// <summary>
        /// UniqueId is separate from the AccountId key. The class neither generates it nor checks
        /// that it is unique, so Guid.Empty is stored if the caller passes it.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public Guid UniqueId
        {
            get => 
                this._UniqueId;
            set
            {
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public long SortOrder
        {
            get => 
                this._SortOrder;
            set
            {
                this.ReportPropertyChanging("SortOrder");
                this._SortOrder = StructuralObject.SetValidValue(value, "SortOrder");
                this.ReportPropertyChanged("SortOrder");
            }
        }

        /// <summary>
        /// SessionKey and SessionKeyLastUpdatedOn are independent properties; setting one leaves
        /// the other as it was, so each needs its own assignment.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string SessionKey
        {
            get => 
                this._SessionKey;
            set
            {
                this.ReportPropertyChanging("SessionKey");
                this._SessionKey = StructuralObject.SetValidValue(value, true, "SessionKey");
                this.ReportPropertyChanged("SessionKey");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public bool NeedSystemSyncOrders
        {
            get => 
                this._NeedSystemSyncOrders;
            set
            {
                this.ReportPropertyChanging("NeedSystemSyncOrders");
                this._NeedSystemSyncOrders = StructuralObject.SetValidValue(value, "NeedSystemSyncOrders");
                this.ReportPropertyChanged("NeedSystemSyncOrders");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public int WebsiteId
        {
            get => 
                this._WebsiteId;
            set
            {
                this.ReportPropertyChanging("WebsiteId");
                this._WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                this.ReportPropertyChanged("WebsiteId");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public bool IsPublic
        {
            get => 
                this._IsPublic;
            set
            {
                this.ReportPropertyChanging("IsPublic");
                this._IsPublic = StructuralObject.SetValidValue(value, "IsPublic");
                this.ReportPropertyChanged("IsPublic");
            }
        }

        /// <summary>
        /// The same holds for RefreshToken and RefreshTokenLastUpdateOn: the class does not stamp
        /// the time when the token changes.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string RefreshToken
        {
            get => 
                this._RefreshToken;
            set
            {
                this.ReportPropertyChanging("RefreshToken");
                this._RefreshToken = StructuralObject.SetValidValue(value, true, "RefreshToken");
                this.ReportPropertyChanged("RefreshToken");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public DateTime? SessionKeyLastUpdatedOn
        {
            get => 
                this._SessionKeyLastUpdatedOn;
            set
            {
                this.ReportPropertyChanging("SessionKeyLastUpdatedOn");
                this._SessionKeyLastUpdatedOn = StructuralObject.SetValidValue(value, "SessionKeyLastUpdatedOn");
                this.ReportPropertyChanged("SessionKeyLastUpdatedOn");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public DateTime? ManualUpdatedOn
        {
            get => 
                this._ManualUpdatedOn;
            set
            {
                this.ReportPropertyChanging("ManualUpdatedOn");
                this._ManualUpdatedOn = StructuralObject.SetValidValue(value, "ManualUpdatedOn");
                this.ReportPropertyChanged("ManualUpdatedOn");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public DateTime? RefreshTokenLastUpdateOn
        {
            get => 
                this._RefreshTokenLastUpdateOn;
            set
            {
                this.ReportPropertyChanging("RefreshTokenLastUpdateOn");
                this._RefreshTokenLastUpdateOn = StructuralObject.SetValidValue(value, "RefreshTokenLastUpdateOn");
                this.ReportPropertyChanged("RefreshTokenLastUpdateOn");
            }
        }

        /// <summary>
        /// Stored exactly as assigned, with no format check, and null is allowed.
        /// </summary>
        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string Email
        {
            get => 
                this._Email;
            set
            {
                this.ReportPropertyChanging("Email");
                this._Email = StructuralObject.SetValidValue(value, true, "Email");
                this.ReportPropertyChanged("Email");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public string AccountPassword
        {
            get => 
                this._AccountPassword;
            set
            {
                this.ReportPropertyChanging("AccountPassword");
                this._AccountPassword = StructuralObject.SetValidValue(value, true, "AccountPassword");
                this.ReportPropertyChanged("AccountPassword");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Guid? FinanceAccountId
        {
            get => 
                this._FinanceAccountId;
            set
            {
                this.ReportPropertyChanging("FinanceAccountId");
                this._FinanceAccountId = StructuralObject.SetValidValue(value, "FinanceAccountId");
                this.ReportPropertyChanged("FinanceAccountId");
            }
        }

        /// <summary>
        /// Reads the related Mall through the relationship manager on every access instead of from
        /// a field, and returns null when the reference holds no Mall. Assigning Value replaces the
        /// relationship, and assigning null removes it. XmlIgnore and SoapIgnore keep this property
        /// out of XML and SOAP serialization, while DataMember keeps it in DataContract
        /// serialization.
        /// </summary>
        [XmlIgnore, SoapIgnore, DataMember, EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_MallAgentAccounts_Mall", "Mall")]
        public Mellatec.Data.SqlClient.Mall Mall
        {
            get => 
                ((IEntityWithRelationships) this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Mall>("PelbeRex_DevelopeModel.FK_MallAgentAccounts_Mall", "Mall").Value;
            set => 
                ((IEntityWithRelationships) this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Mall>("PelbeRex_DevelopeModel.FK_MallAgentAccounts_Mall", "Mall").Value = value;
        }

        /// <summary>
        /// Exposes the EntityReference object itself, which callers can use to Load the Mall
        /// explicitly or to read its EntityKey without loading it. Browsable(false) hides it from
        /// designer property grids.
        /// </summary>
        [Browsable(false), DataMember]
        public EntityReference<Mellatec.Data.SqlClient.Mall> MallReference
        {
            get => 
                ((IEntityWithRelationships) this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Mall>("PelbeRex_DevelopeModel.FK_MallAgentAccounts_Mall", "Mall");
            set
            {
                // A null value is ignored, so the existing reference stays in place. A non-null
                // reference is installed with InitializeRelatedReference under the same
                // association name the getter uses.
                if (value != null)
                {
                    ((IEntityWithRelationships) this).RelationshipManager.InitializeRelatedReference<Mellatec.Data.SqlClient.Mall>("PelbeRex_DevelopeModel.FK_MallAgentAccounts_Mall", "Mall", value);
                }
            }
        }

        /// <summary>
        /// Same access pattern as Mall, but under its own association, so changing one navigation
        /// property leaves the other untouched.
        /// </summary>
        [XmlIgnore, SoapIgnore, DataMember, EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_MallAgentAccounts_MallPayAccounts", "MallPayAccount")]
        public Mellatec.Data.SqlClient.MallPayAccount MallPayAccount
        {
            get => 
                ((IEntityWithRelationships) this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.MallPayAccount>("PelbeRex_DevelopeModel.FK_MallAgentAccounts_MallPayAccounts", "MallPayAccount").Value;
            set => 
                ((IEntityWithRelationships) this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.MallPayAccount>("PelbeRex_DevelopeModel.FK_MallAgentAccounts_MallPayAccounts", "MallPayAccount").Value = value;
        }

        /// <summary>
        /// Returns the live reference for explicit loading or key access; as with MallReference,
        /// the setter ignores null.
        /// </summary>
        [Browsable(false), DataMember]
        public EntityReference<Mellatec.Data.SqlClient.MallPayAccount> MallPayAccountReference
        {
            get => 
                ((IEntityWithRelationships) this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.MallPayAccount>("PelbeRex_DevelopeModel.FK_MallAgentAccounts_MallPayAccounts", "MallPayAccount");
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships) this).RelationshipManager.InitializeRelatedReference<Mellatec.Data.SqlClient.MallPayAccount>("PelbeRex_DevelopeModel.FK_MallAgentAccounts_MallPayAccounts", "MallPayAccount", value);
                }
            }
        }

        /// <summary>
        /// The many side of the association. The getter returns the live EntityCollection, which is
        /// empty rather than null when no orders are loaded, so adding or removing orders through
        /// it changes the relationship directly.
        /// </summary>
        [XmlIgnore, SoapIgnore, DataMember, EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_PurchaseOrders_MallAgentAccounts", "PurchaseOrder")]
        public EntityCollection<Mellatec.Data.SqlClient.PurchaseOrder> PurchaseOrders
        {
            get => 
                ((IEntityWithRelationships) this).RelationshipManager.GetRelatedCollection<Mellatec.Data.SqlClient.PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrders_MallAgentAccounts", "PurchaseOrder");
            set
            {
                // Null is ignored; a non-null collection is installed whole with
                // InitializeRelatedCollection instead of being merged item by item.
                if (value != null)
                {
                    ((IEntityWithRelationships) this).RelationshipManager.InitializeRelatedCollection<Mellatec.Data.SqlClient.PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrders_MallAgentAccounts", "PurchaseOrder", value);
                }
            }
        }
    }
}
