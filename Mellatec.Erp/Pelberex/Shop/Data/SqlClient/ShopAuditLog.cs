/*
 * Defines the Entity Framework entity object for ShopAuditLog: a Guid-keyed record for a shop,
 * with a required byte status, an optional reject reason code and text, a creation time, and an
 * optional operation time and operator. Scalar setters route values through
 * StructuralObject.SetValidValue inside ReportPropertyChanging/ReportPropertyChanged, so an
 * attached context tracks each edit. The related shop is reached through the Shops navigation
 * property and its ShopsReference. Both resolve the FK_ShopAuditLog_Shops association through the
 * entity's RelationshipManager rather than by looking up ShopId in this class.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopAuditLog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ShopAuditLog : EntityObject
    {
        /// <summary>
        /// Fills the four required members; RejectReasonId, RejectReason, OperationTime and
        /// Operator stay null, and the Shops reference stays empty until set or loaded.
        /// </summary>
        public static ShopAuditLog CreateShopAuditLog(global::System.Guid id, global::System.Int64 shopId, global::System.Byte auditStatusId, global::System.DateTime creationTime)
        {
            ShopAuditLog shopAuditLog = new ShopAuditLog();
            shopAuditLog.Id = id;
            shopAuditLog.ShopId = shopId;
            shopAuditLog.AuditStatusId = auditStatusId;
            shopAuditLog.CreationTime = creationTime;
            return shopAuditLog;
        }

        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Skips notification when the key is unchanged. A new value on an attached entity
                // is refused by Entity Framework as a key change.
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                this.ReportPropertyChanging("ShopId");
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                this.ReportPropertyChanged("ShopId");
            }
        }
        private global::System.Int64 _ShopId;

        /// <summary>
        /// Required byte with no validation beyond its type. SetValidValue passes value types
        /// through, so any value from 0 to 255 is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte AuditStatusId
        {
            get
            {
                return _AuditStatusId;
            }
            set
            {
                this.ReportPropertyChanging("AuditStatusId");
                _AuditStatusId = StructuralObject.SetValidValue(value, "AuditStatusId");
                this.ReportPropertyChanged("AuditStatusId");
            }
        }
        private global::System.Byte _AuditStatusId;

        /// <summary>
        /// Optional code, independent of RejectReason and AuditStatusId. Nothing here requires them
        /// to be set together or consistently.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> RejectReasonId
        {
            get
            {
                return _RejectReasonId;
            }
            set
            {
                this.ReportPropertyChanging("RejectReasonId");
                _RejectReasonId = StructuralObject.SetValidValue(value, "RejectReasonId");
                this.ReportPropertyChanged("RejectReasonId");
            }
        }
        private Nullable<global::System.Byte> _RejectReasonId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RejectReason
        {
            get
            {
                return _RejectReason;
            }
            set
            {
                this.ReportPropertyChanging("RejectReason");
                // Null allowed because of the true argument; empty strings are also accepted, with
                // no length check here.
                _RejectReason = StructuralObject.SetValidValue(value, true, "RejectReason");
                this.ReportPropertyChanged("RejectReason");
            }
        }
        private global::System.String _RejectReason;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                this.ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;

        /// <summary>
        /// Nullable, unlike CreationTime, so a log row can exist before any operation time is
        /// recorded.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                this.ReportPropertyChanging("OperationTime");
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                this.ReportPropertyChanged("OperationTime");
            }
        }
        private Nullable<global::System.DateTime> _OperationTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Operator
        {
            get
            {
                return _Operator;
            }
            set
            {
                this.ReportPropertyChanging("Operator");
                _Operator = StructuralObject.SetValidValue(value, true, "Operator");
                this.ReportPropertyChanged("Operator");
            }
        }
        private global::System.String _Operator;

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from following this link into
        /// Shops. DataMember keeps it for data contract serialization, where IsReference on the
        /// class preserves shared references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ShopAuditLog_Shops", "Shops")]
        public Shops Shops
        {
            get
            {
                // Returns the reference's current Value, which is null when the related Shops is
                // neither loaded nor attached. The setter writes through the same EntityReference,
                // adding or replacing the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shops>("PelbeRex_SellersModel.FK_ShopAuditLog_Shops", "Shops").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shops>("PelbeRex_SellersModel.FK_ShopAuditLog_Shops", "Shops").Value = value;
            }
        }
        /// <summary>
        /// Hidden from designers and property grids. It exposes the EntityReference itself, giving
        /// callers Load, IsLoaded and EntityKey for the association.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Shops> ShopsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shops>("PelbeRex_SellersModel.FK_ShopAuditLog_Shops", "Shops");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference in place. A
                // non-null one goes to InitializeRelatedReference, the path used to attach a
                // deserialized reference to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Shops>("PelbeRex_SellersModel.FK_ShopAuditLog_Shops", "Shops", value);
                }
            }
        }

        #endregion

    }
}
