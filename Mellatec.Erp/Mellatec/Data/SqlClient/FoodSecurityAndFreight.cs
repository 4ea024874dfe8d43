/*
 * Defines three entity classes that Entity Framework's ObjectContext API materializes from rows
 * and tracks for change. Each class keeps its column values in private fields. Each setter
 * brackets the store with ReportPropertyChanging and ReportPropertyChanged, so the change tracker
 * sees every edit before and after it lands. Static Create methods build a detached instance from
 * its key and, where the model demands it, other non-nullable values. Navigation properties hold
 * no fields of their own: they fetch or wire related collections through the entity's
 * RelationshipManager by association name and target role. FoodSecurity and FreightCalculateMode
 * carry such collections; FreightItem2FinanceDetails has none and stands alone.
 */
namespace Mellatec.Data.SqlClient {
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="FoodSecurity")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FoodSecurity : EntityObject {
        /// <summary>
        /// Create a new FoodSecurity object.
        /// </summary>
        /// <param name="foodSecurityId">Initial value of the FoodSecurityId property.</param>
        public static FoodSecurity CreateFoodSecurity(global::System.Guid foodSecurityId) {
            // Builds the entity with the parameterless constructor and sets only the key. Every
            // other property stays at its default (null for all the text columns). The key is not
            // produced here: the caller supplies it, for example Guid.NewGuid().
            FoodSecurity foodSecurity = new FoodSecurity();
            // The key is assigned through the property rather than the field, so it passes through
            // SetValidValue and the same change reporting as any later edit.
            foodSecurity.FoodSecurityId = foodSecurityId;
            return foodSecurity;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid FoodSecurityId {
            // Returns the backing field as stored. No lookup or lazy loading happens on read.
            get {
                return _FoodSecurityId;
            }
            set {
                // The equality guard makes repeating the current key a no-op with no
                // notifications. This matters because Entity Framework rejects a reported change
                // to a key member once the entity is tracked. Re-assigning the same value, for
                // example while copying or deserializing, therefore stays harmless.
                if ((_FoodSecurityId != value)) {
                    // Changing is reported before the field is overwritten so the tracker can
                    // still see the old value. Moving the store above this call would lose that
                    // original.
                    ReportPropertyChanging("FoodSecurityId");
                    // For a non-nullable value type such as Guid, SetValidValue returns the value
                    // unchanged. The name argument only labels the property in any error it
                    // raises.
                    _FoodSecurityId = StructuralObject.SetValidValue(value, "FoodSecurityId");
                    // Reported after the store so listeners reading the property see the new
                    // value.
                    ReportPropertyChanged("FoodSecurityId");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. Only the property setter should write it, or the
        /// tracker misses the change.
        /// </summary>
        private global::System.Guid _FoodSecurityId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Contact {
            // Returns whatever was last stored, including null.
            get {
                return _Contact;
            }
            set {
                // Unlike the key setter, this one has no equality guard. Every assignment, even
                // one repeating the current text, raises both change notifications.
                ReportPropertyChanging("Contact");
                // The true argument marks the column nullable, so null is accepted and stored as
                // is. Passing false would make SetValidValue throw on null. The same pair of
                // arguments is used by every text property below.
                _Contact = StructuralObject.SetValidValue(value, true, "Contact");
                ReportPropertyChanged("Contact");
            }
        }
        /// <summary>
        /// Backing field. It is null until assigned, because the Create method leaves it untouched.
        /// </summary>
        private global::System.String _Contact;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DesignCode {
            get {
                return _DesignCode;
            }
            set {
                ReportPropertyChanging("DesignCode");
                // Stored verbatim. This class applies no trimming, length limit or format check;
                // any limits come from the database column.
                _DesignCode = StructuralObject.SetValidValue(value, true, "DesignCode");
                ReportPropertyChanged("DesignCode");
            }
        }
        private global::System.String _DesignCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Factory {
            get {
                return _Factory;
            }
            set {
                ReportPropertyChanging("Factory");
                // Factory and FactorySite are independent text columns. Nothing here requires one
                // to be set when the other is.
                _Factory = StructuralObject.SetValidValue(value, true, "Factory");
                ReportPropertyChanged("Factory");
            }
        }
        private global::System.String _Factory;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FactorySite {
            get {
                return _FactorySite;
            }
            set {
                ReportPropertyChanging("FactorySite");
                _FactorySite = StructuralObject.SetValidValue(value, true, "FactorySite");
                ReportPropertyChanged("FactorySite");
            }
        }
        private global::System.String _FactorySite;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FoodAdditive {
            get {
                return _FoodAdditive;
            }
            set {
                ReportPropertyChanging("FoodAdditive");
                // Free text; the class does not split or interpret its contents.
                _FoodAdditive = StructuralObject.SetValidValue(value, true, "FoodAdditive");
                ReportPropertyChanged("FoodAdditive");
            }
        }
        private global::System.String _FoodAdditive;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Mix {
            get {
                return _Mix;
            }
            set {
                ReportPropertyChanging("Mix");
                // Same nullable-text pattern. An empty string and null are both accepted and kept
                // distinct.
                _Mix = StructuralObject.SetValidValue(value, true, "Mix");
                ReportPropertyChanged("Mix");
            }
        }
        private global::System.String _Mix;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Period {
            get {
                return _Period;
            }
            set {
                ReportPropertyChanging("Period");
                // Period is kept as text rather than a date or number type, so any string is
                // accepted here.
                _Period = StructuralObject.SetValidValue(value, true, "Period");
                ReportPropertyChanged("Period");
            }
        }
        private global::System.String _Period;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PlanStorage {
            get {
                return _PlanStorage;
            }
            set {
                ReportPropertyChanging("PlanStorage");
                // Nullable text, reported on every assignment like the other descriptive columns.
                _PlanStorage = StructuralObject.SetValidValue(value, true, "PlanStorage");
                ReportPropertyChanged("PlanStorage");
            }
        }
        private global::System.String _PlanStorage;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PrdLicenseNo {
            get {
                return _PrdLicenseNo;
            }
            set {
                ReportPropertyChanging("PrdLicenseNo");
                // Stored as a string, so leading zeros or letters in the number are preserved
                // exactly as given.
                _PrdLicenseNo = StructuralObject.SetValidValue(value, true, "PrdLicenseNo");
                ReportPropertyChanged("PrdLicenseNo");
            }
        }
        private global::System.String _PrdLicenseNo;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProductDateEnd {
            // The date columns of this class are strings, not DateTime values, so this code does
            // no parsing or range checking.
            get {
                return _ProductDateEnd;
            }
            set {
                ReportPropertyChanging("ProductDateEnd");
                // Each End value is set independently of its matching Start; nothing in this class
                // compares the two.
                _ProductDateEnd = StructuralObject.SetValidValue(value, true, "ProductDateEnd");
                ReportPropertyChanged("ProductDateEnd");
            }
        }
        private global::System.String _ProductDateEnd;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProductDateStart {
            get {
                return _ProductDateStart;
            }
            set {
                ReportPropertyChanging("ProductDateStart");
                // Same text storage as ProductDateEnd. Whatever string the caller writes is what
                // gets persisted.
                _ProductDateStart = StructuralObject.SetValidValue(value, true, "ProductDateStart");
                ReportPropertyChanged("ProductDateStart");
            }
        }
        private global::System.String _ProductDateStart;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StockDateEnd {
            get {
                return _StockDateEnd;
            }
            set {
                ReportPropertyChanging("StockDateEnd");
                // Stock dates follow the same string pattern as the product dates above; any
                // ordering between them is left to callers.
                _StockDateEnd = StructuralObject.SetValidValue(value, true, "StockDateEnd");
                ReportPropertyChanged("StockDateEnd");
            }
        }
        private global::System.String _StockDateEnd;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StockDateStart {
            get {
                return _StockDateStart;
            }
            set {
                ReportPropertyChanging("StockDateStart");
                // Stored verbatim as text, like StockDateEnd.
                _StockDateStart = StructuralObject.SetValidValue(value, true, "StockDateStart");
                ReportPropertyChanged("StockDateStart");
            }
        }
        private global::System.String _StockDateStart;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Supplier {
            get {
                return _Supplier;
            }
            set {
                ReportPropertyChanging("Supplier");
                // Supplier is plain text here rather than a link to another entity, so no
                // navigation property resolves it.
                _Supplier = StructuralObject.SetValidValue(value, true, "Supplier");
                ReportPropertyChanged("Supplier");
            }
        }
        private global::System.String _Supplier;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TaobaoItems_FoodSecuritys", "TaobaoItem")]
        public EntityCollection<TaobaoItem> TaobaoItems {
            get {
                // The collection comes from the RelationshipManager, keyed by the qualified
                // association name and the target role. Those strings repeat the navigation
                // attribute above; if one is changed without the other, the lookup no longer finds
                // the association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TaobaoItem>("PelbeRex_DevelopeModel.FK_TaobaoItems_FoodSecuritys", "TaobaoItem");
            }
            set {
                // A null assignment is silently ignored rather than clearing the collection. To
                // remove links, callers must use the collection's own Remove or Clear. The setter
                // is what DataContractSerializer calls, because the property carries DataMember.
                // XmlIgnore and SoapIgnore keep it out of those two serializers.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TaobaoItem>("PelbeRex_DevelopeModel.FK_TaobaoItems_FoodSecuritys", "TaobaoItem", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="FreightCalculateMode")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FreightCalculateMode : EntityObject {
        /// <summary>
        /// Create a new FreightCalculateMode object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static FreightCalculateMode CreateFreightCalculateMode(global::System.Byte id) {
            // Builds a detached instance holding only its byte key. The code, names and audit
            // columns stay null until set.
            FreightCalculateMode freightCalculateMode = new FreightCalculateMode();
            // Assigned through the property so validation and change reporting apply, as in the
            // other Create methods.
            freightCalculateMode.ID = id;
            // The caller must add the instance to a context for it to be saved; creating it here
            // does not persist anything.
            return freightCalculateMode;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID {
            // Returns the stored key.
            get {
                return _ID;
            }
            set {
                // Same guard as the Guid key: assigning the current value reports nothing, which
                // keeps a tracked entity's key untouched.
                if ((_ID != value)) {
                    ReportPropertyChanging("ID");
                    // SetValidValue passes a byte through unchanged; the type itself limits the
                    // key to 0 through 255.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Because the key is a byte, at most 256 distinct modes can exist. An int literal such as
        /// 300 must be cast, and the cast wraps rather than failing in unchecked code.
        /// </summary>
        private global::System.Byte _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Code {
            // Code is nullable text; no uniqueness is enforced by this class, only by the database
            // if it declares one.
            get {
                return _Code;
            }
            set {
                ReportPropertyChanging("Code");
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
            }
        }
        private global::System.String _Code;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EnName {
            // One of several per-language name columns. All are nullable and independent, so any
            // subset may be filled.
            get {
                return _EnName;
            }
            set {
                ReportPropertyChanging("EnName");
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
            }
        }
        private global::System.String _EnName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CnName {
            // Same nullable text pattern as EnName; no fallback between name columns happens here.
            get {
                return _CnName;
            }
            set {
                ReportPropertyChanging("CnName");
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
            }
        }
        private global::System.String _CnName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DataIndex {
            // Nullable int, so null and zero are distinct values. No sort is applied by this
            // class; callers that order by DataIndex must decide where nulls go.
            get {
                return _DataIndex;
            }
            set {
                ReportPropertyChanging("DataIndex");
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
            }
        }
        private Nullable<global::System.Int32> _DataIndex;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode {
            // A nullable byte. This class does not filter or hide rows by its value; any
            // soft-delete meaning is applied by queries elsewhere.
            get {
                return _DeletionStateCode;
            }
            set {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CreateBy {
            // Audit columns are not filled automatically here. CreateBy and CreateOn stay null
            // unless the caller assigns them before saving.
            get {
                return _CreateBy;
            }
            set {
                ReportPropertyChanging("CreateBy");
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
            }
        }
        private Nullable<global::System.Int32> _CreateBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateOn {
            // Nullable DateTime stored as given. No time zone conversion or clock read happens in
            // this setter.
            get {
                return _CreateOn;
            }
            set {
                ReportPropertyChanging("CreateOn");
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ModifiedBy {
            // ModifiedBy is never updated by this class on its own; each edit path must set it
            // explicitly.
            get {
                return _ModifiedBy;
            }
            set {
                ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
            }
        }
        private Nullable<global::System.Int32> _ModifiedBy;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn {
            // Like CreateOn, stored as given. Editing another property does not refresh this
            // value.
            get {
                return _ModifiedOn;
            }
            set {
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark {
            // Nullable free-text remark.
            get {
                return _Remark;
            }
            set {
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId {
            // UniqueId is a separate nullable Guid, distinct from the byte key ID. The Create
            // method does not assign it, so it is null until set.
            get {
                return _UniqueId;
            }
            set {
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ThName {
            // Another nullable name column, same reporting pattern as CnName.
            get {
                return _ThName;
            }
            set {
                ReportPropertyChanging("ThName");
                _ThName = StructuralObject.SetValidValue(value, true, "ThName");
                ReportPropertyChanged("ThName");
            }
        }
        private global::System.String _ThName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdName {
            // Nullable text; same pattern as ThName.
            get {
                return _IdName;
            }
            set {
                ReportPropertyChanging("IdName");
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
            }
        }
        private global::System.String _IdName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KHName {
            // Nullable text; same pattern as ThName.
            get {
                return _KHName;
            }
            set {
                ReportPropertyChanging("KHName");
                _KHName = StructuralObject.SetValidValue(value, true, "KHName");
                ReportPropertyChanged("KHName");
            }
        }
        private global::System.String _KHName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VNName {
            // Nullable text; same pattern as ThName.
            get {
                return _VNName;
            }
            set {
                ReportPropertyChanging("VNName");
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
            }
        }
        private global::System.String _VNName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_FreightLadderPriceClasses_FreightCalculateModes", "FreightLadderPriceClass")]
        public EntityCollection<FreightLadderPriceClass> FreightLadderPriceClasses {
            get {
                // Returns the related collection for this mode through the RelationshipManager.
                // The association and role strings here must stay identical to the attribute
                // above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FreightLadderPriceClass>("PelbeRex_DevelopeModel.FK_FreightLadderPriceClasses_FreightCalculateModes", "FreightLadderPriceClass");
            }
            set {
                // Null is ignored as in every navigation setter; a non-null collection is attached
                // to this entity's relationship manager.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FreightLadderPriceClass>("PelbeRex_DevelopeModel.FK_FreightLadderPriceClasses_FreightCalculateModes", "FreightLadderPriceClass", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PriceClasses_FreightCalculateModes", "TransnationalFreightPriceClass")]
        public EntityCollection<TransnationalFreightPriceClass> TransnationalFreightPriceClasses {
            get {
                // The association name in the string differs from the property name. Use the
                // string as written when adding queries or mappings that refer to it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TransnationalFreightPriceClass>("PelbeRex_DevelopeModel.FK_PriceClasses_FreightCalculateModes", "TransnationalFreightPriceClass");
            }
            set {
                // Same null-skipping initialization as FreightLadderPriceClasses.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TransnationalFreightPriceClass>("PelbeRex_DevelopeModel.FK_PriceClasses_FreightCalculateModes", "TransnationalFreightPriceClass", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Categories_FreightCalculateModes", "Category")]
        public EntityCollection<Category> Categories {
            get {
                // Categories that refer to this mode, resolved through the FK_Categories
                // association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Category>("PelbeRex_DevelopeModel.FK_Categories_FreightCalculateModes", "Category");
            }
            set {
                // Skipped on null; otherwise attaches the supplied collection.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Category>("PelbeRex_DevelopeModel.FK_Categories_FreightCalculateModes", "Category", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Goods_FreightCalculateModes", "Good")]
        public EntityCollection<Good> Goods {
            get {
                // Goods linked to this mode through the FK_Goods association; the role name is the
                // singular Good.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Good>("PelbeRex_DevelopeModel.FK_Goods_FreightCalculateModes", "Good");
            }
            set {
                // Skipped on null; otherwise attaches the supplied collection.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Good>("PelbeRex_DevelopeModel.FK_Goods_FreightCalculateModes", "Good", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_OrderGoods_FreightCalculateModes", "CustomerOrderItem")]
        public EntityCollection<CustomerOrderItem> CustomerOrderItems {
            get {
                // The association is named FK_OrderGoods, but its target role is
                // CustomerOrderItem; both strings must match the model exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_OrderGoods_FreightCalculateModes", "CustomerOrderItem");
            }
            set {
                // Skipped on null, like the other navigation setters. This is the last of the five
                // collections hanging off a mode.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerOrderItem>("PelbeRex_DevelopeModel.FK_OrderGoods_FreightCalculateModes", "CustomerOrderItem", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="FreightItem2FinanceDetails")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FreightItem2FinanceDetails : EntityObject {
        /// <summary>
        /// Create a new FreightItem2FinanceDetails object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="feeItem">Initial value of the FeeItem property.</param>
        public static FreightItem2FinanceDetails CreateFreightItem2FinanceDetails(global::System.Guid id, global::System.Byte feeItem) {
            // Takes two arguments because FeeItem, unlike the other non-key columns, is declared
            // non-nullable. For example, CreateFreightItem2FinanceDetails(Guid.NewGuid(), 2)
            // yields an entity whose amounts, currency and express fields are all null.
            FreightItem2FinanceDetails freightItem2FinanceDetails = new FreightItem2FinanceDetails();
            // The key goes through its guarded setter, so validation and reporting apply.
            freightItem2FinanceDetails.ID = id;
            // FeeItem is set after the key. Both are plain property assignments on a detached
            // object, so the order has no effect on the result.
            freightItem2FinanceDetails.FeeItem = feeItem;
            return freightItem2FinanceDetails;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID {
            // Returns the stored Guid key.
            get {
                return _ID;
            }
            set {
                // Same key guard as the other entities: an unchanged value triggers no
                // notifications.
                if ((_ID != value)) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Backing field for the Guid key.
        /// </summary>
        private global::System.Guid _ID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExpressNo {
            // Stored as text, so express numbers keep any letters or leading zeros.
            get {
                return _ExpressNo;
            }
            set {
                ReportPropertyChanging("ExpressNo");
                _ExpressNo = StructuralObject.SetValidValue(value, true, "ExpressNo");
                ReportPropertyChanged("ExpressNo");
            }
        }
        private global::System.String _ExpressNo;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExpressCompanyName {
            // Free-text company name; nothing links it to another entity.
            get {
                return _ExpressCompanyName;
            }
            set {
                ReportPropertyChanging("ExpressCompanyName");
                _ExpressCompanyName = StructuralObject.SetValidValue(value, true, "ExpressCompanyName");
                ReportPropertyChanged("ExpressCompanyName");
            }
        }
        private global::System.String _ExpressCompanyName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte FeeItem {
            // Returns the stored byte; it cannot be null because the type is not nullable.
            get {
                return _FeeItem;
            }
            set {
                // FeeItem is required but not a key, so it has no equality guard. Every assignment
                // reports a change, even one that repeats the value.
                ReportPropertyChanging("FeeItem");
                // A byte value passes SetValidValue unchanged; its range is 0 through 255.
                _FeeItem = StructuralObject.SetValidValue(value, "FeeItem");
                ReportPropertyChanged("FeeItem");
            }
        }
        private global::System.Byte _FeeItem;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> FreightTypeId {
            // A nullable byte with no navigation property behind it. This class does not check it
            // against any other entity's key.
            get {
                return _FreightTypeId;
            }
            set {
                ReportPropertyChanging("FreightTypeId");
                _FreightTypeId = StructuralObject.SetValidValue(value, "FreightTypeId");
                ReportPropertyChanged("FreightTypeId");
            }
        }
        private Nullable<global::System.Byte> _FreightTypeId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Credit {
            // Returns null when no credit amount was recorded, which is distinct from zero.
            get {
                return _Credit;
            }
            set {
                // Credit and Debit are independent nullable decimals. Both, one or neither may be
                // set; for example, Credit 12.50 with Debit null. No balance or net amount is
                // computed here.
                ReportPropertyChanging("Credit");
                _Credit = StructuralObject.SetValidValue(value, "Credit");
                ReportPropertyChanged("Credit");
            }
        }
        private Nullable<global::System.Decimal> _Credit;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Debit {
            get {
                return _Debit;
            }
            set {
                // Stored as given. The sign and precision of the amount are kept as the caller
                // supplies them, subject to the database column's scale.
                ReportPropertyChanging("Debit");
                _Debit = StructuralObject.SetValidValue(value, "Debit");
                ReportPropertyChanged("Debit");
            }
        }
        private Nullable<global::System.Decimal> _Debit;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CurrencyCode {
            get {
                return _CurrencyCode;
            }
            set {
                // Currency is free text. The class does not validate it against a list or convert
                // the amounts.
                ReportPropertyChanging("CurrencyCode");
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
            }
        }
        private global::System.String _CurrencyCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OperationTime {
            get {
                return _OperationTime;
            }
            set {
                // Not stamped automatically; stays null unless the caller sets it.
                ReportPropertyChanging("OperationTime");
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
            }
        }
        private Nullable<global::System.DateTime> _OperationTime;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> DetailId
        {
            get
            {
                // Returns the stored nullable Guid.
                return _DetailId;
            }
            set
            {
                // Uses the same reporting pattern as the other properties even though its names
                // are written fully qualified. The qualification does not change behavior.
                ReportPropertyChanging("DetailId");
                // For a nullable Guid, SetValidValue accepts null, so a detail link can be
                // cleared.
                _DetailId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DetailId");
                ReportPropertyChanged("DetailId");
            }
        }
        /// <summary>
        /// Nullable Guid with no navigation property; nothing here resolves it to a related row.
        /// </summary>
        private global::System.Nullable<global::System.Guid> _DetailId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PurchaseOrderNo
        {
            get
            {
                // Returns the stored order number text.
                return _PurchaseOrderNo;
            }
            set
            {
                // Reported on every assignment, like the other non-key columns.
                ReportPropertyChanging("PurchaseOrderNo");
                // The true argument allows null, so an item without a purchase order simply keeps
                // PurchaseOrderNo null.
                _PurchaseOrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PurchaseOrderNo");
                ReportPropertyChanged("PurchaseOrderNo");
            }
        }
        /// <summary>
        /// Backing field for the purchase order number, null until assigned.
        /// </summary>
        private global::System.String _PurchaseOrderNo;
    }
}
