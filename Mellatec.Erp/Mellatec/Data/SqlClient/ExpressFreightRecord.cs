/*
 * Defines an Entity Framework entity for a freight record that sits on an ObjectContext. Each
 * scalar property keeps its value in a private field and tells the change tracker about every
 * write. Each related entity is reached through a pair of members: one returns the related object,
 * and one returns its EntityReference, and both go through the RelationshipManager inherited from
 * EntityObject. A new record is usually built with CreateExpressFreightRecord, which fills every
 * non-nullable property, and is then added to a context. From then on, the setter notifications
 * let saving find the values that changed. The scalar id properties and the navigation properties
 * share no fields, and this class never copies a value from one to the other.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Serializable allows binary serialization of the private fields. DataContract with
    /// IsReference=true makes the data contract serializer write each object once and refer back to
    /// it afterwards, so a record and related entities that point back to it serialize as a graph
    /// rather than looping. EdmEntityType ties the class to the ExpressFreightRecord type in the
    /// named conceptual model, so its NamespaceName and Name must agree with that model.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ExpressFreightRecord")]
    public class ExpressFreightRecord : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ExpressFreightRecord object.
        /// </summary>
        /// <param name="recordId">Initial value of the RecordId property.</param>
        /// <param name="companyId">Initial value of the CompanyId property.</param>
        /// <param name="expressNo">Initial value of the ExpressNo property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static ExpressFreightRecord CreateExpressFreightRecord(global::System.Int64 recordId, global::System.Int64 companyId, global::System.String expressNo, global::System.Int32 warehouseId, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            // Only the twelve non-nullable properties are set here. Every nullable one, such as
            // FreightAmount, AuditOn or ReturnOrderId, stays null until it is assigned. Each line
            // runs the real setter, so the three required strings are checked in order. For
            // example, if createdByName is null, RecordId through CreatedById are set and then the
            // CreatedByName setter throws, so no instance is returned.
            ExpressFreightRecord expressFreightRecord = new ExpressFreightRecord();
            // RecordId goes through the guarded key setter. On a fresh instance the field is
            // already 0, so a recordId of 0 raises no notifications, while any other value does.
            expressFreightRecord.RecordId = recordId;
            expressFreightRecord.CompanyId = companyId;
            expressFreightRecord.ExpressNo = expressNo;
            expressFreightRecord.WarehouseId = warehouseId;
            expressFreightRecord.CreatedOn = createdOn;
            expressFreightRecord.CreatedById = createdById;
            expressFreightRecord.CreatedByName = createdByName;
            expressFreightRecord.ModifiedOn = modifiedOn;
            expressFreightRecord.ModifiedById = modifiedById;
            expressFreightRecord.ModifiedByName = modifiedByName;
            expressFreightRecord.DeletionStateCode = deletionStateCode;
            // uniqueId is stored exactly as passed, because nothing in this class produces an
            // identifier value, so the caller must supply it.
            expressFreightRecord.UniqueId = uniqueId;
            // The returned object is detached and belongs to no context. Nothing is tracked or
            // saved until the caller adds it to a context.
            return expressFreightRecord;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// RecordId is the only property marked EntityKeyProperty=true. The entity's identity
        /// within a context, and the EntityKey built when it is attached, therefore come from this
        /// value alone.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 RecordId
        {
            get
            {
                return _RecordId;
            }
            set
            {
                // Only this key setter has an equality guard. Assigning the current key again
                // never reaches ReportPropertyChanging. This matters because the change tracker
                // refuses changes to a key property of an entity it tracks. A different value on a
                // tracked entity will still throw there.
                if (_RecordId != value)
                {
                    // The order is Changing, then the field write, then Changed. The first call
                    // lets the tracker record the original value and the second lets it mark the
                    // property modified. Writing the field outside this pair would leave the
                    // change unseen when the context saves.
                    ReportPropertyChanging("RecordId");
                    // For a long, SetValidValue returns the value unchanged. There is no range
                    // check, so negative keys are accepted here.
                    _RecordId = StructuralObject.SetValidValue(value, "RecordId");
                    ReportPropertyChanged("RecordId");
                }
            }
        }
        /// <summary>
        /// The getter reads this backing field. Writing the field directly skips both notifications
        /// and so hides the change from the tracker.
        /// </summary>
        private global::System.Int64 _RecordId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CompanyId
        {
            get
            {
                return _CompanyId;
            }
            set
            {
                // Unlike RecordId, this setter has no equality guard. Assigning the value
                // CompanyId already holds still raises both notifications, just as every other
                // scalar setter below does.
                ReportPropertyChanging("CompanyId");
                _CompanyId = StructuralObject.SetValidValue(value, "CompanyId");
                ReportPropertyChanged("CompanyId");
            }
        }
        private global::System.Int64 _CompanyId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ExpressNo
        {
            get
            {
                return _ExpressNo;
            }
            set
            {
                ReportPropertyChanging("ExpressNo");
                // The false argument marks ExpressNo as non-nullable, so null makes SetValidValue
                // throw a ConstraintException before the field is written, and the old value
                // stays. An empty string passes, because only null is checked and no length limit
                // is applied here.
                _ExpressNo = StructuralObject.SetValidValue(value, false, "ExpressNo");
                ReportPropertyChanged("ExpressNo");
            }
        }
        private global::System.String _ExpressNo;
    
        /// <summary>
        /// IsNullable=true matches the Nullable&lt;decimal&gt; type, so null is a valid stored
        /// value and is kept distinct from 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FreightAmount
        {
            get
            {
                return _FreightAmount;
            }
            set
            {
                ReportPropertyChanging("FreightAmount");
                // For nullable decimals SetValidValue only passes the value through, with no sign
                // or scale check. For example, -5.125m is stored exactly as given.
                _FreightAmount = StructuralObject.SetValidValue(value, "FreightAmount");
                ReportPropertyChanged("FreightAmount");
            }
        }
        private Nullable<global::System.Decimal> _FreightAmount;
    
        /// <summary>
        /// ActualFreightAmount is kept independently of FreightAmount, ExtraAmount and
        /// PaymentAmount. Nothing in this class derives one amount from another or checks that they
        /// agree. A caller that wants a total must add them itself and decide how to treat null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ActualFreightAmount
        {
            get
            {
                return _ActualFreightAmount;
            }
            set
            {
                ReportPropertyChanging("ActualFreightAmount");
                _ActualFreightAmount = StructuralObject.SetValidValue(value, "ActualFreightAmount");
                ReportPropertyChanged("ActualFreightAmount");
            }
        }
        private Nullable<global::System.Decimal> _ActualFreightAmount;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ExtraAmount
        {
            get
            {
                return _ExtraAmount;
            }
            set
            {
                ReportPropertyChanging("ExtraAmount");
                _ExtraAmount = StructuralObject.SetValidValue(value, "ExtraAmount");
                ReportPropertyChanged("ExtraAmount");
            }
        }
        private Nullable<global::System.Decimal> _ExtraAmount;
    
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
                ReportPropertyChanging("CurrencyCode");
                // Unlike ExpressNo, true allows null here. The setter applies no length or format
                // check, so any string, including an empty one, is stored.
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
            }
        }
        private global::System.String _CurrencyCode;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ExpressOrderId
        {
            get
            {
                return _ExpressOrderId;
            }
            set
            {
                ReportPropertyChanging("ExpressOrderId");
                // ExpressOrderId is written only through this field. The ExpressOrder navigation
                // property further down works through the relationship manager instead, and this
                // class does not copy one into the other.
                _ExpressOrderId = StructuralObject.SetValidValue(value, "ExpressOrderId");
                ReportPropertyChanged("ExpressOrderId");
            }
        }
        private Nullable<global::System.Int64> _ExpressOrderId;
    
        /// <summary>
        /// A byte id holds 0 to 255. A wider integer must be cast before assignment, and that cast
        /// wraps or throws depending on the checked context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> PackageReceiveFreightModeId
        {
            get
            {
                return _PackageReceiveFreightModeId;
            }
            set
            {
                ReportPropertyChanging("PackageReceiveFreightModeId");
                _PackageReceiveFreightModeId = StructuralObject.SetValidValue(value, "PackageReceiveFreightModeId");
                ReportPropertyChanged("PackageReceiveFreightModeId");
            }
        }
        private Nullable<global::System.Byte> _PackageReceiveFreightModeId;
    
        /// <summary>
        /// ReturnOrderId relates to the ReturnOrder navigation property in the same way as
        /// ExpressOrderId does to ExpressOrder: it is a separate field, and nothing here syncs the
        /// two.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ReturnOrderId
        {
            get
            {
                return _ReturnOrderId;
            }
            set
            {
                ReportPropertyChanging("ReturnOrderId");
                _ReturnOrderId = StructuralObject.SetValidValue(value, "ReturnOrderId");
                ReportPropertyChanged("ReturnOrderId");
            }
        }
        private Nullable<global::System.Int64> _ReturnOrderId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> ReturnFreightPayModeId
        {
            get
            {
                return _ReturnFreightPayModeId;
            }
            set
            {
                ReportPropertyChanging("ReturnFreightPayModeId");
                _ReturnFreightPayModeId = StructuralObject.SetValidValue(value, "ReturnFreightPayModeId");
                ReportPropertyChanged("ReturnFreightPayModeId");
            }
        }
        private Nullable<global::System.Byte> _ReturnFreightPayModeId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> ExpressFreightTypeId
        {
            get
            {
                return _ExpressFreightTypeId;
            }
            set
            {
                ReportPropertyChanging("ExpressFreightTypeId");
                // As with the other ids, the value is not checked against any existing
                // ExpressFreightType. An id with no matching row is accepted by the setter.
                _ExpressFreightTypeId = StructuralObject.SetValidValue(value, "ExpressFreightTypeId");
                ReportPropertyChanged("ExpressFreightTypeId");
            }
        }
        private Nullable<global::System.Byte> _ExpressFreightTypeId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsPaymentByVCB
        {
            get
            {
                return _IsPaymentByVCB;
            }
            set
            {
                ReportPropertyChanging("IsPaymentByVCB");
                // IsPaymentByVCB has three states, and null stays distinct from false. A test such
                // as IsPaymentByVCB == false is therefore not met by a record where the value was
                // never set.
                _IsPaymentByVCB = StructuralObject.SetValidValue(value, "IsPaymentByVCB");
                ReportPropertyChanged("IsPaymentByVCB");
            }
        }
        private Nullable<global::System.Boolean> _IsPaymentByVCB;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> FreightRecordStatuId
        {
            get
            {
                return _FreightRecordStatuId;
            }
            set
            {
                ReportPropertyChanging("FreightRecordStatuId");
                // The literal passed to both report calls must equal the model property name
                // exactly as spelled here. A rename has to update the property, both strings and
                // the model together.
                _FreightRecordStatuId = StructuralObject.SetValidValue(value, "FreightRecordStatuId");
                ReportPropertyChanged("FreightRecordStatuId");
            }
        }
        private Nullable<global::System.Byte> _FreightRecordStatuId;
    
        /// <summary>
        /// AuditByName, AuditById and AuditOn are each set on their own. Nothing here requires them
        /// to be all filled or all null, so a partial audit stamp can exist.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AuditByName
        {
            get
            {
                return _AuditByName;
            }
            set
            {
                ReportPropertyChanging("AuditByName");
                // true allows null, and as with CurrencyCode, no length check is applied.
                _AuditByName = StructuralObject.SetValidValue(value, true, "AuditByName");
                ReportPropertyChanged("AuditByName");
            }
        }
        private global::System.String _AuditByName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> AuditById
        {
            get
            {
                return _AuditById;
            }
            set
            {
                ReportPropertyChanging("AuditById");
                _AuditById = StructuralObject.SetValidValue(value, "AuditById");
                ReportPropertyChanged("AuditById");
            }
        }
        private Nullable<global::System.Int64> _AuditById;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AuditOn
        {
            get
            {
                return _AuditOn;
            }
            set
            {
                ReportPropertyChanging("AuditOn");
                // SetValidValue passes DateTime values through unchanged, so the Kind (Local, Utc
                // or Unspecified) is kept as the caller gave it and no time-zone conversion
                // happens.
                _AuditOn = StructuralObject.SetValidValue(value, "AuditOn");
                ReportPropertyChanged("AuditOn");
            }
        }
        private Nullable<global::System.DateTime> _AuditOn;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AlipayPaymentOn
        {
            get
            {
                return _AlipayPaymentOn;
            }
            set
            {
                ReportPropertyChanging("AlipayPaymentOn");
                // AlipayPaymentOn is a separate timestamp from AuditOn and the created and
                // modified times. Setting it does not change any amount or status property.
                _AlipayPaymentOn = StructuralObject.SetValidValue(value, "AlipayPaymentOn");
                ReportPropertyChanged("AlipayPaymentOn");
            }
        }
        private Nullable<global::System.DateTime> _AlipayPaymentOn;
    
        /// <summary>
        /// Unlike the nullable WebsiteId below, WarehouseId is a plain int and always has a value.
        /// The factory requires it, while an instance made with new keeps 0 until it is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                ReportPropertyChanging("WarehouseId");
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
            }
        }
        private global::System.Int32 _WarehouseId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                ReportPropertyChanging("WebsiteId");
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
            }
        }
        private Nullable<global::System.Int32> _WebsiteId;
    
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
                // CreatedOn is not filled in automatically. On an instance made with new it stays
                // DateTime.MinValue until the factory or a caller assigns it.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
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
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;
    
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
                // false makes null throw a ConstraintException here, just as for ExpressNo.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
    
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
                // Nothing in this class updates ModifiedOn, ModifiedById or ModifiedByName when
                // other properties change. Callers must set them on each edit.
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
    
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
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Int64 _ModifiedById;
    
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
                // DeletionStateCode is stored as given. The setter enforces nothing beyond the
                // byte range of 0 to 255.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;
    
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
                ReportPropertyChanging("UniqueId");
                // UniqueId is not the entity key, so unlike RecordId it has no equality guard.
                // Changing it on a tracked entity is recorded as an ordinary modification.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PaymentAmount
        {
            get
            {
                return _PaymentAmount;
            }
            set
            {
                ReportPropertyChanging("PaymentAmount");
                // Mapping follows the property name and its attribute, not its place in the class.
                // Adding this amount after the audit and tracking fields does not affect how it is
                // stored.
                _PaymentAmount = StructuralObject.SetValidValue(value, "PaymentAmount");
                ReportPropertyChanged("PaymentAmount");
            }
        }
        private Nullable<global::System.Decimal> _PaymentAmount;

        #endregion

    	#region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from walking into the related
        /// Company. DataMember keeps it in data-contract output, where IsReference on the class
        /// stops cycles.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressFreightRecords_Companies", "Company")]
        public Company Company
        {
            get
            {
                // The relationship name and role strings must match the association names in the
                // PelbeRex_DevelopeModel conceptual model exactly. A mismatch compiles but throws
                // at runtime when the navigation property is first used.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_Companies", "Company").Value;
            }
            // Assigning through Value changes the relationship held by the relationship manager.
            // Setting null removes the related Company from this record's side of the association.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_Companies", "Company").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides the reference from designer property grids. The EntityReference
        /// it returns offers Load, IsLoaded and EntityKey, so callers can load the Company
        /// explicitly or read its key without loading it.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Company> CompanyReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_Companies", "Company");
            }
            set
            {
                // A null assignment is ignored and the current reference stays, so deserializing a
                // graph that lacks this member does not clear the relationship. A non-null value
                // is wired into this entity's relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_Companies", "Company", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressFreightRecords_ExpressFreightTypes", "ExpressFreightType")]
        public ExpressFreightType ExpressFreightType
        {
            get
            {
                // The getter reads only the relationship manager. If the related type has not been
                // loaded and the context does not load it on access, it returns null even when
                // ExpressFreightTypeId holds a value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressFreightType>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ExpressFreightTypes", "ExpressFreightType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressFreightType>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ExpressFreightTypes", "ExpressFreightType").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ExpressFreightType> ExpressFreightTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressFreightType>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ExpressFreightTypes", "ExpressFreightType");
            }
            set
            {
                // The same null-skipping rule as CompanyReference applies, with the association
                // and role strings matching the getter above.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ExpressFreightType>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ExpressFreightTypes", "ExpressFreightType", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressFreightRecords_ExpressOrders", "ExpressOrder")]
        public ExpressOrder ExpressOrder
        {
            get
            {
                // ExpressOrder may legitimately be null, because ExpressOrderId is nullable and a
                // record need not belong to an express order.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ExpressOrders", "ExpressOrder").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ExpressOrders", "ExpressOrder").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ExpressOrder> ExpressOrderReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ExpressOrders", "ExpressOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ExpressOrders", "ExpressOrder", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressFreightRecords_FreightRecordStatus", "FreightRecordStatu")]
        public FreightRecordStatu FreightRecordStatu
        {
            get
            {
                // The association name ends in FreightRecordStatus while the role is
                // FreightRecordStatu. Both strings must be copied exactly as written, or the
                // lookup fails when the property is used.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FreightRecordStatu>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_FreightRecordStatus", "FreightRecordStatu").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FreightRecordStatu>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_FreightRecordStatus", "FreightRecordStatu").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FreightRecordStatu> FreightRecordStatuReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FreightRecordStatu>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_FreightRecordStatus", "FreightRecordStatu");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FreightRecordStatu>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_FreightRecordStatus", "FreightRecordStatu", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressFreightRecords_FrontWebsites", "FrontWebsite")]
        public FrontWebsite FrontWebsite
        {
            get
            {
                // This relationship corresponds to the nullable WebsiteId scalar, though the names
                // differ. A record without a website reads null here.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_FrontWebsites", "FrontWebsite").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_FrontWebsites", "FrontWebsite").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FrontWebsite> FrontWebsiteReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_FrontWebsites", "FrontWebsite");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_FrontWebsites", "FrontWebsite", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressFreightRecords_PackageReceiveFreightModes", "PackageReceiveFreightMode")]
        public PackageReceiveFreightMode PackageReceiveFreightMode
        {
            get
            {
                // The strings here must match the PackageReceiveFreightModes association. Each
                // navigation pair repeats its own strings, and no shared constant keeps them
                // aligned.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PackageReceiveFreightMode>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_PackageReceiveFreightModes", "PackageReceiveFreightMode").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PackageReceiveFreightMode>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_PackageReceiveFreightModes", "PackageReceiveFreightMode").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PackageReceiveFreightMode> PackageReceiveFreightModeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PackageReceiveFreightMode>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_PackageReceiveFreightModes", "PackageReceiveFreightMode");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PackageReceiveFreightMode>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_PackageReceiveFreightModes", "PackageReceiveFreightMode", value);
                }
            }
        }
    
        /// <summary>
        /// This association name is singular, FK_ExpressFreightRecords_ReturnFreightPayMode, unlike
        /// most of the others. Copy it exactly rather than following the plural pattern.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressFreightRecords_ReturnFreightPayMode", "ReturnFreightPayMode")]
        public ReturnFreightPayMode ReturnFreightPayMode
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReturnFreightPayMode>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ReturnFreightPayMode", "ReturnFreightPayMode").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReturnFreightPayMode>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ReturnFreightPayMode", "ReturnFreightPayMode").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ReturnFreightPayMode> ReturnFreightPayModeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReturnFreightPayMode>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ReturnFreightPayMode", "ReturnFreightPayMode");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ReturnFreightPayMode>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ReturnFreightPayMode", "ReturnFreightPayMode", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressFreightRecords_ReturnOrders", "ReturnOrder")]
        public ReturnOrder ReturnOrder
        {
            get
            {
                // ReturnOrder and ExpressOrder are separate associations. A record can relate to
                // either, both or neither, and this class enforces no choice between them.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReturnOrder>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ReturnOrders", "ReturnOrder").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReturnOrder>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ReturnOrders", "ReturnOrder").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ReturnOrder> ReturnOrderReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ReturnOrder>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ReturnOrders", "ReturnOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ReturnOrder>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_ReturnOrders", "ReturnOrder", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressFreightRecords_Warehouses", "Warehouse")]
        public Warehouse Warehouse
        {
            get
            {
                // WarehouseId can never be null, yet this getter can still return null when the
                // warehouse has not been loaded into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_Warehouses", "Warehouse").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_Warehouses", "Warehouse").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Warehouse> WarehouseReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_Warehouses", "Warehouse");
            }
            set
            {
                // This is the same null-skipping rule as the other reference setters, so assigning
                // null to WarehouseReference leaves the existing Warehouse relationship untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_Warehouses", "Warehouse", value);
                }
            }
        }

        #endregion

    }
}
