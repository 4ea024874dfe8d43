/*
 * Maps one MallPayAccount row of the PelbeRex_DevelopeModel Entity Framework model onto a
 * change-tracked EntityObject. Each scalar property keeps its value in a private field, and each
 * assignment is wrapped between ReportPropertyChanging and ReportPropertyChanged so an attached
 * ObjectContext records the edit, with StructuralObject.SetValidValue checking the value in
 * between. Navigation properties hold no fields of their own: each get asks the entity's
 * RelationshipManager for the reference or collection named by a relationship string. The related
 * Mall, FinanceAccount and child collections therefore live in the relationship manager rather
 * than in this object. The class is marked for binary and data-contract serialization, and
 * IsReference=true keeps object identity when an account and its children point at each other.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// Entity MallPayAccount of the data model.
    /// </summary>
    [Serializable]
    [EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="MallPayAccount")]
    [DataContract(IsReference=true)]
    public class MallPayAccount : EntityObject
    {
        #region Factory
    
        /// <summary>
        /// Create a new MallPayAccount object.
        /// </summary>
        public static MallPayAccount CreateMallPayAccount(long mallPayAccountId, string mallPayAccountName, int mallId, System.DateTime modifiedOn, long modifiedById, string modifiedByName, byte deletionStateCode, System.DateTime createdOn, long createdById, System.Guid uniqueId, long sortOrder)
        {
            // Fills only the non-nullable scalar properties, each through its own setter, so
            // validation and change notification run for every one. IsPublic, CreatedByName,
            // OutId, AccessToken, AccessTokenOn, RefreshToken, PayAccountTypeId and
            // FinanceAccountId are left at null. MallPayAccountName and ModifiedByName are
            // validated as non-nullable, so passing null for either throws inside the initializer
            // and no object is returned. No navigation property is set here, even though mallId is
            // given.
            return new MallPayAccount
            {
                MallPayAccountId = mallPayAccountId,
                MallPayAccountName = mallPayAccountName,
                MallId = mallId,
                ModifiedOn = modifiedOn,
                ModifiedById = modifiedById,
                ModifiedByName = modifiedByName,
                DeletionStateCode = deletionStateCode,
                CreatedOn = createdOn,
                CreatedById = createdById,
                UniqueId = uniqueId,
                SortOrder = sortOrder
            };
        }

        #endregion
        #region Simple Properties

        /// <summary>
        /// Backing field for the entity key: EdmScalarProperty marks MallPayAccountId with
        /// EntityKeyProperty=true, so this value is what identifies the entity to the
        /// ObjectContext.
        /// </summary>
        private long _MallPayAccountId;
        /// <summary>
        /// Gets or sets the value of MallPayAccountId.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public long MallPayAccountId
        {
            get
            {
                return _MallPayAccountId;
            }
            set
            {
                // The key setter reports only a real change: assigning 5 when the field already
                // holds 5 skips both notifications. A different value on an entity already tracked
                // by a context is reported as a key change, which the change tracker refuses.
                if (_MallPayAccountId != value)
                {
                    // Changing is reported before the field is written and Changed after it, so
                    // the tracker can capture the original value first. Dropping or swapping
                    // either call leaves the edit unrecorded. Every setter in these entities
                    // follows this order.
                    ReportPropertyChanging("MallPayAccountId");
                    _MallPayAccountId = StructuralObject.SetValidValue(value, "MallPayAccountId");
                    ReportPropertyChanged("MallPayAccountId");
                }
            }
        }

        private string _MallPayAccountName;
        /// <summary>
        /// Gets or sets the value of MallPayAccountName.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string MallPayAccountName
        {
            get
            {
                return _MallPayAccountName;
            }
            set
            {
                // Unlike the key, this setter reports even when the new value equals the old one.
                // Every non-key setter in this class behaves the same way, so reassigning an
                // unchanged value still raises both notifications.
                ReportPropertyChanging("MallPayAccountName");
                // The false argument makes SetValidValue treat the string as non-nullable,
                // matching IsNullable=false on the attribute. Assigning null throws instead of
                // being stored.
                _MallPayAccountName = StructuralObject.SetValidValue(value, false, "MallPayAccountName");
                ReportPropertyChanged("MallPayAccountName");
            }
        }

        private int _MallId;
        /// <summary>
        /// Gets or sets the value of MallId.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int MallId
        {
            get
            {
                return _MallId;
            }
            set
            {
                ReportPropertyChanging("MallId");
                // This setter writes only _MallId; in this class it does not touch the Mall
                // navigation property declared further down.
                _MallId = StructuralObject.SetValidValue(value, "MallId");
                ReportPropertyChanged("MallId");
            }
        }

        /// <summary>
        /// Three-state flag: null means no value is stored, which is distinct from false. Readers
        /// must check HasValue before reading Value.
        /// </summary>
        private Nullable<bool> _IsPublic;
        /// <summary>
        /// Gets or sets the value of IsPublic.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> IsPublic
        {
            get
            {
                return _IsPublic;
            }
            set
            {
                ReportPropertyChanging("IsPublic");
                _IsPublic = StructuralObject.SetValidValue(value, "IsPublic");
                ReportPropertyChanged("IsPublic");
            }
        }

        private global::System.DateTime _ModifiedOn;
        /// <summary>
        /// Gets or sets the value of ModifiedOn.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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

        private long _ModifiedById;
        /// <summary>
        /// Gets or sets the value of ModifiedById.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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

        private string _ModifiedByName;
        /// <summary>
        /// Gets or sets the value of ModifiedByName.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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

        /// <summary>
        /// Stored as a byte, so it ranges from 0 to 255. It is required by the factory, but this
        /// class gives no meaning to any particular code.
        /// </summary>
        private byte _DeletionStateCode;
        /// <summary>
        /// Gets or sets the value of DeletionStateCode.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }

        private global::System.DateTime _CreatedOn;
        /// <summary>
        /// Gets or sets the value of CreatedOn.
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
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }

        private long _CreatedById;
        /// <summary>
        /// Gets or sets the value of CreatedById.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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

        /// <summary>
        /// Nullable here, unlike ModifiedByName. The true argument to SetValidValue below accepts
        /// null, and the factory, which takes only non-nullable values, never sets it.
        /// </summary>
        private string _CreatedByName;
        /// <summary>
        /// Gets or sets the value of CreatedByName.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                _CreatedByName = StructuralObject.SetValidValue(value, true, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }

        /// <summary>
        /// A Guid kept separately from the long key MallPayAccountId. The two are set
        /// independently, and nothing in this class derives one from the other.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Gets or sets the value of UniqueId.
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
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }

        private long _SortOrder;
        /// <summary>
        /// Gets or sets the value of SortOrder.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public long SortOrder
        {
            get
            {
                return _SortOrder;
            }
            set
            {
                ReportPropertyChanging("SortOrder");
                _SortOrder = StructuralObject.SetValidValue(value, "SortOrder");
                ReportPropertyChanged("SortOrder");
            }
        }
        /// <summary>
        /// Optional string: the true argument to SetValidValue lets null be stored, and the factory
        /// leaves it unset.
        /// </summary>
        private string _OutId;
        /// <summary>
        /// Gets or sets the value of OutId.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OutId
        {
            get
            {
                return _OutId;
            }
            set
            {
                ReportPropertyChanging("OutId");
                _OutId = StructuralObject.SetValidValue(value, true, "OutId");
                ReportPropertyChanged("OutId");
            }
        }
        /// <summary>
        /// Held as a plain nullable string. Like every scalar property it carries DataMember, so it
        /// is written out whenever the entity goes through data-contract serialization.
        /// </summary>
        private string _AccessToken;
        /// <summary>
        /// Gets or sets the value of AccessToken.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string AccessToken
        {
            get
            {
                return _AccessToken;
            }
            set
            {
                ReportPropertyChanging("AccessToken");
                _AccessToken = StructuralObject.SetValidValue(value, true, "AccessToken");
                ReportPropertyChanged("AccessToken");
            }
        }
        /// <summary>
        /// Nullable timestamp stored beside AccessToken. The class keeps no link between the two,
        /// so setting one leaves the other unchanged.
        /// </summary>
        private Nullable<System.DateTime> _AccessTokenOn;
        /// <summary>
        /// Gets or sets the value of AccessTokenOn.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> AccessTokenOn
        {
            get
            {
                return _AccessTokenOn;
            }
            set
            {
                ReportPropertyChanging("AccessTokenOn");
                _AccessTokenOn = StructuralObject.SetValidValue(value, "AccessTokenOn");
                ReportPropertyChanged("AccessTokenOn");
            }
        }
        /// <summary>
        /// Nullable string that, like AccessToken, is included in data-contract output through
        /// DataMember. Its setter accepts null.
        /// </summary>
        private string _RefreshToken;
        /// <summary>
        /// Gets or sets the value of RefreshToken.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string RefreshToken
        {
            get
            {
                return _RefreshToken;
            }
            set
            {
                ReportPropertyChanging("RefreshToken");
                _RefreshToken = StructuralObject.SetValidValue(value, true, "RefreshToken");
                ReportPropertyChanged("RefreshToken");
            }
        }
        /// <summary>
        /// Nullable byte: null means no type is stored, and otherwise the value ranges from 0 to
        /// 255.
        /// </summary>
        private Nullable<byte> _PayAccountTypeId;
        /// <summary>
        /// Gets or sets the value of PayAccountTypeId.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<byte> PayAccountTypeId
        {
            get
            {
                return _PayAccountTypeId;
            }
            set
            {
                ReportPropertyChanging("PayAccountTypeId");
                _PayAccountTypeId = StructuralObject.SetValidValue(value, "PayAccountTypeId");
                ReportPropertyChanged("PayAccountTypeId");
            }
        }

        /// <summary>
        /// Nullable Guid written only by this setter. The FinanceAccount navigation property
        /// further down is resolved through the RelationshipManager, not from this field.
        /// </summary>
        private Nullable<System.Guid> _FinanceAccountId;
        /// <summary>
        /// Gets or sets the value of FinanceAccountId.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.Guid> FinanceAccountId
        {
            get
            {
                return _FinanceAccountId;
            }
            set
            {
                ReportPropertyChanging("FinanceAccountId");
                _FinanceAccountId = StructuralObject.SetValidValue(value, "FinanceAccountId");
                ReportPropertyChanged("FinanceAccountId");
            }
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Child collection looked up from the RelationshipManager on every get, by relationship
        /// name and role. The strings must match the model's association exactly, or the lookup
        /// fails at run time. XmlIgnore and SoapIgnore keep it out of XML and SOAP output, while
        /// DataMember keeps it in data-contract output.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_RefundAduit_MallPayAccounts", "RefundAduit")]
        public EntityCollection<RefundAduit> RefundAduits
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RefundAduit>("PelbeRex_DevelopeModel.FK_RefundAduit_MallPayAccounts", "RefundAduit"); }
            set
            {
                // Assigning null is ignored and the current collection stays in place. A non-null
                // collection is handed to InitializeRelatedCollection, which binds it to this
                // entity, as happens when a serialized graph is read back.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RefundAduit>("PelbeRex_DevelopeModel.FK_RefundAduit_MallPayAccounts", "RefundAduit", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_MallPayAccounts_FinanceAccounts", "FinanceAccount")]
        public FinanceAccount FinanceAccount
        {
            get
            {
                // Returns the reference's Value, which is null until the related FinanceAccount is
                // attached or loaded. The setter below replaces the related entity through the
                // same reference object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinanceAccount>("PelbeRex_DevelopeModel.FK_MallPayAccounts_FinanceAccounts", "FinanceAccount").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinanceAccount>("PelbeRex_DevelopeModel.FK_MallPayAccounts_FinanceAccounts", "FinanceAccount").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can call Load or read its EntityKey
        /// without going through Value. Browsable(false) hides it from designer property grids.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<FinanceAccount> FinanceAccountReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FinanceAccount>("PelbeRex_DevelopeModel.FK_MallPayAccounts_FinanceAccounts", "FinanceAccount");
            }
            set
            {
                // Assigning null is ignored; a non-null reference is bound to this entity through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FinanceAccount>("PelbeRex_DevelopeModel.FK_MallPayAccounts_FinanceAccounts", "FinanceAccount", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_MallPayAccounts_Malls", "Mall")]
        public Mall Mall
        {
            get
            {
                // Same lookup as FinanceAccount but for the Mall association. Value is null until
                // the Mall is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mall>("PelbeRex_DevelopeModel.FK_MallPayAccounts_Malls", "Mall").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mall>("PelbeRex_DevelopeModel.FK_MallPayAccounts_Malls", "Mall").Value = value;
            }
        }
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Mall> MallReference
        {
            get
            {
                // Returns the Mall EntityReference itself, for Load or key access. It shares the
                // relationship name used by the Mall property, so both see the same related
                // entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mall>("PelbeRex_DevelopeModel.FK_MallPayAccounts_Malls", "Mall");
            }
            set
            {
                // A null assignment leaves the current reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mall>("PelbeRex_DevelopeModel.FK_MallPayAccounts_Malls", "Mall", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_MallAgentAccounts_MallPayAccounts", "MallAgentAccount")]
        public EntityCollection<MallAgentAccount> MallAgentAccounts
        {
            // Resolved on each get from the RelationshipManager; the relationship name here lists
            // MallAgentAccounts first, so it must be kept exactly as the model defines it.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MallAgentAccount>("PelbeRex_DevelopeModel.FK_MallAgentAccounts_MallPayAccounts", "MallAgentAccount"); }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MallAgentAccount>("PelbeRex_DevelopeModel.FK_MallAgentAccounts_MallPayAccounts", "MallAgentAccount", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_MallPayAccountJournals_MallPayAccounts", "MallPayAccountJournal")]
        public EntityCollection<MallPayAccountJournal> MallPayAccountJournals
        {
            // Child journals for this account, looked up by the relationship name on every access
            // rather than cached in a field.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MallPayAccountJournal>("PelbeRex_DevelopeModel.FK_MallPayAccountJournals_MallPayAccounts", "MallPayAccountJournal"); }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MallPayAccountJournal>("PelbeRex_DevelopeModel.FK_MallPayAccountJournals_MallPayAccounts", "MallPayAccountJournal", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_PurchaseOrders_PayAccountId_MallPayAccounts", "PurchaseOrder")]
        public EntityCollection<PurchaseOrder> PurchaseOrders
        {
            // PurchaseOrders linked through the association whose name includes PayAccountId. The
            // string must match the model's association for the lookup to work.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PayAccountId_MallPayAccounts", "PurchaseOrder"); }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PurchaseOrder>("PelbeRex_DevelopeModel.FK_PurchaseOrders_PayAccountId_MallPayAccounts", "PurchaseOrder", value);
                }
            }
        }
    
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ReturnOrders_MallPayAccounts", "ReturnOrder")]
        public EntityCollection<ReturnOrder> ReturnOrders
        {
            // ReturnOrders collection. As with the other collections, a null assignment in the
            // setter below is ignored.
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_MallPayAccounts", "ReturnOrder"); }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_MallPayAccounts", "ReturnOrder", value);
                }
            }
        }

        #endregion
    }
}
