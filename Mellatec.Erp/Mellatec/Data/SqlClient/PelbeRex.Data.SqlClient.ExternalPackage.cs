/*
 * Defines a persisted package record as an Entity Framework ObjectContext entity, with scalar
 * columns and links to related company, warehouse, status, delegate and trace records. A static
 * factory builds a detached instance by running every non-nullable scalar through its property
 * setter. Each scalar setter raises ReportPropertyChanging, stores the value through
 * StructuralObject.SetValidValue, then raises ReportPropertyChanged, so change tracking and
 * property-change events see each write. Navigation properties hold no fields of their own; they
 * read and write through the entity's RelationshipManager, keyed by relationship name and role
 * name.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    #region 实体

    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ExternalPackage")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ExternalPackage : EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建 ExternalPackage 对象。
        /// </summary>
        /// <param name="packageId">PackageId 初始值。</param>
        /// <param name="outId">OutId 初始值。</param>
        /// <param name="companyId">CompanyId 初始值。</param>
        /// <param name="warehouseId">WarehouseId 初始值。</param>
        /// <param name="inStockStatusId">InStockStatusId 初始值。</param>
        /// <param name="createdById">CreatedById 初始值。</param>
        /// <param name="createdOn">CreatedOn 初始值。</param>
        /// <param name="createdByName">CreatedByName 初始值。</param>
        /// <param name="modifiedById">ModifiedById 初始值。</param>
        /// <param name="modifiedOn">ModifiedOn 初始值。</param>
        /// <param name="modifiedByName">ModifiedByName 初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 初始值。</param>
        /// <param name="uniqueId">UniqueId 初始值。</param>
        public static ExternalPackage CreateExternalPackage(global::System.Int64 packageId, global::System.String outId, global::System.Int64 companyId, global::System.Int32 warehouseId, global::System.Byte inStockStatusId, global::System.Int64 createdById, global::System.DateTime createdOn, global::System.String createdByName, global::System.Int64 modifiedById, global::System.DateTime modifiedOn, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Guid uniqueId)
        {
            // The new instance is detached: no ObjectContext tracks it, so the change reports
            // raised by the assignments below reach only event subscribers. The caller must add or
            // attach it before it can be saved.
            ExternalPackage externalPackage = new ExternalPackage();
            // This setter skips all work when the value equals the current one. For example,
            // passing packageId 0 matches the default _PackageId of 0, so no change notifications
            // fire and the value simply stays 0.
            externalPackage.PackageId = packageId;
            // OutId rejects null: its setter calls SetValidValue with isNullable false, so a null
            // outId throws here and no instance is returned.
            externalPackage.OutId = outId;
            externalPackage.CompanyId = companyId;
            externalPackage.WarehouseId = warehouseId;
            // The status code is a byte, so callers are limited to 0 through 255.
            externalPackage.InStockStatusId = inStockStatusId;
            externalPackage.CreatedById = createdById;
            externalPackage.CreatedOn = createdOn;
            // CreatedByName also rejects null, so this assignment throws on a null argument, just
            // as OutId does.
            externalPackage.CreatedByName = createdByName;
            externalPackage.ModifiedById = modifiedById;
            externalPackage.ModifiedOn = modifiedOn;
            // ModifiedByName is the third string that rejects null; the factory takes no other
            // string that it checks this way.
            externalPackage.ModifiedByName = modifiedByName;
            externalPackage.DeletionStateCode = deletionStateCode;
            externalPackage.UniqueId = uniqueId;
            // Ten nullable scalars stay null on the returned object: Commodity, Weight, Volume,
            // ReceivedOn, ReceivedById, ReceivedByName, TargetWarehouseId, StockOutOn,
            // StockOutById and StockOutByName. No navigation property is set either.
            return externalPackage;
        }
        #endregion
        #region 基元属性
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PackageId
        {
            // Scalar getters return the backing field directly and never consult the
            // ObjectContext.
            get
            {
                return _PackageId;
            }
            set
            {
                // PackageId is the entity key, and it is the only scalar here whose setter
                // compares values first. Assigning the same key again produces no change
                // notification.
                if (_PackageId != value)
                {
                    // The changing report must come before the field is written, so the tracker
                    // and listeners can still observe the old value.
                    ReportPropertyChanging("PackageId");
                    // For a non-string value type, SetValidValue returns the value unchanged; the
                    // property name is used only for reporting.
                    _PackageId = StructuralObject.SetValidValue(value, "PackageId");
                    // The changed report comes after the write, so listeners reading PackageId see
                    // the new key.
                    ReportPropertyChanged("PackageId");
                }
            }
        }
        /// <summary>
        /// The backing field defaults to 0 until the factory or a materializing query assigns it.
        /// </summary>
        private global::System.Int64 _PackageId;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Commodity
        {
            get
            {
                return _Commodity;
            }
            set
            {
                // Unlike the key, this setter has no equality check: assigning the same string
                // again still raises both change reports.
                ReportPropertyChanging("Commodity");
                // The isNullable argument is true, so null is accepted and stored as is.
                _Commodity = StructuralObject.SetValidValue(value, true, "Commodity");
                ReportPropertyChanged("Commodity");
            }
        }
        private global::System.String _Commodity;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OutId
        {
            get
            {
                return _OutId;
            }
            set
            {
                ReportPropertyChanging("OutId");
                // Here isNullable is false, so a null value makes SetValidValue throw before the
                // assignment, and _OutId keeps its previous value.
                _OutId = StructuralObject.SetValidValue(value, false, "OutId");
                ReportPropertyChanged("OutId");
            }
        }
        private global::System.String _OutId;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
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
                ReportPropertyChanging("CompanyId");
                // CompanyId is a plain scalar column. The Company navigation property below is
                // reached through the RelationshipManager, not through this field.
                _CompanyId = StructuralObject.SetValidValue(value, "CompanyId");
                ReportPropertyChanged("CompanyId");
            }
        }
        private global::System.Int64 _CompanyId;
    
        /// <summary>
        /// 没有元数据文档可用。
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
                // WarehouseId is a non-nullable Int32, while TargetWarehouseId further down is its
                // nullable counterpart.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
            }
        }
        private global::System.Int32 _WarehouseId;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte InStockStatusId
        {
            get
            {
                return _InStockStatusId;
            }
            set
            {
                ReportPropertyChanging("InStockStatusId");
                // InStockStatusId is the byte column here; the InStockStatu navigation property
                // resolves the related record separately.
                _InStockStatusId = StructuralObject.SetValidValue(value, "InStockStatusId");
                ReportPropertyChanged("InStockStatusId");
            }
        }
        private global::System.Byte _InStockStatusId;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Weight
        {
            get
            {
                return _Weight;
            }
            set
            {
                ReportPropertyChanging("Weight");
                // Weight is a nullable decimal, so null passes straight through SetValidValue and
                // means no value is recorded.
                _Weight = StructuralObject.SetValidValue(value, "Weight");
                ReportPropertyChanged("Weight");
            }
        }
        private Nullable<global::System.Decimal> _Weight;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Volume
        {
            get
            {
                return _Volume;
            }
            set
            {
                ReportPropertyChanging("Volume");
                // Volume follows the same nullable-decimal rules as Weight.
                _Volume = StructuralObject.SetValidValue(value, "Volume");
                ReportPropertyChanged("Volume");
            }
        }
        private Nullable<global::System.Decimal> _Volume;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ReceivedOn
        {
            get
            {
                return _ReceivedOn;
            }
            set
            {
                ReportPropertyChanging("ReceivedOn");
                // ReceivedOn is stored exactly as given: SetValidValue does not convert the
                // DateTime kind or time zone.
                _ReceivedOn = StructuralObject.SetValidValue(value, "ReceivedOn");
                ReportPropertyChanged("ReceivedOn");
            }
        }
        private Nullable<global::System.DateTime> _ReceivedOn;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ReceivedById
        {
            get
            {
                return _ReceivedById;
            }
            set
            {
                ReportPropertyChanging("ReceivedById");
                // The nullable Int64 passes through unchanged, so null is a valid state.
                _ReceivedById = StructuralObject.SetValidValue(value, "ReceivedById");
                ReportPropertyChanged("ReceivedById");
            }
        }
        private Nullable<global::System.Int64> _ReceivedById;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceivedByName
        {
            get
            {
                return _ReceivedByName;
            }
            set
            {
                ReportPropertyChanging("ReceivedByName");
                // ReceivedByName accepts null because its SetValidValue call passes true.
                _ReceivedByName = StructuralObject.SetValidValue(value, true, "ReceivedByName");
                ReportPropertyChanged("ReceivedByName");
            }
        }
        private global::System.String _ReceivedByName;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TargetWarehouseId
        {
            get
            {
                return _TargetWarehouseId;
            }
            set
            {
                ReportPropertyChanging("TargetWarehouseId");
                // TargetWarehouseId may be null, unlike the required WarehouseId.
                _TargetWarehouseId = StructuralObject.SetValidValue(value, "TargetWarehouseId");
                ReportPropertyChanged("TargetWarehouseId");
            }
        }
        private Nullable<global::System.Int32> _TargetWarehouseId;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StockOutOn
        {
            get
            {
                return _StockOutOn;
            }
            set
            {
                ReportPropertyChanging("StockOutOn");
                // StockOutOn is nullable and, like ReceivedOn, is stored without any adjustment.
                _StockOutOn = StructuralObject.SetValidValue(value, "StockOutOn");
                ReportPropertyChanged("StockOutOn");
            }
        }
        private Nullable<global::System.DateTime> _StockOutOn;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> StockOutById
        {
            get
            {
                return _StockOutById;
            }
            set
            {
                ReportPropertyChanging("StockOutById");
                // The nullable StockOutById follows the same pass-through rule as ReceivedById.
                _StockOutById = StructuralObject.SetValidValue(value, "StockOutById");
                ReportPropertyChanged("StockOutById");
            }
        }
        private Nullable<global::System.Int64> _StockOutById;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String StockOutByName
        {
            get
            {
                return _StockOutByName;
            }
            set
            {
                ReportPropertyChanging("StockOutByName");
                // StockOutByName accepts null, just as ReceivedByName does.
                _StockOutByName = StructuralObject.SetValidValue(value, true, "StockOutByName");
                ReportPropertyChanged("StockOutByName");
            }
        }
        private global::System.String _StockOutByName;
    
        /// <summary>
        /// 没有元数据文档可用。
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
                // CreatedById is required, but zero is still a legal Int64 and is not rejected.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;
    
        /// <summary>
        /// 没有元数据文档可用。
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
                // CreatedOn is non-nullable, so an unset value is DateTime's default rather than
                // null.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// 没有元数据文档可用。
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
                // CreatedByName passes false, so null throws and the field keeps its old value.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
    
        /// <summary>
        /// 没有元数据文档可用。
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
                // ModifiedById has no equality guard, so rewriting the same id still raises both
                // reports.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Int64 _ModifiedById;
    
        /// <summary>
        /// 没有元数据文档可用。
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
                // ModifiedOn is stored without any kind or time-zone conversion.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
    
        /// <summary>
        /// 没有元数据文档可用。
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
                // ModifiedByName passes false to SetValidValue, so null is rejected here as well.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
    
        /// <summary>
        /// 没有元数据文档可用。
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
                // DeletionStateCode is a byte with a range of 0 to 255, and any value in that
                // range is accepted.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;
    
        /// <summary>
        /// 没有元数据文档可用。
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
                ReportPropertyChanging("UniqueId");
                // The Guid is stored unchanged, and any Guid value passes SetValidValue.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;

        #endregion
        #region 导航属性
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExternalPackages_Companies", "Company")]
        public Company Company
        {
            get
            {
                // The getter looks up the reference by relationship name and role, then returns
                // its Value. That is null until the related Company has been loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ExternalPackages_Companies", "Company").Value;
            }
            // Assigning Value goes through the EntityReference, so on a tracked entity the
            // relationship change is recorded by the context.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ExternalPackages_Companies", "Company").Value = value;
            }
        }
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Company> CompanyReference
        {
            get
            {
                // This exposes the EntityReference itself, giving callers access to members such
                // as Load and IsLoaded that the Company property hides.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ExternalPackages_Companies", "Company");
            }
            set
            {
                // A null assignment is silently ignored and the existing reference stays in place;
                // only a non-null reference is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ExternalPackages_Companies", "Company", value);
                }
            }
        }
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExternalPackageDelegates_ExternalPackages", "ExternalPackageDelegate")]
        public EntityCollection<ExternalPackageDelegate> ExternalPackageDelegates
        {
            get
            {
                // The RelationshipManager returns the collection for this relationship and role,
                // and callers add or remove delegates through it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExternalPackageDelegate>("PelbeRex_DevelopeModel.FK_ExternalPackageDelegates_ExternalPackages", "ExternalPackageDelegate");
            }
            set
            {
                // As with the reference setters, null is ignored, so this property cannot be
                // cleared by assigning null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExternalPackageDelegate>("PelbeRex_DevelopeModel.FK_ExternalPackageDelegates_ExternalPackages", "ExternalPackageDelegate", value);
                }
            }
        }
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExternalPackages_InStockStatus", "InStockStatu")]
        public InStockStatu InStockStatu
        {
            get
            {
                // Reads the related status through the FK_ExternalPackages_InStockStatus
                // relationship. The result is null until that status is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InStockStatu>("PelbeRex_DevelopeModel.FK_ExternalPackages_InStockStatus", "InStockStatu").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InStockStatu>("PelbeRex_DevelopeModel.FK_ExternalPackages_InStockStatus", "InStockStatu").Value = value;
            }
        }
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<InStockStatu> InStockStatuReference
        {
            get
            {
                // This returns the EntityReference behind InStockStatu, for callers that need to
                // load it or check its state.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InStockStatu>("PelbeRex_DevelopeModel.FK_ExternalPackages_InStockStatus", "InStockStatu");
            }
            set
            {
                // Only a non-null reference is initialized; assigning null changes nothing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<InStockStatu>("PelbeRex_DevelopeModel.FK_ExternalPackages_InStockStatus", "InStockStatu", value);
                }
            }
        }
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExternalPackages_Warehouses", "Warehouse")]
        public Warehouse Warehouse
        {
            get
            {
                // Warehouse and Warehouse1 target the same entity type under the same role name.
                // Only the relationship name tells them apart, so the two strings must stay
                // distinct.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExternalPackages_Warehouses", "Warehouse").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExternalPackages_Warehouses", "Warehouse").Value = value;
            }
        }
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Warehouse> WarehouseReference
        {
            get
            {
                // This returns the EntityReference for FK_ExternalPackages_Warehouses, which is
                // separate from the one for Warehouse1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExternalPackages_Warehouses", "Warehouse");
            }
            set
            {
                // Null is ignored, so the reference already attached remains.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExternalPackages_Warehouses", "Warehouse", value);
                }
            }
        }
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExternalPackages_Warehouses1", "Warehouse")]
        public Warehouse Warehouse1
        {
            get
            {
                // Uses the FK_ExternalPackages_Warehouses1 relationship; swapping this string with
                // the one in Warehouse would swap which warehouse each property returns.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExternalPackages_Warehouses1", "Warehouse").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExternalPackages_Warehouses1", "Warehouse").Value = value;
            }
        }
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Warehouse> Warehouse1Reference
        {
            get
            {
                // This returns the reference object for the second warehouse relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExternalPackages_Warehouses1", "Warehouse");
            }
            set
            {
                // A null value leaves the second warehouse reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExternalPackages_Warehouses1", "Warehouse", value);
                }
            }
        }
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExternalPackageTraces_ExternalPackages", "ExternalPackageTrace")]
        public EntityCollection<ExternalPackageTrace> ExternalPackageTraces
        {
            get
            {
                // Returns the trace collection for this package; its contents depend on what the
                // context has loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExternalPackageTrace>("PelbeRex_DevelopeModel.FK_ExternalPackageTraces_ExternalPackages", "ExternalPackageTrace");
            }
            set
            {
                // Assigning null does nothing, so the trace collection cannot be replaced by null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExternalPackageTrace>("PelbeRex_DevelopeModel.FK_ExternalPackageTraces_ExternalPackages", "ExternalPackageTrace", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
