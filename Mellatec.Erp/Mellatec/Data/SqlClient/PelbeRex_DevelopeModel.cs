/*
 * Defines three Entity Framework entity types, PrintStatu, ProductIssuePattern and
 * ProductLadderPriceDetail, all deriving from EntityObject and keeping each column in a private
 * backing field. Every scalar write runs ReportPropertyChanging, then
 * StructuralObject.SetValidValue, then ReportPropertyChanged, so the change tracker is told before
 * the old value is overwritten and again once the new one is in place. The static Create methods
 * build a new, detached instance and fill, through those same setters, exactly the columns that
 * the model marks non-nullable. PrintStatu also exposes three related-entity collections, which
 * are looked up through its RelationshipManager on each read instead of being held in fields.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient {
    
    #region 实体

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PrintStatu")]
    [DataContract(IsReference=true)]
    public class PrintStatu : EntityObject {
        /// <summary>
        /// Create a new PrintStatu object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static PrintStatu CreatePrintStatu(global::System.Byte id) {
            // Only the key is required because every other scalar on PrintStatu is declared
            // nullable. The value goes through the ID setter: for id 0 the equality guard sees the
            // field's default 0 and reports nothing, while for id 5 it reports a change from 0 to
            // 5.
            PrintStatu printStatu = new PrintStatu();
            printStatu.ID = id;
            // The instance belongs to no ObjectContext yet; it has to be added to one before it
            // can be saved.
            return printStatu;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID {
            // Reads come straight from the backing field; the change-tracking calls take part only
            // in writes.
            get {
                return _ID;
            }
            set {
                // Only the key setters compare before writing, so assigning the value already held
                // skips both notifications and records nothing. The non-key setters below have no
                // such check.
                if (_ID != value) {
                    // This has to come before the assignment so the tracker is notified while the
                    // field still holds the old value.
                    ReportPropertyChanging("ID");
                    // For a non-nullable byte, SetValidValue hands the value back unchanged. The
                    // call is kept so that every setter follows the same three-step shape.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    // The name must be the same string passed to ReportPropertyChanging above,
                    // because the tracker pairs the two calls by property name.
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// A new instance starts at 0, so an unset key reads as 0. A byte key allows at most 256
        /// distinct PrintStatu rows (0 to 255).
        /// </summary>
        private global::System.Byte _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Code {
            get {
                return _Code;
            }
            set {
                // With no equality guard, assigning the same string again still sends both
                // notifications, so the property is reported as changed on a tracked entity.
                ReportPropertyChanging("Code");
                // The true argument declares the column nullable, matching IsNullable=true on the
                // attribute, so null is stored as given.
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
            get {
                return _EnName;
            }
            set {
                ReportPropertyChanging("EnName");
                // Same nullable-string pattern as Code. If the property is renamed, all three name
                // strings in this setter have to be changed along with it.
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
            get {
                return _CnName;
            }
            set {
                ReportPropertyChanging("CnName");
                // CnName is optional here, unlike ProductIssuePattern.CnName, so a PrintStatu
                // built by the factory can leave it null.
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
            get {
                return _DataIndex;
            }
            set {
                ReportPropertyChanging("DataIndex");
                // Nullable<int> uses the nullable overload of SetValidValue, so assigning null
                // clears the index instead of storing 0.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
            }
        }
        private global::System.Nullable<global::System.Int32> _DataIndex;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode {
            get {
                return _DeletionStateCode;
            }
            set {
                ReportPropertyChanging("DeletionStateCode");
                // This is a nullable byte here, while the other two entities declare the same
                // column as a plain byte. Only on PrintStatu can it read as null.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Nullable<global::System.Byte> _DeletionStateCode;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CreateBy {
            get {
                return _CreateBy;
            }
            set {
                ReportPropertyChanging("CreateBy");
                // CreateBy is an Int32 here, while ProductLadderPriceDetail keeps its creator in
                // an Int64 CreatedById.
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
            }
        }
        private global::System.Nullable<global::System.Int32> _CreateBy;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateOn {
            get {
                return _CreateOn;
            }
            set {
                ReportPropertyChanging("CreateOn");
                // The value is stored exactly as assigned. Nothing here stamps the current time,
                // so CreateOn and ModifiedOn stay null until a caller sets them.
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreateOn;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ModifiedBy {
            get {
                return _ModifiedBy;
            }
            set {
                ReportPropertyChanging("ModifiedBy");
                // ModifiedBy and ModifiedOn change only when assigned directly. Writing another
                // column does not touch them.
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
            }
        }
        private global::System.Nullable<global::System.Int32> _ModifiedBy;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn {
            get {
                return _ModifiedOn;
            }
            set {
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _ModifiedOn;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark {
            get {
                return _Remark;
            }
            set {
                ReportPropertyChanging("Remark");
                // Remark is an optional free-text column on the same nullable-string pattern.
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
            get {
                return _UniqueId;
            }
            set {
                ReportPropertyChanging("UniqueId");
                // UniqueId is a nullable Guid kept apart from the byte key. Nothing in this class
                // generates one, so a new PrintStatu reads null here until a value is assigned.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Nullable<global::System.Guid> _UniqueId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ThName {
            get {
                return _ThName;
            }
            set {
                ReportPropertyChanging("ThName");
                // ThName, IdName, KHName and VNName are further optional strings that follow the
                // same pattern as EnName.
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
            get {
                return _KHName;
            }
            set {
                ReportPropertyChanging("KHName");
                // KHName and VNName exist only on PrintStatu; ProductIssuePattern ends its name
                // columns at IdName.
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
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressOrders_PrintStatus", "ExpressOrder")]
        public EntityCollection<ExpressOrder> ExpressOrders {
            // No field caches this collection. Each read asks the RelationshipManager for it by
            // the qualified relationship name and the ExpressOrder role, and both strings must
            // match the navigation attribute above. XmlIgnore and SoapIgnore keep it out of XML
            // and SOAP output, while DataMember lets the data contract serializer include it, and
            // IsReference=true on the class writes a shared PrintStatu only once.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExpressOrder>("PelbeRex_DevelopeModel.FK_ExpressOrders_PrintStatus", "ExpressOrder");
            }
            set {
                // Assigning null is ignored and leaves the current collection in place. A non-null
                // collection is passed to InitializeRelatedCollection, which attaches a collection
                // created elsewhere, such as by deserialization, to this entity's relationship.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExpressOrder>("PelbeRex_DevelopeModel.FK_ExpressOrders_PrintStatus", "ExpressOrder", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockInOrders_PrintStatus", "StockInOrder")]
        public EntityCollection<StockInOrder> StockInOrders {
            get {
                // Same lookup as ExpressOrders, with the FK_StockInOrders_PrintStatus relationship
                // and the StockInOrder role. Because these are plain strings, a misspelling shows
                // up only at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StockInOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_PrintStatus", "StockInOrder");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StockInOrder>("PelbeRex_DevelopeModel.FK_StockInOrders_PrintStatus", "StockInOrder", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_StockOutOrders_PrintStatus", "StockOutOrder")]
        public EntityCollection<StockOutOrder> StockOutOrders {
            get {
                // Third collection on the same pattern. Adding a StockOutOrder to it relates that
                // order to this PrintStatu through the named relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StockOutOrder>("PelbeRex_DevelopeModel.FK_StockOutOrders_PrintStatus", "StockOutOrder");
            }
            set {
                // As with the other two collections, a null assignment changes nothing.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StockOutOrder>("PelbeRex_DevelopeModel.FK_StockOutOrders_PrintStatus", "StockOutOrder", value);
                }
            }
        }
    }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ProductIssuePattern")]
    [DataContract(IsReference=true)]
    public class ProductIssuePattern : EntityObject {
        /// <summary>
        /// Create a new ProductIssuePattern object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="cnName">Initial value of the CnName property.</param>
        /// <param name="dataIndex">Initial value of the DataIndex property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="createBy">Initial value of the CreateBy property.</param>
        /// <param name="createOn">Initial value of the CreateOn property.</param>
        /// <param name="modifiedBy">Initial value of the ModifiedBy property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static ProductIssuePattern CreateProductIssuePattern(global::System.Byte id, global::System.String cnName, global::System.Int32 dataIndex, global::System.Byte deletionStateCode, global::System.Int32 createBy, global::System.DateTime createOn, global::System.Int32 modifiedBy, global::System.DateTime modifiedOn, global::System.Guid uniqueId) {
            // Takes one argument for each of the nine scalars that are declared non-nullable out
            // of the fourteen, and leaves Code, EnName, Remark, ThName and IdName null. Each value
            // is assigned through its setter, so notifications fire even though the object is
            // still detached.
            ProductIssuePattern productIssuePattern = new ProductIssuePattern();
            // As with PrintStatu, an id of 0 equals the field default, so the guarded setter
            // reports nothing.
            productIssuePattern.ID = id;
            // The CnName setter validates the string as non-nullable, so a null cnName is rejected
            // with an exception while the object is being built. No half-filled instance is
            // returned.
            productIssuePattern.CnName = cnName;
            productIssuePattern.DataIndex = dataIndex;
            productIssuePattern.DeletionStateCode = deletionStateCode;
            productIssuePattern.CreateBy = createBy;
            productIssuePattern.CreateOn = createOn;
            productIssuePattern.ModifiedBy = modifiedBy;
            productIssuePattern.ModifiedOn = modifiedOn;
            // The caller has to supply the Guid; this factory does not generate one.
            productIssuePattern.UniqueId = uniqueId;
            return productIssuePattern;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID {
            get {
                return _ID;
            }
            set {
                // Same guarded key setter as PrintStatu.ID, so only a byte different from the
                // current one triggers the pair of reports.
                if (_ID != value) {
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                }
            }
        }
        private global::System.Byte _ID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Code {
            get {
                return _Code;
            }
            set {
                ReportPropertyChanging("Code");
                // Code stays optional on this entity, just as on PrintStatu.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CnName {
            get {
                return _CnName;
            }
            set {
                ReportPropertyChanging("CnName");
                // The false argument makes CnName required. SetValidValue rejects null with a
                // ConstraintException, and because ReportPropertyChanging has already run by then,
                // ReportPropertyChanged is never reached for that attempt while _CnName keeps its
                // previous value. An empty string is accepted, since only null is rejected.
                _CnName = StructuralObject.SetValidValue(value, false, "CnName");
                ReportPropertyChanged("CnName");
            }
        }
        private global::System.String _CnName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DataIndex {
            get {
                return _DataIndex;
            }
            set {
                // DataIndex is a plain int, so if it is never assigned it reads 0 rather than
                // null.
                ReportPropertyChanging("DataIndex");
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
            }
        }
        private global::System.Int32 _DataIndex;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode {
            get {
                return _DeletionStateCode;
            }
            set {
                ReportPropertyChanging("DeletionStateCode");
                // DeletionStateCode is a non-nullable byte here, so a new row holds 0 until it is
                // set, which is why the factory asks for it explicitly.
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
        public global::System.Int32 CreateBy {
            get {
                return _CreateBy;
            }
            set {
                ReportPropertyChanging("CreateBy");
                // CreateBy is a required int on this entity, unlike PrintStatu's nullable one.
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
            }
        }
        private global::System.Int32 _CreateBy;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateOn {
            get {
                return _CreateOn;
            }
            set {
                ReportPropertyChanging("CreateOn");
                // As a non-nullable DateTime, CreateOn holds DateTime.MinValue rather than null if
                // it is never assigned.
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
            }
        }
        private global::System.DateTime _CreateOn;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ModifiedBy {
            get {
                return _ModifiedBy;
            }
            set {
                ReportPropertyChanging("ModifiedBy");
                // ModifiedBy and ModifiedOn are required here but, as on PrintStatu, they are
                // written only when a caller sets them.
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
            }
        }
        private global::System.Int32 _ModifiedBy;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn {
            get {
                return _ModifiedOn;
            }
            set {
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark {
            get {
                return _Remark;
            }
            set {
                ReportPropertyChanging("Remark");
                // Remark is one of the five optional strings that the factory leaves null.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId {
            get {
                return _UniqueId;
            }
            set {
                ReportPropertyChanging("UniqueId");
                // UniqueId is a non-nullable Guid here, so it can never read null, unlike
                // PrintStatu.UniqueId.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ThName {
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
            get {
                return _IdName;
            }
            set {
                ReportPropertyChanging("IdName");
                // IdName is the last optional name column on this entity.
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
            }
        }
        private global::System.String _IdName;
    }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ProductLadderPriceDetail")]
    [DataContract(IsReference=true)]
    public class ProductLadderPriceDetail : EntityObject {
        /// <summary>
        /// Create a new ProductLadderPriceDetail object.
        /// </summary>
        /// <param name="productLadderPriceId">Initial value of the ProductLadderPriceId property.</param>
        /// <param name="productId">Initial value of the ProductId property.</param>
        /// <param name="productPrice">Initial value of the ProductPrice property.</param>
        /// <param name="productCountStart">Initial value of the ProductCountStart property.</param>
        /// <param name="productCountEnd">Initial value of the ProductCountEnd property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static ProductLadderPriceDetail CreateProductLadderPriceDetail(global::System.Int64 productLadderPriceId, global::System.Int64 productId, global::System.Decimal productPrice, global::System.Int32 productCountStart, global::System.Int32 productCountEnd, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId) {
            // All thirteen scalar columns are required, because every property on this entity is
            // declared non-nullable. This type has no navigation properties.
            ProductLadderPriceDetail productLadderPriceDetail = new ProductLadderPriceDetail();
            // The key is an Int64. Passing 0 leaves the default in place and skips the
            // notifications, while any other value is reported.
            productLadderPriceDetail.ProductLadderPriceId = productLadderPriceId;
            productLadderPriceDetail.ProductId = productId;
            // The decimal price is copied as given; the factory neither rounds it nor checks its
            // sign.
            productLadderPriceDetail.ProductPrice = productPrice;
            // The start and end counts are stored independently. For example, a start of 10 and an
            // end of 49 are kept exactly as given, and nothing here compares the two values or
            // checks them against other rows.
            productLadderPriceDetail.ProductCountStart = productCountStart;
            productLadderPriceDetail.ProductCountEnd = productCountEnd;
            productLadderPriceDetail.CreatedOn = createdOn;
            productLadderPriceDetail.CreatedById = createdById;
            // createdByName and modifiedByName go through non-nullable string setters, so a null
            // for either one throws during construction.
            productLadderPriceDetail.CreatedByName = createdByName;
            productLadderPriceDetail.ModifiedOn = modifiedOn;
            productLadderPriceDetail.ModifiedById = modifiedById;
            productLadderPriceDetail.ModifiedByName = modifiedByName;
            productLadderPriceDetail.DeletionStateCode = deletionStateCode;
            productLadderPriceDetail.UniqueId = uniqueId;
            return productLadderPriceDetail;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ProductLadderPriceId {
            get {
                return _ProductLadderPriceId;
            }
            set {
                // The Int64 key uses the same guard as the byte keys, so reassigning the current
                // key value produces no change report.
                if (_ProductLadderPriceId != value) {
                    ReportPropertyChanging("ProductLadderPriceId");
                    _ProductLadderPriceId = StructuralObject.SetValidValue(value, "ProductLadderPriceId");
                    ReportPropertyChanged("ProductLadderPriceId");
                }
            }
        }
        private global::System.Int64 _ProductLadderPriceId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ProductId {
            get {
                return _ProductId;
            }
            set {
                ReportPropertyChanging("ProductId");
                // ProductId is a plain Int64 column. No navigation property is declared for it, so
                // reaching the product row means querying by this id.
                _ProductId = StructuralObject.SetValidValue(value, "ProductId");
                ReportPropertyChanged("ProductId");
            }
        }
        private global::System.Int64 _ProductId;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ProductPrice {
            get {
                return _ProductPrice;
            }
            set {
                ReportPropertyChanging("ProductPrice");
                // For a decimal, SetValidValue returns the value unchanged, so precision and scale
                // are not enforced here.
                _ProductPrice = StructuralObject.SetValidValue(value, "ProductPrice");
                ReportPropertyChanged("ProductPrice");
            }
        }
        private global::System.Decimal _ProductPrice;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProductCountStart {
            get {
                return _ProductCountStart;
            }
            set {
                ReportPropertyChanging("ProductCountStart");
                // Any int is accepted, including negative values or values larger than
                // ProductCountEnd.
                _ProductCountStart = StructuralObject.SetValidValue(value, "ProductCountStart");
                ReportPropertyChanged("ProductCountStart");
            }
        }
        private global::System.Int32 _ProductCountStart;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProductCountEnd {
            get {
                return _ProductCountEnd;
            }
            set {
                ReportPropertyChanging("ProductCountEnd");
                // Any int is accepted, and this setter does not look at ProductCountStart.
                _ProductCountEnd = StructuralObject.SetValidValue(value, "ProductCountEnd");
                ReportPropertyChanged("ProductCountEnd");
            }
        }
        private global::System.Int32 _ProductCountEnd;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn {
            get {
                return _CreatedOn;
            }
            set {
                ReportPropertyChanging("CreatedOn");
                // CreatedOn is required and has no default beyond DateTime.MinValue; the factory
                // always fills it from createdOn.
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
        public global::System.Int64 CreatedById {
            get {
                return _CreatedById;
            }
            set {
                ReportPropertyChanging("CreatedById");
                // CreatedById is an Int64, wider than the Int32 CreateBy used on the other two
                // entities.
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
        public global::System.String CreatedByName {
            get {
                return _CreatedByName;
            }
            set {
                ReportPropertyChanging("CreatedByName");
                // Marked non-nullable with false, like CnName on ProductIssuePattern, so null is
                // rejected and an empty string is kept.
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
        public global::System.DateTime ModifiedOn {
            get {
                return _ModifiedOn;
            }
            set {
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn is required and is updated only by explicit assignment, not when
                // other columns change.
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
        public global::System.Int64 ModifiedById {
            get {
                return _ModifiedById;
            }
            set {
                ReportPropertyChanging("ModifiedById");
                // ModifiedById is an Int64, paired with ModifiedByName as CreatedById is paired
                // with CreatedByName.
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
        public global::System.String ModifiedByName {
            get {
                return _ModifiedByName;
            }
            set {
                ReportPropertyChanging("ModifiedByName");
                // Non-nullable string check with the same edge cases as CreatedByName.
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
        public global::System.Byte DeletionStateCode {
            get {
                return _DeletionStateCode;
            }
            set {
                ReportPropertyChanging("DeletionStateCode");
                // DeletionStateCode is a required byte on this entity, just as on
                // ProductIssuePattern.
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
        public global::System.Guid UniqueId {
            get {
                return _UniqueId;
            }
            set {
                ReportPropertyChanging("UniqueId");
                // UniqueId is a required Guid that the factory takes from its caller.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
    }

    #endregion

}
