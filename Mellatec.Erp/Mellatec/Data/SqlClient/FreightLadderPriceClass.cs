/*
 * Maps one row of a freight ladder price class, keyed by a byte FreightItemId, onto an Entity
 * Framework EntityObject that an ObjectContext tracks field by field. The static factory fills
 * every non-nullable scalar through the property setters, so each value gets the same validation
 * and change notification as a later edit. Every scalar setter runs the same fixed sequence: a
 * partial Changing hook, ReportPropertyChanging, SetValidValue into the backing field,
 * ReportPropertyChanged, then a partial Changed hook. Navigation properties keep no fields of
 * their own. They read and write through the RelationshipManager by model relationship name,
 * linking to a calculate mode, a transnational freight type, an item freight type and a collection
 * of FreightLadderPriceDetail rows.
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
	[EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="FreightLadderPriceClass")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public partial class FreightLadderPriceClass : EntityObject {
		
		/// <summary>
		/// Create a new FreightLadderPriceClass object.
		/// </summary>
		public static FreightLadderPriceClass CreateFreightLadderPriceClass(global::System.Byte freightItemId, global::System.Byte itemFreightTypeId, global::System.Boolean isBrandItem, global::System.Byte freightCalculateModeId, global::System.Byte transnationalFreightModeId, global::System.String fromCountryCode, global::System.String toCountryCode, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.Guid uniqueId) {
            // The object starts detached with default field values. Each assignment below goes
            // through a setter, so a null fromCountryCode, toCountryCode or createdByName makes
            // SetValidValue throw before any object is returned.
            FreightLadderPriceClass freightLadderPriceClass = new FreightLadderPriceClass();
            // The key setter skips equal values, so passing 0 here leaves the default 0 in place
            // and raises no change notification.
            freightLadderPriceClass.FreightItemId = freightItemId;
            freightLadderPriceClass.ItemFreightTypeId = itemFreightTypeId;
            freightLadderPriceClass.IsBrandItem = isBrandItem;
            freightLadderPriceClass.FreightCalculateModeId = freightCalculateModeId;
            freightLadderPriceClass.TransnationalFreightModeId = transnationalFreightModeId;
            freightLadderPriceClass.FromCountryCode = fromCountryCode;
            freightLadderPriceClass.ToCountryCode = toCountryCode;
            freightLadderPriceClass.CreatedOn = createdOn;
            freightLadderPriceClass.CreatedById = createdById;
            freightLadderPriceClass.CreatedByName = createdByName;
            freightLadderPriceClass.ModifiedOn = modifiedOn;
            freightLadderPriceClass.ModifiedById = modifiedById;
            // ModifiedByName and DeletionStateCode are not parameters. They stay null until set,
            // which matches their IsNullable=true mapping.
            freightLadderPriceClass.UniqueId = uniqueId;
            // The returned entity is attached to no context. A caller must add it to an
            // ObjectContext before it is tracked or saved.
            return freightLadderPriceClass;
        }

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte FreightItemId
        {
            // Getters return the backing field directly and notify nothing, so reading a property
            // never marks the entity modified.
            get
            {
                return _FreightItemId;
            }
            set
            {
                // Only the key setter compares before acting. Reassigning the same key, for
                // example while a graph is rebuilt, raises no Changing or Changed events and no
                // key-change report.
                if (_FreightItemId != value)
                {
                    // The Changing hook runs while the field still holds the old value. An
                    // implementation can compare old and new, or throw to stop the change before
                    // the tracker is told.
                    OnFreightItemIdChanging(value);
                    // The tracker is told before the field is written so it can capture the
                    // original value. For a key property of a tracked entity, Entity Framework
                    // rejects a real change at this step.
                    ReportPropertyChanging("FreightItemId");
                    // For value types SetValidValue returns the value as given. The call keeps
                    // every property on the same path.
                    _FreightItemId = StructuralObject.SetValidValue(value, "FreightItemId");
                    // The change is reported after the write, so the tracker records the new value
                    // and marks the property modified.
                    ReportPropertyChanged("FreightItemId");
                    // The Changed hook runs last and sees the value already stored.
                    OnFreightItemIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field read by the getter. Writing it directly bypasses change tracking, so the
        /// context would not save the new value.
        /// </summary>
        private global::System.Byte _FreightItemId;
        /// <summary>
        /// A partial method with no implementing declaration is removed together with every call to
        /// it. These hooks therefore cost nothing unless someone implements them.
        /// </summary>
        partial void OnFreightItemIdChanging(global::System.Byte value);
        partial void OnFreightItemIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ItemFreightTypeId
        {
            get
            {
                return _ItemFreightTypeId;
            }
            set
            {
                // Non-key setters have no equality check. Assigning the current value still runs
                // both hooks and reports the property as changed.
                OnItemFreightTypeIdChanging(value);
                ReportPropertyChanging("ItemFreightTypeId");
                _ItemFreightTypeId = StructuralObject.SetValidValue(value, "ItemFreightTypeId");
                ReportPropertyChanged("ItemFreightTypeId");
                OnItemFreightTypeIdChanged();
            }
        }
        private global::System.Byte _ItemFreightTypeId;
        partial void OnItemFreightTypeIdChanging(global::System.Byte value);
        partial void OnItemFreightTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsBrandItem
        {
            get
            {
                return _IsBrandItem;
            }
            set
            {
                // The bool passes through SetValidValue unchanged; before the factory assigns it,
                // the field holds false.
                OnIsBrandItemChanging(value);
                ReportPropertyChanging("IsBrandItem");
                _IsBrandItem = StructuralObject.SetValidValue(value, "IsBrandItem");
                ReportPropertyChanged("IsBrandItem");
                OnIsBrandItemChanged();
            }
        }
        private global::System.Boolean _IsBrandItem;
        partial void OnIsBrandItemChanging(global::System.Boolean value);
        partial void OnIsBrandItemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte FreightCalculateModeId
        {
            get
            {
                return _FreightCalculateModeId;
            }
            set
            {
                // This setter stores only the byte. It does not call the relationship manager, so
                // the FreightCalculateMode navigation property is not read or loaded here.
                OnFreightCalculateModeIdChanging(value);
                ReportPropertyChanging("FreightCalculateModeId");
                _FreightCalculateModeId = StructuralObject.SetValidValue(value, "FreightCalculateModeId");
                ReportPropertyChanged("FreightCalculateModeId");
                OnFreightCalculateModeIdChanged();
            }
        }
        private global::System.Byte _FreightCalculateModeId;
        partial void OnFreightCalculateModeIdChanging(global::System.Byte value);
        partial void OnFreightCalculateModeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TransnationalFreightModeId
        {
            get
            {
                return _TransnationalFreightModeId;
            }
            set
            {
                // As with FreightCalculateModeId, only the byte is stored here. The
                // TransnationalFreightType reference is left untouched by this setter.
                OnTransnationalFreightModeIdChanging(value);
                ReportPropertyChanging("TransnationalFreightModeId");
                _TransnationalFreightModeId = StructuralObject.SetValidValue(value, "TransnationalFreightModeId");
                ReportPropertyChanged("TransnationalFreightModeId");
                OnTransnationalFreightModeIdChanged();
            }
        }
        private global::System.Byte _TransnationalFreightModeId;
        partial void OnTransnationalFreightModeIdChanging(global::System.Byte value);
        partial void OnTransnationalFreightModeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FromCountryCode
        {
            get
            {
                return _FromCountryCode;
            }
            set
            {
                OnFromCountryCodeChanging(value);
                ReportPropertyChanging("FromCountryCode");
                // The false argument marks the string as non-nullable. SetValidValue throws a
                // ConstraintException on null, so the field keeps its old value, although
                // ReportPropertyChanging has already been sent.
                _FromCountryCode = StructuralObject.SetValidValue(value, false, "FromCountryCode");
                ReportPropertyChanged("FromCountryCode");
                OnFromCountryCodeChanged();
            }
        }
        private global::System.String _FromCountryCode;
        partial void OnFromCountryCodeChanging(global::System.String value);
        partial void OnFromCountryCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ToCountryCode
        {
            get
            {
                return _ToCountryCode;
            }
            set
            {
                OnToCountryCodeChanging(value);
                ReportPropertyChanging("ToCountryCode");
                // The same non-null rule as FromCountryCode applies. The setter checks neither the
                // length nor the format of the code.
                _ToCountryCode = StructuralObject.SetValidValue(value, false, "ToCountryCode");
                ReportPropertyChanged("ToCountryCode");
                OnToCountryCodeChanged();
            }
        }
        private global::System.String _ToCountryCode;
        partial void OnToCountryCodeChanging(global::System.String value);
        partial void OnToCountryCodeChanged();
    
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
                // The DateTime is stored as given, Kind included. No conversion to or from UTC
                // happens here.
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
                // Int64 ids pass through SetValidValue unchanged, so any value is accepted.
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
                // A required string like the country codes; null throws before the field is
                // written.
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
                // ModifiedOn is required and the factory sets it, so it has a value even on a row
                // never edited. The setter does not compare it with CreatedOn.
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
                // The true argument marks this string nullable, so null is stored. It is the only
                // string property of this entity that accepts null.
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
                // The Nullable<byte> overload passes null through. Null is also the starting
                // value, since the factory never sets this property.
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
                // UniqueId comes from the caller rather than being generated here. The factory
                // requires it as a parameter.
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
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_FreightLadderPriceClasses_FreightCalculateModes", "FreightCalculateMode")]
        public FreightCalculateMode FreightCalculateMode
        {
            get
            {
                // The getter returns Value of the named relationship's EntityReference. That is
                // null when the related row has not been loaded or none is related, so callers may
                // need FreightCalculateModeReference.Load() first. The XmlIgnore and SoapIgnore
                // attributes keep this property out of XML and SOAP output; DataContract
                // serialization still includes it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FreightCalculateMode>("PelbeRex_DevelopeModel.FK_FreightLadderPriceClasses_FreightCalculateModes", "FreightCalculateMode").Value;
            }
            // Assigning an entity relates it through the tracker, and assigning null removes the
            // relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FreightCalculateMode>("PelbeRex_DevelopeModel.FK_FreightLadderPriceClasses_FreightCalculateModes", "FreightCalculateMode").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FreightCalculateMode> FreightCalculateModeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FreightCalculateMode>("PelbeRex_DevelopeModel.FK_FreightLadderPriceClasses_FreightCalculateModes", "FreightCalculateMode");
            }
            set
            {
                // A null assignment is ignored and the existing reference object stays in place. A
                // non-null one is installed with InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FreightCalculateMode>("PelbeRex_DevelopeModel.FK_FreightLadderPriceClasses_FreightCalculateModes", "FreightCalculateMode", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_FreightLadderPriceClasses_TransnationalFreightTypes", "TransnationalFreightType")]
        public TransnationalFreightType TransnationalFreightType
        {
            get
            {
                // This follows the same pattern as FreightCalculateMode for the transnational
                // freight type relationship. The relationship name string must match the model
                // exactly, or the lookup fails at runtime.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightType>("PelbeRex_DevelopeModel.FK_FreightLadderPriceClasses_TransnationalFreightTypes", "TransnationalFreightType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightType>("PelbeRex_DevelopeModel.FK_FreightLadderPriceClasses_TransnationalFreightTypes", "TransnationalFreightType").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightType>("PelbeRex_DevelopeModel.FK_FreightLadderPriceClasses_TransnationalFreightTypes", "TransnationalFreightType");
            }
            set
            {
                // Null is skipped, as in the other reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TransnationalFreightType>("PelbeRex_DevelopeModel.FK_FreightLadderPriceClasses_TransnationalFreightTypes", "TransnationalFreightType", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_FreightLadderPriceDetails_FreightLadderPriceClasses", "FreightLadderPriceDetail")]
        public EntityCollection<FreightLadderPriceDetail> FreightLadderPriceDetails
        {
            get
            {
                // Returns the live EntityCollection of detail rows held by the relationship
                // manager. Adding or removing items changes relationships that the context saves.
                // The same relationship name is used by
                // FreightLadderPriceDetail.FreightLadderPriceClass, so both ends stay in step.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FreightLadderPriceDetail>("PelbeRex_DevelopeModel.FK_FreightLadderPriceDetails_FreightLadderPriceClasses", "FreightLadderPriceDetail");
            }
            set
            {
                // A null collection is ignored. A non-null one is installed with
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FreightLadderPriceDetail>("PelbeRex_DevelopeModel.FK_FreightLadderPriceDetails_FreightLadderPriceClasses", "FreightLadderPriceDetail", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_WeightLadderPriceClasses_ItemFreightTypes", "ItemFreightType")]
        public ItemFreightType ItemFreightType
        {
            get
            {
                // The relationship is looked up by the exact name written here. This string must
                // stay identical in the getter, the setter and ItemFreightTypeReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItemFreightType>("PelbeRex_DevelopeModel.FK_WeightLadderPriceClasses_ItemFreightTypes", "ItemFreightType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItemFreightType>("PelbeRex_DevelopeModel.FK_WeightLadderPriceClasses_ItemFreightTypes", "ItemFreightType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ItemFreightType> ItemFreightTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ItemFreightType>("PelbeRex_DevelopeModel.FK_WeightLadderPriceClasses_ItemFreightTypes", "ItemFreightType");
            }
            set
            {
                // Null is skipped here too, leaving the current reference object as it was.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ItemFreightType>("PelbeRex_DevelopeModel.FK_WeightLadderPriceClasses_ItemFreightTypes", "ItemFreightType", value);
                }
            }
        }

        #endregion

    }
}
