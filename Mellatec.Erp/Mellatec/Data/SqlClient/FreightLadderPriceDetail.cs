/*
 * Maps one price row onto an Entity Framework EntityObject, keyed by an Int64 FreightPriceId. Each
 * row holds a decimal range from AmountStart to AmountEnd together with a cost price and a
 * customer price. The static factory assigns every required scalar through its setter, so
 * validation and change notification apply from the start; CurrencyCode, Remark and
 * DeletionStateCode are left null. Scalar setters run the same sequence as in
 * FreightLadderPriceClass: Changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged, Changed hook. Navigation goes through the RelationshipManager, with a
 * reference back to the owning FreightLadderPriceClass and a collection of
 * CustomerRank2TransationalFreightPrices rows.
 */
namespace Mellatec.Data.SqlClient {
	using System;
	using System.Data.Entity.Core.Objects.DataClasses;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="FreightLadderPriceDetail")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public partial class FreightLadderPriceDetail : EntityObject {
		
		/// <summary>
		/// Create a new FreightLadderPriceDetail object.
		/// </summary>
		public static FreightLadderPriceDetail CreateFreightLadderPriceDetail(global::System.Int64 freightPriceId, global::System.Byte freightItemId, global::System.Decimal amountStart, global::System.Decimal amountEnd, global::System.Decimal costPrice, global::System.Decimal customerPrice, global::System.Int64 createdById, global::System.DateTime createdOn, global::System.String createdByName, global::System.Int64 modifiedById, global::System.DateTime modifiedOn, global::System.String modifiedByName, global::System.Guid uniqueId) {
            // The object starts detached with default fields. A null createdByName or
            // modifiedByName makes its setter throw, so the factory returns no partly built
            // object.
            FreightLadderPriceDetail freightLadderPriceDetail = new FreightLadderPriceDetail();
            // The key is assigned first. Its setter skips equal values, so a key of 0 leaves the
            // default in place without notifications.
            freightLadderPriceDetail.FreightPriceId = freightPriceId;
            freightLadderPriceDetail.FreightItemId = freightItemId;
            // Each bound is stored on its own; the setters do not compare AmountStart with
            // AmountEnd.
            freightLadderPriceDetail.AmountStart = amountStart;
            freightLadderPriceDetail.AmountEnd = amountEnd;
            freightLadderPriceDetail.CostPrice = costPrice;
            freightLadderPriceDetail.CustomerPrice = customerPrice;
            freightLadderPriceDetail.CreatedById = createdById;
            freightLadderPriceDetail.CreatedOn = createdOn;
            freightLadderPriceDetail.CreatedByName = createdByName;
            freightLadderPriceDetail.ModifiedById = modifiedById;
            freightLadderPriceDetail.ModifiedOn = modifiedOn;
            // Unlike FreightLadderPriceClass, ModifiedByName is required here, so it must be
            // non-null even for a new row.
            freightLadderPriceDetail.ModifiedByName = modifiedByName;
            freightLadderPriceDetail.UniqueId = uniqueId;
            // The returned entity is attached to no context. It must be added to one before it is
            // tracked or saved.
            return freightLadderPriceDetail;
        }

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 FreightPriceId
        {
            get
            {
                return _FreightPriceId;
            }
            set
            {
                // Only the key setter guards on equality. Reassigning the same id is therefore a
                // no-op instead of a reported key change, which the tracker refuses on a tracked
                // entity.
                if (_FreightPriceId != value)
                {
                    // The hook runs while the field still holds the old value, so an
                    // implementation can inspect both values or throw to cancel.
                    OnFreightPriceIdChanging(value);
                    ReportPropertyChanging("FreightPriceId");
                    // Int64 values pass through SetValidValue unchanged.
                    _FreightPriceId = StructuralObject.SetValidValue(value, "FreightPriceId");
                    ReportPropertyChanged("FreightPriceId");
                    OnFreightPriceIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. Writing it directly skips change tracking.
        /// </summary>
        private global::System.Int64 _FreightPriceId;
        partial void OnFreightPriceIdChanging(global::System.Int64 value);
        partial void OnFreightPriceIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte FreightItemId
        {
            get
            {
                return _FreightItemId;
            }
            set
            {
                // FreightItemId is a plain byte property here. This setter does not call the
                // relationship manager, so the FreightLadderPriceClass reference is not changed by
                // it.
                OnFreightItemIdChanging(value);
                ReportPropertyChanging("FreightItemId");
                _FreightItemId = StructuralObject.SetValidValue(value, "FreightItemId");
                ReportPropertyChanged("FreightItemId");
                OnFreightItemIdChanged();
            }
        }
        private global::System.Byte _FreightItemId;
        partial void OnFreightItemIdChanging(global::System.Byte value);
        partial void OnFreightItemIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal AmountStart
        {
            get
            {
                return _AmountStart;
            }
            set
            {
                OnAmountStartChanging(value);
                ReportPropertyChanging("AmountStart");
                // The decimal passes through SetValidValue unchanged; no rounding happens in this
                // setter.
                _AmountStart = StructuralObject.SetValidValue(value, "AmountStart");
                ReportPropertyChanged("AmountStart");
                OnAmountStartChanged();
            }
        }
        private global::System.Decimal _AmountStart;
        partial void OnAmountStartChanging(global::System.Decimal value);
        partial void OnAmountStartChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal AmountEnd
        {
            get
            {
                return _AmountEnd;
            }
            set
            {
                OnAmountEndChanging(value);
                ReportPropertyChanging("AmountEnd");
                // The AmountEnd setter checks nothing against AmountStart. Each bound is an
                // independent field.
                _AmountEnd = StructuralObject.SetValidValue(value, "AmountEnd");
                ReportPropertyChanged("AmountEnd");
                OnAmountEndChanged();
            }
        }
        private global::System.Decimal _AmountEnd;
        partial void OnAmountEndChanging(global::System.Decimal value);
        partial void OnAmountEndChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CostPrice
        {
            get
            {
                return _CostPrice;
            }
            set
            {
                OnCostPriceChanging(value);
                ReportPropertyChanging("CostPrice");
                // CostPrice and CustomerPrice are stored separately. This class computes no
                // relation between them.
                _CostPrice = StructuralObject.SetValidValue(value, "CostPrice");
                ReportPropertyChanged("CostPrice");
                OnCostPriceChanged();
            }
        }
        private global::System.Decimal _CostPrice;
        partial void OnCostPriceChanging(global::System.Decimal value);
        partial void OnCostPriceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CustomerPrice
        {
            get
            {
                return _CustomerPrice;
            }
            set
            {
                OnCustomerPriceChanging(value);
                ReportPropertyChanging("CustomerPrice");
                _CustomerPrice = StructuralObject.SetValidValue(value, "CustomerPrice");
                ReportPropertyChanged("CustomerPrice");
                OnCustomerPriceChanged();
            }
        }
        private global::System.Decimal _CustomerPrice;
        partial void OnCustomerPriceChanging(global::System.Decimal value);
        partial void OnCustomerPriceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // The true argument lets CurrencyCode be null, which it stays after the factory
                // because it is not a factory parameter.
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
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
                // Any Int64 is accepted unchanged.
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
                // The DateTime is stored as given, with no time-zone conversion.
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
                // The false argument makes this a required string. SetValidValue throws a
                // ConstraintException on null, and the field keeps its old value.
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
                // Required like CreatedByName, so null throws. This differs from
                // FreightLadderPriceClass, where ModifiedByName may be null.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                // Remark is nullable, so null is stored as given and is the value after the
                // factory.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // The Nullable<byte> overload passes null through. The factory never sets this
                // property, so it starts as null.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(Nullable<global::System.Byte> value);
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
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // UniqueId is supplied by the caller and not generated here.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerRank2LadderPrice_FreightLadderPriceDetails", "CustomerRank2TransationalFreightPrices")]
        public EntityCollection<CustomerRank2TransationalFreightPrices> CustomerRank2TransationalFreightPrices
        {
            get
            {
                // Returns the live collection of CustomerRank2TransationalFreightPrices rows
                // related to this row. Its contents are whatever the context has loaded or added
                // for this relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerRank2TransationalFreightPrices>("PelbeRex_DevelopeModel.FK_CustomerRank2LadderPrice_FreightLadderPriceDetails", "CustomerRank2TransationalFreightPrices");
            }
            set
            {
                // A null collection is ignored. A non-null one is installed with
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerRank2TransationalFreightPrices>("PelbeRex_DevelopeModel.FK_CustomerRank2LadderPrice_FreightLadderPriceDetails", "CustomerRank2TransationalFreightPrices", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_FreightLadderPriceDetails_FreightLadderPriceClasses", "FreightLadderPriceClass")]
        public FreightLadderPriceClass FreightLadderPriceClass
        {
            get
            {
                // Returns the owning FreightLadderPriceClass, or null when it has not been loaded
                // or no class is related. The relationship name matches
                // FreightLadderPriceClass.FreightLadderPriceDetails, so both ends refer to the
                // same relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FreightLadderPriceClass>("PelbeRex_DevelopeModel.FK_FreightLadderPriceDetails_FreightLadderPriceClasses", "FreightLadderPriceClass").Value;
            }
            // Assigning another class moves this row to it, and the tracker updates the
            // FreightLadderPriceDetails collections on both ends. Assigning null removes the
            // relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FreightLadderPriceClass>("PelbeRex_DevelopeModel.FK_FreightLadderPriceDetails_FreightLadderPriceClasses", "FreightLadderPriceClass").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FreightLadderPriceClass> FreightLadderPriceClassReference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can Load the class or read its
                // EntityKey without loading the entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FreightLadderPriceClass>("PelbeRex_DevelopeModel.FK_FreightLadderPriceDetails_FreightLadderPriceClasses", "FreightLadderPriceClass");
            }
            set
            {
                // Null is ignored. A non-null reference is installed with
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FreightLadderPriceClass>("PelbeRex_DevelopeModel.FK_FreightLadderPriceDetails_FreightLadderPriceClasses", "FreightLadderPriceClass", value);
                }
            }
        }

        #endregion

    }
}
