/*
 * Defines an Entity Framework entity for one row of a tiered freight price table. Each row holds a
 * price for an amount range under a scheme and a price class, plus audit fields and a deletion
 * state code. The static factory builds an instance with every non-nullable scalar set. Each
 * scalar setter follows the same sequence: a partial-method hook, a change notification, a
 * validated assignment, a second notification and a closing hook, so an ObjectContext and any
 * listeners see every write. Two navigation properties reach the related scheme and price class
 * through the entity's relationship manager, not through stored fields.
 */
namespace Mellatec.Data.SqlClient {
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransnationalFreightLadderPriceDetail")]
    public partial class TransnationalFreightLadderPriceDetail : EntityObject {
        /// <summary>
        /// Create a new TransnationalFreightLadderPriceDetail object.
        /// </summary>
        /// <param name="detailId">Initial value of the DetailId property.</param>
        /// <param name="schemeId">Initial value of the SchemeId property.</param>
        /// <param name="priceClassId">Initial value of the PriceClassId property.</param>
        /// <param name="price">Initial value of the Price property.</param>
        /// <param name="amountStart">Initial value of the AmountStart property.</param>
        /// <param name="amountEnd">Initial value of the AmountEnd property.</param>
        /// <param name="createdAt">Initial value of the CreatedAt property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedAt">Initial value of the ModifiedAt property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        public static TransnationalFreightLadderPriceDetail CreateTransnationalFreightLadderPriceDetail(global::System.Guid detailId, global::System.Guid schemeId, global::System.Guid priceClassId, decimal price, decimal amountStart, decimal amountEnd, string createdAt, long createdById, global::System.DateTime createdOn, string createdByName, string modifiedAt, long modifiedById, global::System.DateTime modifiedOn, string modifiedByName, byte deletionStateCode) {
            // Assigns every required value through its public setter, so construction runs the
            // same hooks, validation and notifications as later edits. CurrencyCode is the only
            // nullable column and is not a parameter, so it stays null. A null createdAt,
            // createdByName, modifiedAt or modifiedByName makes its setter throw, and no instance
            // is returned.
            TransnationalFreightLadderPriceDetail transnationalFreightLadderPriceDetail = new TransnationalFreightLadderPriceDetail();
            transnationalFreightLadderPriceDetail.DetailId = detailId;
            transnationalFreightLadderPriceDetail.SchemeId = schemeId;
            transnationalFreightLadderPriceDetail.PriceClassId = priceClassId;
            transnationalFreightLadderPriceDetail.Price = price;
            transnationalFreightLadderPriceDetail.AmountStart = amountStart;
            transnationalFreightLadderPriceDetail.AmountEnd = amountEnd;
            transnationalFreightLadderPriceDetail.CreatedAt = createdAt;
            transnationalFreightLadderPriceDetail.CreatedById = createdById;
            transnationalFreightLadderPriceDetail.CreatedOn = createdOn;
            transnationalFreightLadderPriceDetail.CreatedByName = createdByName;
            transnationalFreightLadderPriceDetail.ModifiedAt = modifiedAt;
            transnationalFreightLadderPriceDetail.ModifiedById = modifiedById;
            transnationalFreightLadderPriceDetail.ModifiedOn = modifiedOn;
            transnationalFreightLadderPriceDetail.ModifiedByName = modifiedByName;
            transnationalFreightLadderPriceDetail.DeletionStateCode = deletionStateCode;
            return transnationalFreightLadderPriceDetail;
        }
        #region Primitive Properties
        
        /// <summary>
        /// Marks DetailId as the entity key. The context identifies and attaches the entity by this
        /// Guid and cannot track two instances with the same DetailId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid DetailId {
            get {
                return _DetailId;
            }
            set {
                // Unlike every other setter here, the key setter does nothing when the new Guid
                // equals the current one. For example, the factory called with Guid.Empty leaves
                // the field at its default and raises no notification, because a new instance
                // already holds Guid.Empty. On a tracked entity, a reported change to a key
                // property is rejected by the tracker.
                if (_DetailId != value) {
                    OnDetailIdChanging(value);
                    // Changing is reported before the field is written and Changed after it.
                    // Keeping this order lets the tracker and any PropertyChanging or
                    // PropertyChanged listeners observe the value before and then after the write.
                    ReportPropertyChanging("DetailId");
                    // For a non-nullable value type, SetValidValue returns the value unchanged.
                    // The call keeps this setter in the same shape as the string setters, where it
                    // does validate.
                    _DetailId = StructuralObject.SetValidValue(value, "DetailId");
                    ReportPropertyChanged("DetailId");
                    OnDetailIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key, holding Guid.Empty until the factory, a query or the setter
        /// assigns it.
        /// </summary>
        private global::System.Guid _DetailId;
        /// <summary>
        /// OnDetailIdChanging receives the proposed value before anything is reported, and
        /// OnDetailIdChanged runs after the field is written. If no part of the partial class
        /// implements them, the calls do nothing. Every property below has the same pair of hooks.
        /// </summary>
        partial void OnDetailIdChanging(global::System.Guid value);
        partial void OnDetailIdChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid SchemeId {
            get {
                return _SchemeId;
            }
            set {
                // This setter, like all the rest below, has no equality guard. Assigning the
                // current value still runs both hooks and both notifications.
                OnSchemeIdChanging(value);
                ReportPropertyChanging("SchemeId");
                _SchemeId = StructuralObject.SetValidValue(value, "SchemeId");
                ReportPropertyChanged("SchemeId");
                OnSchemeIdChanged();
            }
        }
        private global::System.Guid _SchemeId;
        partial void OnSchemeIdChanging(global::System.Guid value);
        partial void OnSchemeIdChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid PriceClassId {
            get {
                return _PriceClassId;
            }
            set {
                // SchemeId and PriceClassId are plain Guid columns. Their setters do not touch the
                // navigation references at the end of the class, which are reached only through
                // the relationship manager.
                OnPriceClassIdChanging(value);
                ReportPropertyChanging("PriceClassId");
                _PriceClassId = StructuralObject.SetValidValue(value, "PriceClassId");
                ReportPropertyChanged("PriceClassId");
                OnPriceClassIdChanged();
            }
        }
        private global::System.Guid _PriceClassId;
        partial void OnPriceClassIdChanging(global::System.Guid value);
        partial void OnPriceClassIdChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal Price {
            get {
                return _Price;
            }
            set {
                // Any decimal is stored, including zero and negative values; SetValidValue applies
                // no range check to decimals.
                OnPriceChanging(value);
                ReportPropertyChanging("Price");
                _Price = StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
                OnPriceChanged();
            }
        }
        private decimal _Price;
        partial void OnPriceChanging(decimal value);
        partial void OnPriceChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal AmountStart {
            get {
                return _AmountStart;
            }
            set {
                // AmountStart and AmountEnd are set independently and neither setter reads the
                // other, so this class does not keep any order between them. Changing both
                // produces two separate notification rounds.
                OnAmountStartChanging(value);
                ReportPropertyChanging("AmountStart");
                _AmountStart = StructuralObject.SetValidValue(value, "AmountStart");
                ReportPropertyChanged("AmountStart");
                OnAmountStartChanged();
            }
        }
        private decimal _AmountStart;
        partial void OnAmountStartChanging(decimal value);
        partial void OnAmountStartChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal AmountEnd {
            get {
                return _AmountEnd;
            }
            set {
                OnAmountEndChanging(value);
                ReportPropertyChanging("AmountEnd");
                _AmountEnd = StructuralObject.SetValidValue(value, "AmountEnd");
                ReportPropertyChanged("AmountEnd");
                OnAmountEndChanged();
            }
        }
        private decimal _AmountEnd;
        partial void OnAmountEndChanging(decimal value);
        partial void OnAmountEndChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CurrencyCode {
            get {
                return _CurrencyCode;
            }
            set {
                OnCurrencyCodeChanging(value);
                ReportPropertyChanging("CurrencyCode");
                // The true argument declares the column nullable, so null is stored as given. The
                // string is neither trimmed nor length-checked here.
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
                OnCurrencyCodeChanged();
            }
        }
        private string _CurrencyCode;
        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CreatedAt {
            get {
                return _CreatedAt;
            }
            set {
                OnCreatedAtChanging(value);
                ReportPropertyChanging("CreatedAt");
                // The false argument makes SetValidValue throw a ConstraintException for null. By
                // then the Changing hook and notification have already run, but the field, the
                // Changed notification and the Changed hook are skipped. The other non-nullable
                // strings behave the same way.
                _CreatedAt = StructuralObject.SetValidValue(value, false, "CreatedAt");
                ReportPropertyChanged("CreatedAt");
                OnCreatedAtChanged();
            }
        }
        private string _CreatedAt;
        partial void OnCreatedAtChanging(string value);
        partial void OnCreatedAtChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long CreatedById {
            get {
                return _CreatedById;
            }
            set {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // CreatedById and ModifiedById accept any Int64, including zero and negative
                // values.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private long _CreatedById;
        partial void OnCreatedByIdChanging(long value);
        partial void OnCreatedByIdChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn {
            get {
                return _CreatedOn;
            }
            set {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // CreatedOn and ModifiedOn keep the DateTime exactly as given, Kind included; the
                // setter does no conversion to or from UTC.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CreatedByName {
            get {
                return _CreatedByName;
            }
            set {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private string _CreatedByName;
        partial void OnCreatedByNameChanging(string value);
        partial void OnCreatedByNameChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ModifiedAt {
            get {
                return _ModifiedAt;
            }
            set {
                OnModifiedAtChanging(value);
                ReportPropertyChanging("ModifiedAt");
                // The Modified* properties are ordinary settable values. Nothing in this class
                // updates them when another property changes; a caller must set them explicitly.
                _ModifiedAt = StructuralObject.SetValidValue(value, false, "ModifiedAt");
                ReportPropertyChanged("ModifiedAt");
                OnModifiedAtChanged();
            }
        }
        private string _ModifiedAt;
        partial void OnModifiedAtChanging(string value);
        partial void OnModifiedAtChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long ModifiedById {
            get {
                return _ModifiedById;
            }
            set {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private long _ModifiedById;
        partial void OnModifiedByIdChanging(long value);
        partial void OnModifiedByIdChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn {
            get {
                return _ModifiedOn;
            }
            set {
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
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ModifiedByName {
            get {
                return _ModifiedByName;
            }
            set {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private string _ModifiedByName;
        partial void OnModifiedByNameChanging(string value);
        partial void OnModifiedByNameChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte DeletionStateCode {
            get {
                return _DeletionStateCode;
            }
            set {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // A byte holds only 0 to 255, so a caller must cast wider integers. An unchecked
                // cast wraps, so 256 is stored as 0 and 300 as 44.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(byte value);
        partial void OnDeletionStateCodeChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore stop XML and SOAP serializers from walking into related
        /// entities. DataMember keeps the property in DataContract serialization, where
        /// IsReference=true on the class writes each shared or cyclic object once.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TransnationalFreightLadderPriceDetails_TransnationalFreightPriceClasses", "TransnationalFreightPriceClass")]
        public TransnationalFreightPriceClass TransnationalFreightPriceClass {
            get {
                // Finds the reference by the full association name and the target role name, which
                // must both match the conceptual model. The getter returns the reference's Value,
                // which is null when the reference holds no entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightPriceClass>("PelbeRex_DevelopeModel.FK_TransnationalFreightLadderPriceDetails_TransnationalFreightPriceClasses", "TransnationalFreightPriceClass").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightPriceClass>("PelbeRex_DevelopeModel.FK_TransnationalFreightLadderPriceDetails_TransnationalFreightPriceClasses", "TransnationalFreightPriceClass").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for explicit loading or for working with the related
        /// key without the related entity. Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TransnationalFreightPriceClass> TransnationalFreightPriceClassReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightPriceClass>("PelbeRex_DevelopeModel.FK_TransnationalFreightLadderPriceDetails_TransnationalFreightPriceClasses", "TransnationalFreightPriceClass");
            }
            set {
                // A null assignment is ignored and leaves the current reference in place. A
                // non-null reference, such as one built by a deserializer, is handed to this
                // entity's relationship manager through InitializeRelatedReference.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TransnationalFreightPriceClass>("PelbeRex_DevelopeModel.FK_TransnationalFreightLadderPriceDetails_TransnationalFreightPriceClasses", "TransnationalFreightPriceClass", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TransnationalFreightLadderPriceDetails_TransnationalFreightScheme", "TransnationalFreightScheme")]
        public TransnationalFreightScheme TransnationalFreightScheme {
            get {
                // Uses the same lookup pattern as the price class reference, for the scheme
                // association. Assigning Value through the setter replaces the related scheme, and
                // assigning null there removes the relationship instead of being ignored, unlike
                // the Reference setter below.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightScheme>("PelbeRex_DevelopeModel.FK_TransnationalFreightLadderPriceDetails_TransnationalFreightScheme", "TransnationalFreightScheme").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightScheme>("PelbeRex_DevelopeModel.FK_TransnationalFreightLadderPriceDetails_TransnationalFreightScheme", "TransnationalFreightScheme").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TransnationalFreightScheme> TransnationalFreightSchemeReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightScheme>("PelbeRex_DevelopeModel.FK_TransnationalFreightLadderPriceDetails_TransnationalFreightScheme", "TransnationalFreightScheme");
            }
            set {
                // Applies the same null guard as the price class reference: null leaves the
                // reference unchanged.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TransnationalFreightScheme>("PelbeRex_DevelopeModel.FK_TransnationalFreightLadderPriceDetails_TransnationalFreightScheme", "TransnationalFreightScheme", value);
                }
            }
        }

        #endregion
    }
}
