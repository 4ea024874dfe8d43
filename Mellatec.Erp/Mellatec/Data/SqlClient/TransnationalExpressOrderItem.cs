/*
 * Maps one Entity Framework entity type, an order line that ties an item to a transnational
 * express order and a stock-out box, onto an EntityObject that the ObjectContext change tracker
 * watches. Every scalar setter follows the same three-step order: report changing, store the value
 * through StructuralObject.SetValidValue, then report changed. The tracker relies on that order to
 * capture the original value and mark the property modified. The two navigation properties keep no
 * fields of their own. They read and write through the RelationshipManager, using association and
 * role names that must match the conceptual model exactly.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference = true makes the data contract serializer emit each object once and refer back
    /// to it, so cycles through the navigation properties (item to order and back) do not recurse.
    /// EdmEntityType binds the class to the model by namespace and name, so renaming either breaks
    /// the mapping.
    /// </summary>
    [Serializable, DataContract(IsReference = true), EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="TransnationalExpressOrderItem")]
    public class TransnationalExpressOrderItem : EntityObject
    {
        /// <summary>
        /// The backing fields hold current values only; original values for change tracking are
        /// kept by the context, which learns of them through ReportPropertyChanging.
        /// </summary>
        private long _ItemId;
        private long _TransnationalId;
        private long _BoxId;
        private byte _DeletionStateCode;
        private Guid _UniqueId;

        /// <summary>
        /// Assigns through the property setters, so every value passes SetValidValue and the change
        /// reporting. NoticeId, PickById and the nullable properties are not parameters, so they
        /// keep their defaults (0 or null) until set.
        /// </summary>
        public static TransnationalExpressOrderItem CreateTransnationalExpressOrderItem(long itemId, long transnationalId, long boxId, byte deletionStateCode, Guid uniqueId)
        {
            return new TransnationalExpressOrderItem { ItemId = itemId, TransnationalId = transnationalId, BoxId = boxId, DeletionStateCode = deletionStateCode, UniqueId = uniqueId };
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public long ItemId
        {
            get => this._ItemId;
            set
            {
                // ItemId is the entity key and the only setter guarded by an equality check.
                // Re-assigning the same key raises no change events, while a real change of a key
                // on a tracked entity is refused by the change tracker.
                if (this._ItemId != value)
                {
                    this.ReportPropertyChanging("ItemId");
                    // For a non-nullable value type, SetValidValue returns the value unchanged; it
                    // exists here so every scalar goes through one validation point.
                    this._ItemId = StructuralObject.SetValidValue(value, "ItemId");
                    this.ReportPropertyChanged("ItemId");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false), DataMember]
        public long TransnationalId
        {
            get => this._TransnationalId;
            set
            {
                // No equality check here, so every assignment is reported to the tracker, even one
                // that repeats the current value.
                this.ReportPropertyChanging("TransnationalId");
                this._TransnationalId = StructuralObject.SetValidValue(value, "TransnationalId");
                this.ReportPropertyChanged("TransnationalId");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public long BoxId
        {
            get => this._BoxId;
            set
            {
                this.ReportPropertyChanging("BoxId");
                this._BoxId = StructuralObject.SetValidValue(value, "BoxId");
                this.ReportPropertyChanged("BoxId");
            }
        }

        /// <summary>
        /// Stored as a raw byte; nothing in this class interprets its values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false), DataMember]
        public byte DeletionStateCode
        {
            get => this._DeletionStateCode;
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                this._DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false), DataMember]
        public Guid UniqueId
        {
            get => this._UniqueId;
            set
            {
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }

        /// <summary>
        /// DataMember keeps the related box in data-contract serialization, while XmlIgnore and
        /// SoapIgnore leave it out of XML and SOAP serialization.
        /// </summary>
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_TransnationalExpressOrderItems_StockOutBoxes", "StockOutBox"), DataMember, XmlIgnore, SoapIgnore]
        public StockOutBox StockOutBox
        {
            // Value is null when no box is related or the reference has not been loaded yet, so a
            // null here does not prove the row has no box.
            get => ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockOutBox>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrderItems_StockOutBoxes", "StockOutBox").Value;
            // Setting Value replaces the current relationship in the tracker; assigning null
            // removes it.
            set => ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockOutBox>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrderItems_StockOutBoxes", "StockOutBox").Value = value;
        }

        [DataMember, Browsable(false)]
        public EntityReference<StockOutBox> StockOutBoxReference
        {
            // Returns the EntityReference itself, which gives access to loading and to the related
            // key without touching the related object.
            get => ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StockOutBox>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrderItems_StockOutBoxes", "StockOutBox");
            set
            {
                // A null assignment is ignored, so a deserializer that sets this to null cannot
                // wipe the relationship. InitializeRelatedReference attaches a reference built
                // elsewhere, for example by deserialization, to this entity.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StockOutBox>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrderItems_StockOutBoxes", "StockOutBox", value);
                }
            }
        }

        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_TransnationalExpressOrderItems_TransnationalExpressOrders", "TransnationalExpressOrder"), DataMember, XmlIgnore, SoapIgnore]
        public TransnationalExpressOrder TransnationalExpressOrder
        {
            // Same pattern as StockOutBox, over the order association; null means no related order
            // or one not yet loaded.
            get => ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalExpressOrder>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrderItems_TransnationalExpressOrders", "TransnationalExpressOrder").Value;
            set => ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalExpressOrder>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrderItems_TransnationalExpressOrders", "TransnationalExpressOrder").Value = value;
        }

        [Browsable(false), DataMember]
        public EntityReference<TransnationalExpressOrder> TransnationalExpressOrderReference
        {
            get => ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalExpressOrder>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrderItems_TransnationalExpressOrders", "TransnationalExpressOrder");
            set
            {
                // As with StockOutBoxReference, only a non-null reference is attached.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TransnationalExpressOrder>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrderItems_TransnationalExpressOrders", "TransnationalExpressOrder", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 NoticeId
        {
            get
            {
                return _NoticeId;
            }
            set
            {
                // Like the other non-nullable Int64 scalars, every assignment is reported, with no
                // equality check.
                ReportPropertyChanging("NoticeId");
                _NoticeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "NoticeId");
                ReportPropertyChanged("NoticeId");
            }
        }
        private global::System.Int64 _NoticeId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 PickById
        {
            get
            {
                return _PickById;
            }
            set
            {
                ReportPropertyChanging("PickById");
                _PickById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PickById");
                ReportPropertyChanged("PickById");
            }
        }
        private global::System.Int64 _PickById;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PickByName
        {
            get
            {
                return _PickByName;
            }
            set
            {
                ReportPropertyChanging("PickByName");
                // The true argument marks the string as nullable, so null is stored. With false,
                // SetValidValue would reject null with a constraint exception.
                _PickByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PickByName");
                ReportPropertyChanged("PickByName");
            }
        }
        private global::System.String _PickByName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PickOn
        {
            get
            {
                return _PickOn;
            }
            set
            {
                ReportPropertyChanging("PickOn");
                // For a nullable DateTime, SetValidValue passes null and dates through unchanged;
                // null means no pick time is recorded.
                _PickOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PickOn");
                ReportPropertyChanged("PickOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _PickOn;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> TransferId
        {
            get
            {
                return _TransferId;
            }
            set
            {
                ReportPropertyChanging("TransferId");
                // A nullable Guid, so null is a valid stored value distinct from an empty Guid.
                _TransferId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TransferId");
                ReportPropertyChanged("TransferId");
            }
        }
        private global::System.Nullable<global::System.Guid> _TransferId;
    }
}
