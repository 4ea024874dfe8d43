/*
 * Two Entity Framework entity classes map price-class and scheme rows of the
 * PelbeRex_DevelopeModel conceptual model onto change-tracked objects. Each static factory fills
 * every non-nullable scalar through its property setter, so initial values pass the same
 * validation and change reporting as later edits. Scalar setters wrap the field write in
 * ReportPropertyChanging and ReportPropertyChanged so the tracker can record the original and new
 * values, and the key setters skip both when the value is unchanged. Navigation properties hold no
 * fields of their own: they read and write through the relationship manager by association name.
 * Both classes expose collections of the same ladder and spec price detail types, and each detail
 * type takes part in one association with each class.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransnationalFreightPriceClass")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TransnationalFreightPriceClass : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TransnationalFreightPriceClass object.
        /// </summary>
        /// <param name="priceClassId">Initial value of the PriceClassId property.</param>
        /// <param name="freightCalculateModeId">Initial value of the FreightCalculateModeId property.</param>
        /// <param name="transnationalFreightModeId">Initial value of the TransnationalFreightModeId property.</param>
        /// <param name="isBrandItem">Initial value of the IsBrandItem property.</param>
        /// <param name="isLadderPrice">Initial value of the IsLadderPrice property.</param>
        /// <param name="createdAt">Initial value of the CreatedAt property.</param>
        /// <param name="modifiedAt">Initial value of the ModifiedAt property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        public static TransnationalFreightPriceClass CreateTransnationalFreightPriceClass(global::System.Guid priceClassId, global::System.Byte freightCalculateModeId, global::System.Byte transnationalFreightModeId, global::System.Boolean isBrandItem, global::System.Boolean isLadderPrice, global::System.String createdAt, global::System.String modifiedAt, global::System.Int64 createdById, global::System.DateTime createdOn, global::System.String createdByName, global::System.Int64 modifiedById, global::System.DateTime modifiedOn, global::System.String modifiedByName, global::System.Byte deletionStateCode)
        {
            // The object is built with the parameterless constructor and is not attached to any
            // context, so the setter calls below only fill fields and raise events. It is not
            // saved until a caller adds it to a context.
            TransnationalFreightPriceClass transnationalFreightPriceClass = new TransnationalFreightPriceClass();
            // The key is assigned first. Giving an attached entity a different key makes the
            // change report throw, and the setter's equality check lets an equal value pass
            // without any report.
            transnationalFreightPriceClass.PriceClassId = priceClassId;
            transnationalFreightPriceClass.FreightCalculateModeId = freightCalculateModeId;
            transnationalFreightPriceClass.TransnationalFreightModeId = transnationalFreightModeId;
            transnationalFreightPriceClass.IsBrandItem = isBrandItem;
            transnationalFreightPriceClass.IsLadderPrice = isLadderPrice;
            // Strings passed here must not be null. The setters validate with the non-nullable
            // flag, so a null for createdAt, modifiedAt, createdByName or modifiedByName throws
            // during construction and no object is returned.
            transnationalFreightPriceClass.CreatedAt = createdAt;
            transnationalFreightPriceClass.ModifiedAt = modifiedAt;
            transnationalFreightPriceClass.CreatedById = createdById;
            transnationalFreightPriceClass.CreatedOn = createdOn;
            transnationalFreightPriceClass.CreatedByName = createdByName;
            transnationalFreightPriceClass.ModifiedById = modifiedById;
            transnationalFreightPriceClass.ModifiedOn = modifiedOn;
            transnationalFreightPriceClass.ModifiedByName = modifiedByName;
            // DeletionStateCode is stored as given. Any byte from 0 to 255 is accepted, because
            // the setter applies no range check beyond the type.
            transnationalFreightPriceClass.DeletionStateCode = deletionStateCode;
            // Navigation members are left untouched. No related mode, type or detail rows are set
            // here, so they must be assigned separately after construction.
            return transnationalFreightPriceClass;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid PriceClassId
        {
            get
            {
                return _PriceClassId;
            }
            set
            {
                // Reassigning the same key value is a no-op that raises no events, so only a real
                // key change reaches the change reports.
                if (_PriceClassId != value)
                {
                    // The changing report comes before the write so the tracker can capture the
                    // original key. On an attached entity a different key fails here, before the
                    // field is touched.
                    ReportPropertyChanging("PriceClassId");
                    // For a Guid there is no null case to reject, so validation returns the value
                    // as is.
                    _PriceClassId = StructuralObject.SetValidValue(value, "PriceClassId");
                    // The changed report after the write raises PropertyChanged and lets the
                    // tracker read the new value.
                    ReportPropertyChanged("PriceClassId");
                }
            }
        }
        /// <summary>
        /// This is the backing field for the entity key. Only the PriceClassId setter and the
        /// factory through it write it, so every change passes the equality check and the change
        /// reports.
        /// </summary>
        private global::System.Guid _PriceClassId;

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
                // Unlike the key setter, this one reports even when the value is equal. Assigning
                // the current mode id again still goes through the full change report on an
                // attached entity.
                ReportPropertyChanging("FreightCalculateModeId");
                // The byte type bounds the value to 0 through 255. Validation adds no further
                // check, and whether the id matches an existing mode row is not checked here.
                _FreightCalculateModeId = StructuralObject.SetValidValue(value, "FreightCalculateModeId");
                ReportPropertyChanged("FreightCalculateModeId");
            }
        }
        /// <summary>
        /// This field holds the mode id as a scalar. The FreightCalculateMode navigation further
        /// down reaches the related object through the relationship manager instead of this field.
        /// </summary>
        private global::System.Byte _FreightCalculateModeId;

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
                // This setter reports unconditionally like the other non-key scalars. The value is
                // not compared with the TransnationalFreightMode navigation, which is resolved
                // separately.
                ReportPropertyChanging("TransnationalFreightModeId");
                _TransnationalFreightModeId = StructuralObject.SetValidValue(value, "TransnationalFreightModeId");
                ReportPropertyChanged("TransnationalFreightModeId");
            }
        }
        /// <summary>
        /// This scalar id has the same 0 to 255 range as FreightCalculateModeId. Nothing in this
        /// class keeps it in step with the value held by TransnationalFreightModeReference.
        /// </summary>
        private global::System.Byte _TransnationalFreightModeId;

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
                // Boolean values pass validation unchanged. The report pair is what makes the edit
                // visible to the tracker and to PropertyChanged listeners.
                ReportPropertyChanging("IsBrandItem");
                _IsBrandItem = StructuralObject.SetValidValue(value, "IsBrandItem");
                ReportPropertyChanged("IsBrandItem");
            }
        }
        private global::System.Boolean _IsBrandItem;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsLadderPrice
        {
            get
            {
                return _IsLadderPrice;
            }
            set
            {
                // Setting this flag does not fill or clear TransnationalFreightLadderPriceDetails.
                // That collection is reached only through the relationship manager.
                ReportPropertyChanging("IsLadderPrice");
                _IsLadderPrice = StructuralObject.SetValidValue(value, "IsLadderPrice");
                ReportPropertyChanged("IsLadderPrice");
            }
        }
        private global::System.Boolean _IsLadderPrice;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedAt
        {
            get
            {
                return _CreatedAt;
            }
            set
            {
                ReportPropertyChanging("CreatedAt");
                // The false argument marks the string as non-nullable, so a null value throws
                // before the field is written. Because the changing report has already been
                // raised, listeners see a changing event with no matching changed event.
                _CreatedAt = StructuralObject.SetValidValue(value, false, "CreatedAt");
                ReportPropertyChanged("CreatedAt");
            }
        }
        /// <summary>
        /// This value is kept as text, unlike CreatedOn, which is a DateTime. No format is checked
        /// here.
        /// </summary>
        private global::System.String _CreatedAt;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedAt
        {
            get
            {
                return _ModifiedAt;
            }
            set
            {
                ReportPropertyChanging("ModifiedAt");
                _ModifiedAt = StructuralObject.SetValidValue(value, false, "ModifiedAt");
                ReportPropertyChanged("ModifiedAt");
            }
        }
        private global::System.String _ModifiedAt;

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
                ReportPropertyChanging("CreatedById");
                // Any 64-bit value is stored, including zero or negative ones. Nothing ties it to
                // CreatedByName.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;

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
                ReportPropertyChanging("CreatedOn");
                // The DateTime is stored with its Kind as given. No conversion to local or
                // universal time happens here.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        /// <summary>
        /// The field holds DateTime.MinValue until set. The factory always sets it, so that default
        /// only appears on objects built another way.
        /// </summary>
        private global::System.DateTime _CreatedOn;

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
                ReportPropertyChanging("CreatedByName");
                // The non-nullable flag refuses null. The length of the string is not checked
                // here.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;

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
                ReportPropertyChanging("ModifiedById");
                // The modified audit values are plain settable properties. Nothing in this class
                // updates ModifiedById, ModifiedOn or ModifiedByName when other properties change,
                // so callers must set them explicitly.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Int64 _ModifiedById;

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
                ReportPropertyChanging("ModifiedOn");
                // A value earlier than CreatedOn is not rejected, because the two dates are
                // validated independently.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;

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
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                // The code is stored without interpretation. Changing it is reported like any
                // other scalar edit, and no related rows are touched.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        /// <summary>
        /// This is the backing byte for DeletionStateCode. It is zero until set.
        /// </summary>
        private global::System.Byte _DeletionStateCode;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TransnationalFreightLadderPriceDetails_TransnationalFreightPriceClasses", "TransnationalFreightLadderPriceDetail")]
        public EntityCollection<TransnationalFreightLadderPriceDetail> TransnationalFreightLadderPriceDetails
        {
            get
            {
                // The relationship name is built by concatenation but is a single constant. It
                // must match the association name in the PelbeRex_DevelopeModel metadata exactly,
                // or the relationship manager throws at runtime. The collection is empty until it
                // is loaded or filled. An empty result can mean not loaded as well as no rows.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TransnationalFreightLadderPriceDetail>("PelbeRex_DevelopeModel."+"FK_TransnationalFreightLadderPriceDetails_TransnationalFreightPriceClasses", "TransnationalFreightLadderPriceDetail");
            }
            // Replacing the collection object is accepted only for a non-null value. Assigning
            // null leaves the current collection in place without any error.
            set
            {
                // This null guard is what makes a null assignment a no-op. A non-null collection
                // is handed to the relationship manager's initialize call, which binds an
                // existing, not yet bound collection to this role, as happens after
                // deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TransnationalFreightLadderPriceDetail>("PelbeRex_DevelopeModel."+"FK_TransnationalFreightLadderPriceDetails_TransnationalFreightPriceClasses", "TransnationalFreightLadderPriceDetail", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_PriceClasses_FreightCalculateModes", "FreightCalculateMode")]
        public FreightCalculateMode FreightCalculateMode
        {
            get
            {
                // Value is null when the related mode has not been loaded or attached, not only
                // when none exists. Call Load on FreightCalculateModeReference first if the object
                // may not be loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FreightCalculateMode>("PelbeRex_DevelopeModel.FK_PriceClasses_FreightCalculateModes", "FreightCalculateMode").Value;
            }
            // Assigning through Value replaces the related object, and assigning null removes the
            // relationship. Unlike the Reference setter, null is not ignored here.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FreightCalculateMode>("PelbeRex_DevelopeModel.FK_PriceClasses_FreightCalculateModes", "FreightCalculateMode").Value = value;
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
                // This returns the reference object itself, which carries IsLoaded, Load and
                // EntityKey, for callers that need more than the related object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FreightCalculateMode>("PelbeRex_DevelopeModel.FK_PriceClasses_FreightCalculateModes", "FreightCalculateMode");
            }
            set
            {
                // A null reference is ignored. A non-null one is bound to this association role by
                // the relationship manager, the same path used for a reference that arrived
                // through deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FreightCalculateMode>("PelbeRex_DevelopeModel.FK_PriceClasses_FreightCalculateModes", "FreightCalculateMode", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TransnationalFreightPriceClasses_TransnationalFreightTypes", "TransnationalFreightType")]
        public TransnationalFreightType TransnationalFreightType
        {
            get
            {
                // This uses the same lookup as FreightCalculateMode but on the
                // TransnationalFreightType association. The association name string must match the
                // model exactly, or the call throws.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightType>("PelbeRex_DevelopeModel.FK_TransnationalFreightPriceClasses_TransnationalFreightTypes", "TransnationalFreightType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightType>("PelbeRex_DevelopeModel.FK_TransnationalFreightPriceClasses_TransnationalFreightTypes", "TransnationalFreightType").Value = value;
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
                // The returned reference is the same one the TransnationalFreightType property
                // reads Value from. Loading it here therefore makes that property return the
                // related type.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightType>("PelbeRex_DevelopeModel.FK_TransnationalFreightPriceClasses_TransnationalFreightTypes", "TransnationalFreightType");
            }
            set
            {
                // As with the other Reference setters, null is ignored and the previous reference
                // stays bound.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TransnationalFreightType>("PelbeRex_DevelopeModel.FK_TransnationalFreightPriceClasses_TransnationalFreightTypes", "TransnationalFreightType", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TransnationalFreightPriceClasses_TransnationalFreightModes", "TransnationalFreightMode")]
        public TransnationalFreightMode TransnationalFreightMode
        {
            get
            {
                // This related object also has a scalar counterpart, TransnationalFreightModeId,
                // on this class. Reading or writing one here does not update the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightMode>("PelbeRex_DevelopeModel.FK_TransnationalFreightPriceClasses_TransnationalFreightModes", "TransnationalFreightMode").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightMode>("PelbeRex_DevelopeModel.FK_TransnationalFreightPriceClasses_TransnationalFreightModes", "TransnationalFreightMode").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TransnationalFreightMode> TransnationalFreightModeReference
        {
            get
            {
                // Use the returned reference to check IsLoaded before relying on
                // TransnationalFreightMode being non-null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightMode>("PelbeRex_DevelopeModel.FK_TransnationalFreightPriceClasses_TransnationalFreightModes", "TransnationalFreightMode");
            }
            set
            {
                // A non-null reference is bound to the mode role, and a null one is silently
                // ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TransnationalFreightMode>("PelbeRex_DevelopeModel.FK_TransnationalFreightPriceClasses_TransnationalFreightModes", "TransnationalFreightMode", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TransnationalFreightSpecPriceDetails_TransnationalFreightPriceClasses", "TransnationalFreightSpecPriceDetail")]
        public EntityCollection<TransnationalFreightSpecPriceDetail> TransnationalFreightSpecPriceDetails
        {
            get
            {
                // A price class has both ladder and spec detail collections. Each comes from its
                // own association, so adding to one does not affect the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TransnationalFreightSpecPriceDetail>("PelbeRex_DevelopeModel."+"FK_TransnationalFreightSpecPriceDetails_TransnationalFreightPriceClasses", "TransnationalFreightSpecPriceDetail");
            }
            set
            {
                // Null is ignored here, as for the ladder collection. Only a non-null collection
                // is bound to the spec detail role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TransnationalFreightSpecPriceDetail>("PelbeRex_DevelopeModel."+"FK_TransnationalFreightSpecPriceDetails_TransnationalFreightPriceClasses", "TransnationalFreightSpecPriceDetail", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransnationalFreightScheme")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TransnationalFreightScheme : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TransnationalFreightScheme object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="sortOrder">Initial value of the SortOrder property.</param>
        /// <param name="schemeName">Initial value of the SchemeName property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="createdAt">Initial value of the CreatedAt property.</param>
        /// <param name="modifiedAt">Initial value of the ModifiedAt property.</param>
        public static TransnationalFreightScheme CreateTransnationalFreightScheme(global::System.Guid uniqueId, global::System.Int64 sortOrder, global::System.String schemeName, global::System.Int64 createdById, global::System.DateTime createdOn, global::System.String createdByName, global::System.Int64 modifiedById, global::System.DateTime modifiedOn, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.String createdAt, global::System.String modifiedAt)
        {
            // The scheme is created detached, like the price class. The parameter order differs
            // from the price class factory, with createdAt and modifiedAt last, so positional
            // calls cannot be copied between the two factories.
            TransnationalFreightScheme transnationalFreightScheme = new TransnationalFreightScheme();
            // The key is set first. The equality guard in the UniqueId setter means no change
            // report is raised when the value is unchanged.
            transnationalFreightScheme.UniqueId = uniqueId;
            transnationalFreightScheme.SortOrder = sortOrder;
            // A null schemeName throws from the non-nullable string validation. Construction then
            // fails before any of the audit fields are set.
            transnationalFreightScheme.SchemeName = schemeName;
            transnationalFreightScheme.CreatedById = createdById;
            transnationalFreightScheme.CreatedOn = createdOn;
            transnationalFreightScheme.CreatedByName = createdByName;
            transnationalFreightScheme.ModifiedById = modifiedById;
            transnationalFreightScheme.ModifiedOn = modifiedOn;
            transnationalFreightScheme.ModifiedByName = modifiedByName;
            // DeletionStateCode takes any byte without a range check, as in the price class.
            transnationalFreightScheme.DeletionStateCode = deletionStateCode;
            transnationalFreightScheme.CreatedAt = createdAt;
            transnationalFreightScheme.ModifiedAt = modifiedAt;
            // FrontWebsiteId is not a factory parameter. As a nullable Guid it stays null until a
            // caller sets it.
            return transnationalFreightScheme;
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
                // This uses the same equality guard as PriceClassId. Only a different key triggers
                // the change reports, which throw on an attached entity.
                if (_UniqueId != value)
                {
                    ReportPropertyChanging("UniqueId");
                    // Guid validation has no null case, so the value is stored as given.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                }
            }
        }
        private global::System.Guid _UniqueId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 SortOrder
        {
            get
            {
                return _SortOrder;
            }
            set
            {
                ReportPropertyChanging("SortOrder");
                // SortOrder is a 64-bit value stored as given. Order among schemes is not enforced
                // here, so this class allows duplicates and gaps.
                _SortOrder = StructuralObject.SetValidValue(value, "SortOrder");
                ReportPropertyChanged("SortOrder");
            }
        }
        private global::System.Int64 _SortOrder;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SchemeName
        {
            get
            {
                return _SchemeName;
            }
            set
            {
                ReportPropertyChanging("SchemeName");
                // SchemeName rejects null. No uniqueness check is made, so as far as this class is
                // concerned two schemes can carry the same name.
                _SchemeName = StructuralObject.SetValidValue(value, false, "SchemeName");
                ReportPropertyChanged("SchemeName");
            }
        }
        private global::System.String _SchemeName;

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
                ReportPropertyChanging("CreatedById");
                // Any 64-bit id is accepted, with no link checked against CreatedByName.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;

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
                ReportPropertyChanging("CreatedOn");
                // CreatedOn is stored with the Kind it is given. Nothing compares it with
                // ModifiedOn.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;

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
                ReportPropertyChanging("CreatedByName");
                // A null name throws after the changing report has been raised, so the changed
                // report is never sent for that attempt.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;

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
                ReportPropertyChanging("ModifiedById");
                // Like the other audit ids, this is set only by callers and never derived from the
                // other fields.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Int64 _ModifiedById;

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
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn changes only when a caller sets it. Editing SchemeName or SortOrder
                // does not touch it.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;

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
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                // The code is stored as given and reported even when it equals the current value.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedAt
        {
            get
            {
                return _CreatedAt;
            }
            set
            {
                ReportPropertyChanging("CreatedAt");
                // CreatedAt is set last by the factory. It still rejects null like the other
                // required strings.
                _CreatedAt = StructuralObject.SetValidValue(value, false, "CreatedAt");
                ReportPropertyChanged("CreatedAt");
            }
        }
        private global::System.String _CreatedAt;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedAt
        {
            get
            {
                return _ModifiedAt;
            }
            set
            {
                ReportPropertyChanging("ModifiedAt");
                // ModifiedAt is independent of ModifiedOn. Updating one leaves the other as it
                // was.
                _ModifiedAt = StructuralObject.SetValidValue(value, false, "ModifiedAt");
                ReportPropertyChanged("ModifiedAt");
            }
        }
        private global::System.String _ModifiedAt;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> FrontWebsiteId
        {
            get
            {
                return _FrontWebsiteId;
            }
            set
            {
                ReportPropertyChanging("FrontWebsiteId");
                // The nullable overload of validation accepts null, so clearing FrontWebsiteId is
                // allowed and reported like any other change.
                _FrontWebsiteId = StructuralObject.SetValidValue(value, "FrontWebsiteId");
                ReportPropertyChanged("FrontWebsiteId");
            }
        }
        /// <summary>
        /// This is the only nullable scalar in either class and the only one the factory leaves
        /// unset.
        /// </summary>
        private Nullable<global::System.Guid> _FrontWebsiteId;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TransnationalFreightLadderPriceDetails_TransnationalFreightScheme", "TransnationalFreightLadderPriceDetail")]
        public EntityCollection<TransnationalFreightLadderPriceDetail> TransnationalFreightLadderPriceDetails
        {
            get
            {
                // This uses a different association from the price class collection of the same
                // element type. A ladder detail therefore reaches a scheme and a price class
                // through separate relationships.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TransnationalFreightLadderPriceDetail>("PelbeRex_DevelopeModel."+"FK_TransnationalFreightLadderPriceDetails_TransnationalFreightScheme", "TransnationalFreightLadderPriceDetail");
            }
            set
            {
                // A null collection is ignored. A non-null one is bound to the ladder detail role
                // on this scheme.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TransnationalFreightLadderPriceDetail>("PelbeRex_DevelopeModel."+"FK_TransnationalFreightLadderPriceDetails_TransnationalFreightScheme", "TransnationalFreightLadderPriceDetail", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TransnationalFreightSpecPriceDetails_TransnationalFreightScheme", "TransnationalFreightSpecPriceDetail")]
        public EntityCollection<TransnationalFreightSpecPriceDetail> TransnationalFreightSpecPriceDetails
        {
            get
            {
                // Adding a spec detail here links it to this scheme only. Its price class link is
                // set through the TransnationalFreightSpecPriceDetails collection on
                // TransnationalFreightPriceClass.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TransnationalFreightSpecPriceDetail>("PelbeRex_DevelopeModel."+"FK_TransnationalFreightSpecPriceDetails_TransnationalFreightScheme", "TransnationalFreightSpecPriceDetail");
            }
            set
            {
                // This follows the same null guard as the other collection setters, so assigning
                // null leaves the current collection bound.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TransnationalFreightSpecPriceDetail>("PelbeRex_DevelopeModel."+"FK_TransnationalFreightSpecPriceDetails_TransnationalFreightScheme", "TransnationalFreightSpecPriceDetail", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
