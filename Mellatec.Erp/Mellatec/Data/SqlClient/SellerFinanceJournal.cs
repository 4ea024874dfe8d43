/*
 * Holds a seller finance journal row as an Entity Framework ObjectContext entity keyed by a GUID.
 * Its scalars are Income, Pay and Balance amounts with a CurrencyCode, ids for a website, seller
 * order and shop, two optional byte type ids, audit fields and a Remark. Five single-valued
 * navigation properties sit alongside them, each paired with a Reference property that returns the
 * underlying EntityReference. CreateSellerFinanceJournal fills every non-nullable column through
 * the setters, and each setter runs the hook, report, validate, report, hook chain that lets a
 * tracking context record edits. Navigation reads and writes go through the relationship manager
 * rather than through fields.
 */
namespace Mellatec.Data.SqlClient
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="SellerFinanceJournal")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SellerFinanceJournal : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SellerFinanceJournal object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="sellerFinaceSerialNo">Initial value of the SellerFinaceSerialNo property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        /// <param name="sellerOrderId">Initial value of the SellerOrderId property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="income">Initial value of the Income property.</param>
        /// <param name="pay">Initial value of the Pay property.</param>
        /// <param name="currencyCode">Initial value of the CurrencyCode property.</param>
        /// <param name="balance">Initial value of the Balance property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        public static SellerFinanceJournal CreateSellerFinanceJournal(global::System.Guid uniqueId, global::System.String sellerFinaceSerialNo, global::System.Int32 websiteId, global::System.Guid sellerOrderId, global::System.Int64 shopId, global::System.Decimal income, global::System.Decimal pay, global::System.String currencyCode, global::System.Decimal balance, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode)
        {
            // All sixteen non-nullable columns are parameters. SellerIncomeTypeId,
            // SellerPaymentTpyeId and Remark stay null, and no navigation property is assigned, so
            // the new object has no related entities until a caller sets them.
            SellerFinanceJournal sellerFinanceJournal = new SellerFinanceJournal();
            // Assignments follow parameter order. If any setter throws, the later fields stay
            // unset and the object is never returned.
            sellerFinanceJournal.UniqueId = uniqueId;
            // SellerFinaceSerialNo is a required string, so a null sellerFinaceSerialNo throws a
            // ConstraintException here, after UniqueId has been set.
            sellerFinanceJournal.SellerFinaceSerialNo = sellerFinaceSerialNo;
            sellerFinanceJournal.WebsiteId = websiteId;
            sellerFinanceJournal.SellerOrderId = sellerOrderId;
            sellerFinanceJournal.ShopId = shopId;
            // Income, Pay and Balance are stored exactly as passed. Nothing here computes Balance
            // from the other two or checks signs, so for income 100 and pay 30 the caller must
            // supply whatever balance it wants; the code would accept 0 just as readily as 70.
            sellerFinanceJournal.Income = income;
            sellerFinanceJournal.Pay = pay;
            // CurrencyCode is required, so null throws here. Its format and length are not checked
            // in this class.
            sellerFinanceJournal.CurrencyCode = currencyCode;
            sellerFinanceJournal.Balance = balance;
            sellerFinanceJournal.CreatedOn = createdOn;
            sellerFinanceJournal.CreatedById = createdById;
            // CreatedByName and ModifiedByName are required strings too. The factory therefore
            // fails on a null name even when the matching numeric id is valid.
            sellerFinanceJournal.CreatedByName = createdByName;
            sellerFinanceJournal.ModifiedOn = modifiedOn;
            sellerFinanceJournal.ModifiedById = modifiedById;
            sellerFinanceJournal.ModifiedByName = modifiedByName;
            sellerFinanceJournal.DeletionStateCode = deletionStateCode;
            // The returned journal is not attached to any context, and nothing here generates a
            // serial number or GUID; both come from the caller.
            return sellerFinanceJournal;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // As the entity key, UniqueId is compared before reporting. Re-assigning the
                // current GUID is a no-op with no hooks or notifications, while a different value
                // on a tracked entity reaches the change tracker as a key change.
                if (_UniqueId != value)
                {
                    // The hook and then ReportPropertyChanging run before the write, so both still
                    // see the old key in _UniqueId.
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    // A Guid has no null case, so the validity check returns the value unchanged.
                    _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    // The Changed notification and hook fire only after the new key is stored in
                    // the field.
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// These partial hooks have no body here; unless another part of the class defines them,
        /// the setter's calls to them have no effect.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SellerFinaceSerialNo
        {
            get
            {
                return _SellerFinaceSerialNo;
            }
            set
            {
                // From here on, no setter has an equality guard: every assignment, even of an
                // identical value, raises both notifications and both hooks.
                OnSellerFinaceSerialNoChanging(value);
                ReportPropertyChanging("SellerFinaceSerialNo");
                // The false argument marks the column required, so null throws a
                // ConstraintException. ReportPropertyChanging has already fired by then, and the
                // old value stays in place.
                _SellerFinaceSerialNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "SellerFinaceSerialNo");
                ReportPropertyChanged("SellerFinaceSerialNo");
                OnSellerFinaceSerialNoChanged();
            }
        }
        private global::System.String _SellerFinaceSerialNo;
        partial void OnSellerFinaceSerialNoChanging(global::System.String value);
        partial void OnSellerFinaceSerialNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                OnWebsiteIdChanging(value);
                ReportPropertyChanging("WebsiteId");
                // WebsiteId is stored as a plain Int32. This setter only keeps the number and does
                // not touch the FrontWebsite reference below.
                _WebsiteId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                OnWebsiteIdChanged();
            }
        }
        private global::System.Int32 _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Int32 value);
        partial void OnWebsiteIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid SellerOrderId
        {
            get
            {
                return _SellerOrderId;
            }
            set
            {
                OnSellerOrderIdChanging(value);
                ReportPropertyChanging("SellerOrderId");
                // SellerOrderId is stored as a plain Guid. The SellerOrder navigation is reached
                // separately through the relationship manager, so this setter neither loads nor
                // replaces that object.
                _SellerOrderId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SellerOrderId");
                ReportPropertyChanged("SellerOrderId");
                OnSellerOrderIdChanged();
            }
        }
        private global::System.Guid _SellerOrderId;
        partial void OnSellerOrderIdChanging(global::System.Guid value);
        partial void OnSellerOrderIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                OnShopIdChanging(value);
                ReportPropertyChanging("ShopId");
                // ShopId is an Int64; any value, including zero or a negative number, passes the
                // check unchanged.
                _ShopId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
                OnShopIdChanged();
            }
        }
        private global::System.Int64 _ShopId;
        partial void OnShopIdChanging(global::System.Int64 value);
        partial void OnShopIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> SellerIncomeTypeId
        {
            get
            {
                return _SellerIncomeTypeId;
            }
            set
            {
                OnSellerIncomeTypeIdChanging(value);
                ReportPropertyChanging("SellerIncomeTypeId");
                // A Nullable<byte> passes through unchanged, including null. This column and
                // SellerPaymentTpyeId are the only optional numeric scalars on the entity.
                _SellerIncomeTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SellerIncomeTypeId");
                ReportPropertyChanged("SellerIncomeTypeId");
                OnSellerIncomeTypeIdChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _SellerIncomeTypeId;
        partial void OnSellerIncomeTypeIdChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnSellerIncomeTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Income
        {
            get
            {
                return _Income;
            }
            set
            {
                OnIncomeChanging(value);
                ReportPropertyChanging("Income");
                // Decimal amounts are stored without rounding or sign checks; a negative Income is
                // accepted as given.
                _Income = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Income");
                ReportPropertyChanged("Income");
                OnIncomeChanged();
            }
        }
        private global::System.Decimal _Income;
        partial void OnIncomeChanging(global::System.Decimal value);
        partial void OnIncomeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> SellerPaymentTpyeId
        {
            get
            {
                return _SellerPaymentTpyeId;
            }
            set
            {
                OnSellerPaymentTpyeIdChanging(value);
                ReportPropertyChanging("SellerPaymentTpyeId");
                // Like SellerIncomeTypeId, this nullable byte may be null. The property name must
                // be used exactly as spelled, since the string passed to the Report calls has to
                // match it.
                _SellerPaymentTpyeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SellerPaymentTpyeId");
                ReportPropertyChanged("SellerPaymentTpyeId");
                OnSellerPaymentTpyeIdChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _SellerPaymentTpyeId;
        partial void OnSellerPaymentTpyeIdChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnSellerPaymentTpyeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Pay
        {
            get
            {
                return _Pay;
            }
            set
            {
                OnPayChanging(value);
                ReportPropertyChanging("Pay");
                // Pay is stored as given; changing it leaves Income and Balance untouched.
                _Pay = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Pay");
                ReportPropertyChanged("Pay");
                OnPayChanged();
            }
        }
        private global::System.Decimal _Pay;
        partial void OnPayChanging(global::System.Decimal value);
        partial void OnPayChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // The false argument makes CurrencyCode required, so assigning null throws and
                // keeps the previous code.
                _CurrencyCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CurrencyCode");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Balance
        {
            get
            {
                return _Balance;
            }
            set
            {
                OnBalanceChanging(value);
                ReportPropertyChanging("Balance");
                // Assigning Income or Pay never updates Balance. Each amount is reported as its
                // own property change, so a caller adjusting the amounts must also set Balance if
                // it should follow them.
                _Balance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Balance");
                ReportPropertyChanged("Balance");
                OnBalanceChanged();
            }
        }
        private global::System.Decimal _Balance;
        partial void OnBalanceChanging(global::System.Decimal value);
        partial void OnBalanceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // CreatedOn is stored with its DateTime Kind unchanged; nothing here stamps the
                // current time.
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // CreatedById is an Int64 here, unlike the Int32 CreateBy on SellerDealStatu, so
                // values from one cannot always be copied into the other without a range check.
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // CreatedByName is required, so null throws a ConstraintException and leaves the
                // stored name as it was.
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // ModifiedOn is not refreshed when other properties change; callers must assign it
                // themselves on each edit.
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // ModifiedById, like CreatedById, accepts any Int64 without checks.
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // ModifiedByName is required in the same way as CreatedByName.
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Any byte is accepted for DeletionStateCode; no particular codes are enforced
                // here.
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // Remark is the only optional string on this entity, so null is stored without
                // error.
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerFinanceJournal_SellerIncomeTypes", "SellerIncomeType")]
        public SellerIncomeType SellerIncomeType
        {
            get
            {
                // Returns the Value of the EntityReference for
                // FK_SellerFinanceJournal_SellerIncomeTypes. It is null when the reference holds
                // no SellerIncomeType, even if SellerIncomeTypeId has a value.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerIncomeType>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_SellerIncomeTypes", "SellerIncomeType").Value;
            }
            // Assigns the reference's Value, and null removes the relationship. The change is
            // recorded by the relationship manager rather than through ReportPropertyChanging, so
            // the partial hooks do not run.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerIncomeType>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_SellerIncomeTypes", "SellerIncomeType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<SellerIncomeType> SellerIncomeTypeReference
        {
            get
            {
                // Returns the EntityReference itself rather than its Value, so callers can use
                // members such as Load or IsLoaded. BrowsableAttribute(false) keeps it out of
                // designer property lists.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerIncomeType>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_SellerIncomeTypes", "SellerIncomeType");
            }
            set
            {
                // Null is ignored. A non-null reference is handed to InitializeRelatedReference,
                // so a deserialized reference object can be adopted for this relationship.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SellerIncomeType>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_SellerIncomeTypes", "SellerIncomeType", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerFinanceJournal_SellerPaymentTypes", "SellerPaymentType")]
        public SellerPaymentType SellerPaymentType
        {
            get
            {
                // This uses the same pattern as SellerIncomeType but for
                // FK_SellerFinanceJournal_SellerPaymentTypes. The relationship name and role here
                // must match the attribute on this property and the model.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerPaymentType>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_SellerPaymentTypes", "SellerPaymentType").Value;
            }
            // Setting null removes the payment type link; the SellerPaymentTpyeId scalar is not
            // written by this setter.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerPaymentType>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_SellerPaymentTypes", "SellerPaymentType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<SellerPaymentType> SellerPaymentTypeReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerPaymentType>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_SellerPaymentTypes", "SellerPaymentType");
            }
            set
            {
                // As with the other Reference setters, a null value leaves the current reference
                // unchanged.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SellerPaymentType>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_SellerPaymentTypes", "SellerPaymentType", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerFinanceJournal_Shops", "Shop")]
        public Shop Shop
        {
            get
            {
                // The Shop reference and the ShopId scalar are separate members. Reading Shop
                // returns whatever the relationship holds, which can be null even when ShopId is
                // set.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_Shops", "Shop").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_Shops", "Shop").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Shop> ShopReference
        {
            get
            {
                // Exposes the Shop relationship's EntityReference for explicit loading or
                // inspection.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_Shops", "Shop");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Shop>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_Shops", "Shop", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerFinanceJournal_Orders", "FrontWebsite")]
        public FrontWebsite FrontWebsite
        {
            get
            {
                // This relationship is named FK_SellerFinanceJournal_Orders and its target role is
                // FrontWebsite. Both strings must stay exactly as the model spells them, or the
                // lookup fails when the property is read.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_Orders", "FrontWebsite").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_Orders", "FrontWebsite").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<FrontWebsite> FrontWebsiteReference
        {
            get
            {
                // Returns the EntityReference for the same FK_SellerFinanceJournal_Orders
                // relationship used by FrontWebsite, so both properties see one shared reference.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_Orders", "FrontWebsite");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_Orders", "FrontWebsite", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerFinanceJournal_SellerOrders", "SellerOrder")]
        public SellerOrder SellerOrder
        {
            get
            {
                // Returns the related SellerOrder through FK_SellerFinanceJournal_SellerOrders. It
                // is separate from the SellerOrderId Guid above and can be null while that Guid is
                // set.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrder>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_SellerOrders", "SellerOrder").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrder>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_SellerOrders", "SellerOrder").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<SellerOrder> SellerOrderReference
        {
            get
            {
                // Exposes the SellerOrder relationship's EntityReference so callers can load or
                // check the order explicitly.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrder>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_SellerOrders", "SellerOrder");
            }
            set
            {
                // Null is ignored here as in the other Reference setters, so a serializer passing
                // no reference leaves the current one in place.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SellerOrder>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_SellerOrders", "SellerOrder", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
