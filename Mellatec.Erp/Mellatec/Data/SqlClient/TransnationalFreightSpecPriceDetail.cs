/*
 * Represents one TransnationalFreightSpecPriceDetail row as an Entity Framework EntityObject,
 * linking SchemeId and PriceClassId to decimal Price, RenewAmount and RenewPrice values, with
 * audit columns and a DeletionStateCode. The factory fills every non-nullable scalar through the
 * property setters, so each assignment passes through SetValidValue and is reported to the change
 * tracker. Scalar setters report the change, validate and write the field, then report completion,
 * with no partial hooks. The two navigation properties and their EntityReference companions read
 * and write relationships held by the RelationshipManager, using relationship names that must
 * match the model attributes.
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
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransnationalFreightSpecPriceDetail")]
    [DataContractAttribute(IsReference=true)]
    public class TransnationalFreightSpecPriceDetail : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new TransnationalFreightSpecPriceDetail object.
        /// </summary>
        public static TransnationalFreightSpecPriceDetail CreateTransnationalFreightSpecPriceDetail(global::System.Guid detailId, global::System.Guid schemeId, global::System.Guid priceClassId, global::System.Decimal price, global::System.Decimal renewAmount, global::System.Decimal renewPrice, global::System.String createdAt, global::System.Int64 createdById, global::System.DateTime createdOn, global::System.String createdByName, global::System.String modifiedAt, global::System.Int64 modifiedById, global::System.DateTime modifiedOn, global::System.String modifiedByName, global::System.Byte deletionStateCode)
        {
            // The factory sets only the non-nullable columns; CurrencyCode is left null and may be
            // assigned afterwards.
            TransnationalFreightSpecPriceDetail transnationalFreightSpecPriceDetail = new TransnationalFreightSpecPriceDetail();
            // Assignments run in parameter order through the setters; a null createdAt,
            // createdByName, modifiedAt or modifiedByName throws at that line and the partly
            // filled object is discarded. A Guid.Empty detailId equals the default field, so the
            // key setter reports nothing.
            transnationalFreightSpecPriceDetail.DetailId = detailId;
            transnationalFreightSpecPriceDetail.SchemeId = schemeId;
            transnationalFreightSpecPriceDetail.PriceClassId = priceClassId;
            transnationalFreightSpecPriceDetail.Price = price;
            transnationalFreightSpecPriceDetail.RenewAmount = renewAmount;
            transnationalFreightSpecPriceDetail.RenewPrice = renewPrice;
            transnationalFreightSpecPriceDetail.CreatedAt = createdAt;
            // The factory takes created and modified values independently and does not check that
            // ModifiedOn falls on or after CreatedOn.
            transnationalFreightSpecPriceDetail.CreatedById = createdById;
            transnationalFreightSpecPriceDetail.CreatedOn = createdOn;
            transnationalFreightSpecPriceDetail.CreatedByName = createdByName;
            transnationalFreightSpecPriceDetail.ModifiedAt = modifiedAt;
            transnationalFreightSpecPriceDetail.ModifiedById = modifiedById;
            transnationalFreightSpecPriceDetail.ModifiedOn = modifiedOn;
            transnationalFreightSpecPriceDetail.ModifiedByName = modifiedByName;
            // DeletionStateCode is stored as given; the factory applies no default and checks it
            // against no set of codes.
            transnationalFreightSpecPriceDetail.DeletionStateCode = deletionStateCode;
            // The returned object is not attached to any context; it must be added to an
            // ObjectContext before SaveChanges will insert it.
            return transnationalFreightSpecPriceDetail;
        }
        
        #endregion
        #region Primitive Properties

        /// <summary>
        /// DetailId is the entity key; the setter skips unchanged values so that assigning the same
        /// key to a tracked object does not raise change events.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid DetailId
        {
            get
            {
                return _DetailId;
            }
            set
            {
                // Equal values are ignored here; changing the key of an entity already attached to
                // a context is rejected by Entity Framework, so set it before attaching.
                if (_DetailId != value)
                {
                    ReportPropertyChanging("DetailId");
                    // For a Guid, SetValidValue returns the value as given.
                    _DetailId = StructuralObject.SetValidValue(value, "DetailId");
                    ReportPropertyChanged("DetailId");
                }
            }
        }
        /// <summary>
        /// Holds Guid.Empty until the factory or a caller assigns a key.
        /// </summary>
        private global::System.Guid _DetailId;

        /// <summary>
        /// SchemeId is mapped as a non-nullable Guid, so every detail row references a scheme; a
        /// newly constructed object holds Guid.Empty here until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid SchemeId
        {
            get
            {
                return _SchemeId;
            }
            set
            {
                // Unlike the key, this setter reports a change even when the value is the same, so
                // any assignment marks the property modified in the change tracker.
                ReportPropertyChanging("SchemeId");
                // SchemeId holds the same foreign key value that the TransnationalFreightScheme
                // navigation property represents; keep the two consistent when changing either.
                _SchemeId = StructuralObject.SetValidValue(value, "SchemeId");
                ReportPropertyChanged("SchemeId");
            }
        }
        private global::System.Guid _SchemeId;

        /// <summary>
        /// PriceClassId is non-nullable like SchemeId, so each detail row always refers to one
        /// price class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid PriceClassId
        {
            get
            {
                return _PriceClassId;
            }
            set
            {
                ReportPropertyChanging("PriceClassId");
                // PriceClassId is the foreign key behind the TransnationalFreightPriceClass
                // navigation property.
                _PriceClassId = StructuralObject.SetValidValue(value, "PriceClassId");
                ReportPropertyChanged("PriceClassId");
            }
        }
        private global::System.Guid _PriceClassId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                // ReportPropertyChanging must come before the field is written and
                // ReportPropertyChanged after it, so the tracker records the original value before
                // the new one replaces it.
                ReportPropertyChanging("Price");
                // For decimal, SetValidValue returns the value unchanged; no range or sign check
                // is made, so zero or negative prices are accepted.
                _Price = StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
            }
        }
        private global::System.Decimal _Price;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal RenewAmount
        {
            get
            {
                return _RenewAmount;
            }
            set
            {
                ReportPropertyChanging("RenewAmount");
                // RenewAmount and RenewPrice are separate decimals; neither setter relates them to
                // each other or to Price.
                _RenewAmount = StructuralObject.SetValidValue(value, "RenewAmount");
                ReportPropertyChanged("RenewAmount");
            }
        }
        private global::System.Decimal _RenewAmount;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal RenewPrice
        {
            get
            {
                return _RenewPrice;
            }
            set
            {
                ReportPropertyChanging("RenewPrice");
                _RenewPrice = StructuralObject.SetValidValue(value, "RenewPrice");
                ReportPropertyChanged("RenewPrice");
            }
        }
        private global::System.Decimal _RenewPrice;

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
                // No length or format check is made on CurrencyCode; any string is stored.
                ReportPropertyChanging("CurrencyCode");
                // Passing true allows null, matching IsNullable=true on the mapping; CurrencyCode
                // may be left unset.
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
            }
        }
        private global::System.String _CurrencyCode;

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
                // Passing false makes SetValidValue throw on null, because the column is mapped as
                // not nullable.
                _CreatedAt = StructuralObject.SetValidValue(value, false, "CreatedAt");
                ReportPropertyChanged("CreatedAt");
            }
        }
        private global::System.String _CreatedAt;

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
                // Any Int64 is accepted; zero or negative ids are not rejected here.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;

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
                // DateTime is a value type, so an unset CreatedOn holds DateTime.MinValue rather
                // than null; SQL Server datetime columns reject values before 1753.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;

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
                // CreatedByName, ModifiedAt and ModifiedByName follow CreatedAt: false forbids
                // null, but an empty string passes.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;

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
                // Nothing in this class updates ModifiedById or ModifiedOn when another property
                // changes; they change only when assigned.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Int64 _ModifiedById;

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
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;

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
                // DeletionStateCode is a byte, so only values 0 through 255 fit.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// XmlIgnore and SoapIgnore leave the related entity out of XML and SOAP serialization,
        /// while DataMember keeps it in data contract serialization, where IsReference=true on the
        /// class lets cycles between related entities be written.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TransnationalFreightSpecPriceDetails_TransnationalFreightPriceClasses", "TransnationalFreightPriceClass")]
        public TransnationalFreightPriceClass TransnationalFreightPriceClass
        {
            get
            {
                // Returns null when the related price class is not loaded or not attached; reading
                // it does not load it on its own.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightPriceClass>("PelbeRex_DevelopeModel.FK_TransnationalFreightSpecPriceDetails_TransnationalFreightPriceClasses", "TransnationalFreightPriceClass").Value;
            }
            // Assigning an entity replaces whatever price class the reference held, since an
            // EntityReference holds at most one; assigning null removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightPriceClass>("PelbeRex_DevelopeModel.FK_TransnationalFreightSpecPriceDetails_TransnationalFreightPriceClasses", "TransnationalFreightPriceClass").Value = value;
            }
        }
        
        /// <summary>
        /// Browsable(false) hides the reference from designers and property grids; it exposes the
        /// EntityReference itself, whose IsLoaded and Load members let a caller fetch the price
        /// class explicitly.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<TransnationalFreightPriceClass> TransnationalFreightPriceClassReference
        {
            get
            {
                // GetRelatedReference takes the relationship as namespace plus association name,
                // and the target role, which must match the
                // EdmRelationshipNavigationPropertyAttribute on the navigation property above; a
                // mismatch makes the lookup throw at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightPriceClass>("PelbeRex_DevelopeModel.FK_TransnationalFreightSpecPriceDetails_TransnationalFreightPriceClasses", "TransnationalFreightPriceClass");
            }
            // During data contract deserialization, which assigns every DataMember, this setter
            // passes the deserialized EntityReference to InitializeRelatedReference to connect it
            // to this object's RelationshipManager.
            set
            {
                // A null assignment is ignored, so the reference cannot be cleared through this
                // setter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TransnationalFreightPriceClass>("PelbeRex_DevelopeModel.FK_TransnationalFreightSpecPriceDetails_TransnationalFreightPriceClasses", "TransnationalFreightPriceClass", value);
                }
            }
        }

        /// <summary>
        /// Same serialization attributes as TransnationalFreightPriceClass; the association named
        /// in the attribute below and its role name must match the strings used in both accessors.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_TransnationalFreightSpecPriceDetails_TransnationalFreightScheme", "TransnationalFreightScheme")]
        public TransnationalFreightScheme TransnationalFreightScheme
        {
            get
            {
                // Setting this navigation property to an entity keeps the relationship in the
                // RelationshipManager; setting it to null removes the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightScheme>("PelbeRex_DevelopeModel.FK_TransnationalFreightSpecPriceDetails_TransnationalFreightScheme", "TransnationalFreightScheme").Value;
            }
            // Writing Value replaces the single scheme the reference can hold; this setter does
            // not touch _SchemeId itself.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightScheme>("PelbeRex_DevelopeModel.FK_TransnationalFreightSpecPriceDetails_TransnationalFreightScheme", "TransnationalFreightScheme").Value = value;
            }
        }
        
        /// <summary>
        /// Hidden from designers like TransnationalFreightPriceClassReference; a caller uses it to
        /// test IsLoaded or call Load for the scheme.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<TransnationalFreightScheme> TransnationalFreightSchemeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TransnationalFreightScheme>("PelbeRex_DevelopeModel.FK_TransnationalFreightSpecPriceDetails_TransnationalFreightScheme", "TransnationalFreightScheme");
            }
            set
            {
                // A null value is skipped, as in TransnationalFreightPriceClassReference, so
                // deserializing a null reference leaves the existing one in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TransnationalFreightScheme>("PelbeRex_DevelopeModel.FK_TransnationalFreightSpecPriceDetails_TransnationalFreightScheme", "TransnationalFreightScheme", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
}
