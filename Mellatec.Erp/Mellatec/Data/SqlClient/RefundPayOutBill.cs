/*
 * Defines an Entity Framework entity for a refund pay-out bill, mapped to the RefundPayOutBill
 * type of the PelbeRex_DevelopeModel conceptual model and derived from EntityObject so that an
 * ObjectContext can track it. Each scalar property keeps its value in a private backing field and
 * wraps every write in the same sequence: a partial Changing hook, ReportPropertyChanging,
 * validation through StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed
 * hook. The factory method fills every non-nullable column in one call. The navigation properties
 * read and write related RefundAduit and FrontWebsite entities through the entity's
 * RelationshipManager rather than through fields.
 */
using System;

namespace Mellatec.Data.SqlClient
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="RefundPayOutBill")]
    public partial class RefundPayOutBill : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new RefundPayOutBill object.
        /// </summary>
        /// <param name="payOutBillId">Initial value of the PayOutBillId property.</param>
        /// <param name="billOwnerId">Initial value of the BillOwnerId property.</param>
        /// <param name="billOwnerName">Initial value of the BillOwnerName property.</param>
        /// <param name="serialNo">Initial value of the SerialNo property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static RefundPayOutBill CreateRefundPayOutBill(global::System.Guid payOutBillId, global::System.Int64 billOwnerId, global::System.String billOwnerName, global::System.String serialNo, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Guid uniqueId)
        {
            // Sets every property whose EDM attribute says IsNullable=false; WebSiteId,
            // AccountNumber and Remark are left null and must be assigned afterwards if needed.
            // Each assignment goes through the public setter, so the same validation and change
            // notifications run as for later edits.
            RefundPayOutBill refundPayOutBill = new RefundPayOutBill();
            refundPayOutBill.PayOutBillId = payOutBillId;
            refundPayOutBill.BillOwnerId = billOwnerId;
            refundPayOutBill.BillOwnerName = billOwnerName;
            // A null string here, or for BillOwnerName, CreatedByName or ModifiedByName, makes
            // SetValidValue throw and no object is returned. For example, a null serialNo throws
            // at this line after the first three properties were already set on an instance that
            // is then discarded.
            refundPayOutBill.SerialNo = serialNo;
            refundPayOutBill.CreatedOn = createdOn;
            refundPayOutBill.CreatedById = createdById;
            refundPayOutBill.CreatedByName = createdByName;
            refundPayOutBill.ModifiedOn = modifiedOn;
            refundPayOutBill.ModifiedById = modifiedById;
            refundPayOutBill.ModifiedByName = modifiedByName;
            refundPayOutBill.UniqueId = uniqueId;
            // Nothing here adds the new object to a context, so the caller must attach or add it
            // before it is tracked or saved.
            return refundPayOutBill;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes this the entity key that the ObjectStateManager uses to
        /// identify the object among tracked entities.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid PayOutBillId
        {
            get
            {
                return _PayOutBillId;
            }
            set
            {
                // Only the key setter compares with the current value first, so assigning the key
                // it already holds raises no events; Entity Framework rejects a change to a key
                // property of a tracked entity, and this check lets an identical assignment pass
                // without reaching that rejection.
                if (_PayOutBillId != value)
                {
                    // The Changing hook receives the new value while the field still holds the old
                    // one; the Changed hook runs after the field is updated.
                    OnPayOutBillIdChanging(value);
                    // ReportPropertyChanging must come before the field write so the change
                    // tracker can capture the original value, and ReportPropertyChanged must
                    // follow it so the tracker sees the new one.
                    ReportPropertyChanging("PayOutBillId");
                    // For a non-nullable value type SetValidValue returns the value unchanged; the
                    // property name only feeds error messages.
                    _PayOutBillId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PayOutBillId");
                    ReportPropertyChanged("PayOutBillId");
                    OnPayOutBillIdChanged();
                }
            }
        }
        private global::System.Guid _PayOutBillId;
        /// <summary>
        /// These partial methods have no body here; another part of this partial class may
        /// implement them, and if none does, the calls in the setter have no effect.
        /// </summary>
        partial void OnPayOutBillIdChanging(global::System.Guid value);
        partial void OnPayOutBillIdChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 BillOwnerId
        {
            get
            {
                return _BillOwnerId;
            }
            set
            {
                // Unlike the key, this setter has no equality check: assigning 42 when the
                // property already holds 42 still runs both hooks and raises both change
                // notifications.
                OnBillOwnerIdChanging(value);
                ReportPropertyChanging("BillOwnerId");
                _BillOwnerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BillOwnerId");
                ReportPropertyChanged("BillOwnerId");
                OnBillOwnerIdChanged();
            }
        }
        private global::System.Int64 _BillOwnerId;
        partial void OnBillOwnerIdChanging(global::System.Int64 value);
        partial void OnBillOwnerIdChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BillOwnerName
        {
            get
            {
                return _BillOwnerName;
            }
            set
            {
                OnBillOwnerNameChanging(value);
                ReportPropertyChanging("BillOwnerName");
                // The false argument declares the value non-nullable, so a null string throws a
                // constraint exception before the field changes, while an empty string is
                // accepted.
                _BillOwnerName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "BillOwnerName");
                ReportPropertyChanged("BillOwnerName");
                OnBillOwnerNameChanged();
            }
        }
        private global::System.String _BillOwnerName;
        partial void OnBillOwnerNameChanging(global::System.String value);
        partial void OnBillOwnerNameChanged();
    
        /// <summary>
        /// IsNullable=true lets this property hold null, meaning no site id is stored.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> WebSiteId
        {
            get
            {
                return _WebSiteId;
            }
            set
            {
                OnWebSiteIdChanging(value);
                ReportPropertyChanging("WebSiteId");
                // SetValidValue passes a nullable value through as is, null included.
                _WebSiteId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WebSiteId");
                ReportPropertyChanged("WebSiteId");
                OnWebSiteIdChanged();
            }
        }
        private Nullable<global::System.Int32> _WebSiteId;
        partial void OnWebSiteIdChanging(Nullable<global::System.Int32> value);
        partial void OnWebSiteIdChanged();
    
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                OnSerialNoChanging(value);
                ReportPropertyChanging("SerialNo");
                _SerialNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "SerialNo");
                ReportPropertyChanged("SerialNo");
                OnSerialNoChanged();
            }
        }
        private global::System.String _SerialNo;
        partial void OnSerialNoChanging(global::System.String value);
        partial void OnSerialNoChanged();
    
        /// <summary>
        /// Nullable decimal, so null means no account number is recorded for the bill.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> AccountNumber
        {
            get
            {
                return _AccountNumber;
            }
            set
            {
                OnAccountNumberChanging(value);
                ReportPropertyChanging("AccountNumber");
                _AccountNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AccountNumber");
                ReportPropertyChanged("AccountNumber");
                OnAccountNumberChanged();
            }
        }
        private Nullable<global::System.Decimal> _AccountNumber;
        partial void OnAccountNumberChanging(Nullable<global::System.Decimal> value);
        partial void OnAccountNumberChanged();
    
        /// <summary>
        /// The DateTime is stored exactly as given; the setter neither converts nor checks its
        /// Kind.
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
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// The creator's id and name are kept in separate columns and nothing in this class keeps
        /// them consistent with each other.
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
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();
    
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
                // Passing false makes a null creator name throw, the same rule as for the other
                // required string columns.
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();
    
        /// <summary>
        /// Nothing in this class refreshes ModifiedOn, ModifiedById or ModifiedByName when other
        /// properties change; callers must set them themselves.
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
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();
    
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
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();
    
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
                // A null modifier name throws here, so an update must always supply a name.
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();
    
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
                // Passing true makes Remark the only string property in this class that accepts
                // null.
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// A second Guid besides the entity key; it is required but nothing in this class enforces
        /// that its value is unique.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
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
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_RefundAduit_RefundPayOutBills", "RefundAduit")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<RefundAduit> RefundAduits
        {
            // XmlIgnore and SoapIgnore keep XML and SOAP serializers from walking this
            // relationship, while DataMember keeps it for data-contract serialization, where the
            // class-level IsReference=true lets back references in the object graph serialize
            // without endless recursion.
            get
            {
                // Returns the related end held by the entity's RelationshipManager for the
                // RefundAduit role, so adding or removing items changes the relationship that is
                // tracked with this entity.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RefundAduit>("PelbeRex_DevelopeModel.FK_RefundAduit_RefundPayOutBills", "RefundAduit");
            }
            set
            {
                // A null assignment is ignored, so the property can never be cleared this way;
                // removing audits must go through the collection itself, and
                // InitializeRelatedCollection only attaches an existing collection instance, for
                // example one produced by deserialization.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RefundAduit>("PelbeRex_DevelopeModel.FK_RefundAduit_RefundPayOutBills", "RefundAduit", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_RefundPayOutBills_FrontWebsites", "FrontWebsite")]
        public FrontWebsite FrontWebsite
        {
            get
            {
                // Value is null when no related FrontWebsite is present in the reference, for
                // example because it has not been loaded.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_RefundPayOutBills_FrontWebsites", "FrontWebsite").Value;
            }
            // Assigning here sets or replaces the related website through the reference, and
            // assigning null removes the relationship.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_RefundPayOutBills_FrontWebsites", "FrontWebsite").Value = value;
            }
        }
        /// <summary>
        /// Source Role of the Relationship [PelbeRex_DevelopeModel].[FK_RefundPayOutBills_FrontWebsites]
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<FrontWebsite> FrontWebsiteReference
        {
            get
            {
                // Exposes the reference object itself, which gives access to operations such as
                // Load and to the related EntityKey without touching Value; Browsable(false) hides
                // it from designer property grids.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_RefundPayOutBills_FrontWebsites", "FrontWebsite");
            }
            set
            {
                // As with the audit collection, null is ignored so the existing reference stays in
                // place, and a non-null value is attached as the reference for this relationship
                // end.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FrontWebsite>("PelbeRex_DevelopeModel.FK_RefundPayOutBills_FrontWebsites", "FrontWebsite", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
