/*
 * Maps one company row to an Entity Framework ObjectContext-style entity. Scalar properties keep
 * their values in private fields, but each write passes through the base class's change
 * notifications and StructuralObject.SetValidValue nullability checks. Navigation properties keep
 * no state of their own; they ask the inherited RelationshipManager for the related orders,
 * packages, accounts, aliases, region links, price classes and payment mode, looked up by
 * association-name strings. CreateCompany builds a detached instance through those same setters.
 * Once the instance is attached to a context, the change notifications feed the tracker that
 * decides what SaveChanges writes.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// [Serializable] allows binary serialization. DataContract with IsReference=true serializes
    /// each object once and refers back to it by id. This matters because the navigation properties
    /// below are also data members, and a company and its related rows point at each other.
    /// EdmEntityType ties the class to the entity "Company" in the conceptual model namespace
    /// written here, so both strings must match the model exactly or metadata loading fails.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PelbeRex_DevelopeModel", Name="Company")]
    public class Company : EntityObject
    {
        /// <summary>
        /// Factory that sets exactly the properties mapped as non-nullable. The nullable ones
        /// (OfficialWebsite, CnIntro, EnIntro, ThIntro, Remark, IsDeletable, IsSelectable,
        /// AbbreviationName, Icon) are left at their defaults. Passing null for companyName,
        /// cnName, enName, createdByName or modifiedByName throws from the matching setter's
        /// SetValidValue, so the object never comes back half-built with a missing required string.
        /// An empty string is accepted, because only null is rejected.
        /// </summary>
        public static Company CreateCompany(global::System.Int64 companyId, global::System.String companyName, global::System.String cnName, global::System.String enName, global::System.Byte logisticsCompanyPaymentModeId, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode, global::System.Int64 sortOrder, global::System.Guid uniqueId)
        {
            // The new instance is not attached to any context, so the change notifications raised
            // by the assignments below reach no state tracker yet.
            Company company = new Company();
            // The key is assigned first. Because the CompanyId setter only acts on a real change,
            // passing 0 here matches the field's default and raises no notification at all.
            company.CompanyId = companyId;
            company.CompanyName = companyName;
            company.CnName = cnName;
            company.EnName = enName;
            company.LogisticsCompanyPaymentModeId = logisticsCompanyPaymentModeId;
            company.CreatedOn = createdOn;
            company.CreatedById = createdById;
            company.CreatedByName = createdByName;
            company.ModifiedOn = modifiedOn;
            company.ModifiedById = modifiedById;
            company.ModifiedByName = modifiedByName;
            company.DeletionStateCode = deletionStateCode;
            company.SortOrder = sortOrder;
            company.UniqueId = uniqueId;
            return company;
        }
        /// <summary>
        /// Backing field for the entity key. It is the only property marked EntityKeyProperty=true,
        /// so identity in a context rests on this value alone, not on UniqueId.
        /// </summary>
        private System.Int64 _CompanyId;
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 CompanyId
        {
            get
            {
                return _CompanyId;
            }
            set
            {
                // Only this setter compares before notifying. Entity Framework rejects a change to
                // a key property on a tracked, unadded entity when ReportPropertyChanging is
                // called for it. Skipping the report when the value is unchanged lets code
                // re-assign the same key without tripping that rule. For example, setting 42 on an
                // entity whose key is already 42 does nothing.
                if (_CompanyId != value)
                {
                    // Changing must be reported before the field is overwritten, so listeners and
                    // the tracker can still see the old value; Changed follows the assignment.
                    ReportPropertyChanging("CompanyId");
                    _CompanyId = StructuralObject.SetValidValue(value, "CompanyId");
                    ReportPropertyChanged("CompanyId");
                }
            }
        }

        /// <summary>
        /// Required string: the model marks it non-nullable, and the setter enforces this on every
        /// write rather than only at save time.
        /// </summary>
        private System.String _CompanyName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                // Unlike CompanyId, there is no equality check, so assigning the current value
                // still raises both notifications.
                ReportPropertyChanging("CompanyName");
                // The false argument makes SetValidValue throw on null. For example, CompanyName =
                // null raises an exception, and _CompanyName keeps its previous value because the
                // assignment never completes. The Changing notification has already fired by then.
                _CompanyName = StructuralObject.SetValidValue(value, false, "CompanyName");
                ReportPropertyChanged("CompanyName");
            }
        }

        /// <summary>
        /// Same pattern as CompanyName: a required string with null rejected in the setter.
        /// </summary>
        private System.String _CnName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                ReportPropertyChanging("CnName");
                _CnName = StructuralObject.SetValidValue(value, false, "CnName");
                ReportPropertyChanged("CnName");
            }
        }

        /// <summary>
        /// Required string, handled the same way as CnName.
        /// </summary>
        private System.String _EnName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                ReportPropertyChanging("EnName");
                _EnName = StructuralObject.SetValidValue(value, false, "EnName");
                ReportPropertyChanged("EnName");
            }
        }

        /// <summary>
        /// Optional string: the true passed to SetValidValue below lets null through, matching
        /// IsNullable=true on the attribute.
        /// </summary>
        private System.String _OfficialWebsite;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String OfficialWebsite
        {
            get
            {
                return _OfficialWebsite;
            }
            set
            {
                ReportPropertyChanging("OfficialWebsite");
                _OfficialWebsite = StructuralObject.SetValidValue(value, true, "OfficialWebsite");
                ReportPropertyChanged("OfficialWebsite");
            }
        }

        /// <summary>
        /// Non-nullable byte, so its range is 0 to 255. The LogisticsCompanyPaymentModes1
        /// navigation further down works on the same association, so a maintainer changing either
        /// should check how the model links the two.
        /// </summary>
        private System.Byte _LogisticsCompanyPaymentModeId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte LogisticsCompanyPaymentModeId
        {
            get
            {
                return _LogisticsCompanyPaymentModeId;
            }
            set
            {
                ReportPropertyChanging("LogisticsCompanyPaymentModeId");
                // The value-type overload has no null to reject; the byte passes through unchanged
                // and only the notifications matter here.
                _LogisticsCompanyPaymentModeId = StructuralObject.SetValidValue(value, "LogisticsCompanyPaymentModeId");
                ReportPropertyChanged("LogisticsCompanyPaymentModeId");
            }
        }

        /// <summary>
        /// Optional text; null is allowed and stored as is. EnIntro and ThIntro below follow the
        /// same pattern.
        /// </summary>
        private System.String _CnIntro;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CnIntro
        {
            get
            {
                return _CnIntro;
            }
            set
            {
                ReportPropertyChanging("CnIntro");
                _CnIntro = StructuralObject.SetValidValue(value, true, "CnIntro");
                ReportPropertyChanged("CnIntro");
            }
        }

        private System.String _EnIntro;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String EnIntro
        {
            get
            {
                return _EnIntro;
            }
            set
            {
                ReportPropertyChanging("EnIntro");
                _EnIntro = StructuralObject.SetValidValue(value, true, "EnIntro");
                ReportPropertyChanged("EnIntro");
            }
        }

        private System.String _ThIntro;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ThIntro
        {
            get
            {
                return _ThIntro;
            }
            set
            {
                ReportPropertyChanging("ThIntro");
                _ThIntro = StructuralObject.SetValidValue(value, true, "ThIntro");
                ReportPropertyChanged("ThIntro");
            }
        }

        /// <summary>
        /// Optional free-text field; null passes validation.
        /// </summary>
        private System.String _Remark;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }

        /// <summary>
        /// Audit timestamp, required in the model. Nothing here sets it automatically; the caller
        /// of CreateCompany or the setter supplies it.
        /// </summary>
        private System.DateTime _CreatedOn;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }

        /// <summary>
        /// Required id of the creating user, stored beside a separate CreatedByName string. The two
        /// are independent fields, and nothing here keeps them in step.
        /// </summary>
        private System.Int64 _CreatedById;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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

        /// <summary>
        /// Required, so null is rejected just as with CompanyName.
        /// </summary>
        private System.String _CreatedByName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }

        /// <summary>
        /// Like CreatedOn, it is only changed when code assigns it; the setter does not refresh it
        /// on other property changes.
        /// </summary>
        private System.DateTime _ModifiedOn;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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

        private System.Int64 _ModifiedById;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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

        /// <summary>
        /// Required string; null throws in the setter below.
        /// </summary>
        private System.String _ModifiedByName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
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

        /// <summary>
        /// Required byte (0 to 255). Its meaning is not interpreted in this class, which only
        /// stores it and reports changes.
        /// </summary>
        private System.Byte _DeletionStateCode;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }

        /// <summary>
        /// Required 64-bit value, stored and reported like the other value-type properties.
        /// </summary>
        private System.Int64 _SortOrder;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int64 SortOrder
        {
            get
            {
                return _SortOrder;
            }
            set
            {
                ReportPropertyChanging("SortOrder");
                _SortOrder = StructuralObject.SetValidValue(value, "SortOrder");
                ReportPropertyChanged("SortOrder");
            }
        }

        /// <summary>
        /// Required Guid, but not part of the entity key, so two companies with the same UniqueId
        /// are not told apart by this class.
        /// </summary>
        private System.Guid _UniqueId;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }

        /// <summary>
        /// Nullable bool with three states: null, true or false. Callers must handle null rather
        /// than assume false.
        /// </summary>
        private Nullable<System.Boolean> _IsDeletable;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<System.Boolean> IsDeletable
        {
            get
            {
                return _IsDeletable;
            }
            set
            {
                ReportPropertyChanging("IsDeletable");
                // Nullable<bool> goes through the value overload, so null is accepted.
                _IsDeletable = StructuralObject.SetValidValue(value, "IsDeletable");
                ReportPropertyChanged("IsDeletable");
            }
        }

        /// <summary>
        /// Same three-state nullable bool as IsDeletable.
        /// </summary>
        private Nullable<System.Boolean> _IsSelectable;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<System.Boolean> IsSelectable
        {
            get
            {
                return _IsSelectable;
            }
            set
            {
                ReportPropertyChanging("IsSelectable");
                _IsSelectable = StructuralObject.SetValidValue(value, "IsSelectable");
                ReportPropertyChanged("IsSelectable");
            }
        }

        /// <summary>
        /// Optional short name; null allowed.
        /// </summary>
        private System.String _AbbreviationName;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String AbbreviationName
        {
            get
            {
                return _AbbreviationName;
            }
            set
            {
                ReportPropertyChanging("AbbreviationName");
                _AbbreviationName = StructuralObject.SetValidValue(value, true, "AbbreviationName");
                ReportPropertyChanged("AbbreviationName");
            }
        }

        /// <summary>
        /// Optional string; null allowed.
        /// </summary>
        private System.String _Icon;
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Icon
        {
            get
            {
                return _Icon;
            }
            set
            {
                ReportPropertyChanging("Icon");
                _Icon = StructuralObject.SetValidValue(value, true, "Icon");
                ReportPropertyChanged("Icon");
            }
        }
    
        /// <summary>
        /// One-to-many navigation. The value lives in the RelationshipManager, not in a field.
        /// XmlIgnore and SoapIgnore leave it out of XML and SOAP serialization, while DataMember
        /// keeps it in data-contract serialization, where IsReference stops the back-references
        /// from looping.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ExpressFreightRecords_Companies", "ExpressFreightRecord")]
        public EntityCollection<ExpressFreightRecord> ExpressFreightRecords
        {
            get
            {
                // The association name must be the fully qualified model name. The collection
                // holds only entities already loaded or added; an attached entity needs Load or an
                // Include in the query to fetch the rest from the database.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExpressFreightRecord>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_Companies", "ExpressFreightRecord");
            }
            set
            {
                // A null assignment is silently ignored, so this setter cannot clear the
                // relationship. It exists so a deserializer can hand in a collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExpressFreightRecord>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_Companies", "ExpressFreightRecord", value);
                }
            }
        }
    
        /// <summary>
        /// Same collection pattern as ExpressFreightRecords, for the WithdrawCashAudits
        /// association.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_WithdrawCashAudits_Companies", "WithdrawCashAudit")]
        public EntityCollection<WithdrawCashAudit> WithdrawCashAudits
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WithdrawCashAudit>("PelbeRex_DevelopeModel.FK_WithdrawCashAudits_Companies", "WithdrawCashAudit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WithdrawCashAudit>("PelbeRex_DevelopeModel.FK_WithdrawCashAudits_Companies", "WithdrawCashAudit", value);
                }
            }
        }

        /// <summary>
        /// Many-to-one navigation to a single payment-mode entity. It reads and writes through the
        /// same EntityReference that LogisticsCompanyPaymentModes1Reference exposes.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Companies_LogisticsCompanyPaymentModes", "LogisticsCompanyPaymentModes1")]
        public LogisticsCompanyPaymentModes1 LogisticsCompanyPaymentModes1
        {
            get
            {
                // Value is null when the related entity has not been loaded or set, even if
                // LogisticsCompanyPaymentModeId holds a value, so reading this does not by itself
                // query the database.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LogisticsCompanyPaymentModes1>("PelbeRex_DevelopeModel.FK_Companies_LogisticsCompanyPaymentModes", "LogisticsCompanyPaymentModes1").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LogisticsCompanyPaymentModes1>("PelbeRex_DevelopeModel.FK_Companies_LogisticsCompanyPaymentModes", "LogisticsCompanyPaymentModes1").Value = value;
            }
        }
        /// <summary>
        /// 不要在设计器中直接与此属性一起使用。此属性仅用于实现目的。
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LogisticsCompanyPaymentModes1> LogisticsCompanyPaymentModes1Reference
        {
            // Exposes the EntityReference itself, so callers can check IsLoaded or call Load.
            // BrowsableAttribute(false) hides it from property grids.
            get
            {
                // Uses the same association and role strings as the navigation property above, so
                // both always see the same related entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LogisticsCompanyPaymentModes1>("PelbeRex_DevelopeModel.FK_Companies_LogisticsCompanyPaymentModes", "LogisticsCompanyPaymentModes1");
            }
            set
            {
                // As with the collections, null is ignored; to clear the related entity, set
                // LogisticsCompanyPaymentModes1 to null instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LogisticsCompanyPaymentModes1>("PelbeRex_DevelopeModel.FK_Companies_LogisticsCompanyPaymentModes", "LogisticsCompanyPaymentModes1", value);
                }
            }
        }
    
        /// <summary>
        /// Collection for the Company2CompanyTypes association. The property and element type share
        /// a name, and the lookup goes by the strings, not by the property name.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Company2CompanyTypes_Companies", "Company2CompanyTypes")]
        public EntityCollection<Company2CompanyTypes> Company2CompanyTypes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Company2CompanyTypes>("PelbeRex_DevelopeModel.FK_Company2CompanyTypes_Companies", "Company2CompanyTypes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Company2CompanyTypes>("PelbeRex_DevelopeModel.FK_Company2CompanyTypes_Companies", "Company2CompanyTypes", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of CompanyAlia entities via FK_CompanyAlias_Companies; the role name is the
        /// singular form written here and must match the model.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_CompanyAlias_Companies", "CompanyAlia")]
        public EntityCollection<CompanyAlia> CompanyAlias
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CompanyAlia>("PelbeRex_DevelopeModel.FK_CompanyAlias_Companies", "CompanyAlia");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CompanyAlia>("PelbeRex_DevelopeModel.FK_CompanyAlias_Companies", "CompanyAlia", value);
                }
            }
        }
    
        /// <summary>
        /// Collection for FK_CustomerAccounts_Companies, following the same get and null-ignoring
        /// set pattern.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_CustomerAccounts_Companies", "CustomerAccount")]
        public EntityCollection<CustomerAccount> CustomerAccounts
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerAccount>("PelbeRex_DevelopeModel.FK_CustomerAccounts_Companies", "CustomerAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerAccount>("PelbeRex_DevelopeModel.FK_CustomerAccounts_Companies", "CustomerAccount", value);
                }
            }
        }
    
        /// <summary>
        /// Collection for FK_ExpressOrders_Companies; same pattern.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ExpressOrders_Companies", "ExpressOrder")]
        public EntityCollection<ExpressOrder> ExpressOrders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExpressOrder>("PelbeRex_DevelopeModel.FK_ExpressOrders_Companies", "ExpressOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExpressOrder>("PelbeRex_DevelopeModel.FK_ExpressOrders_Companies", "ExpressOrder", value);
                }
            }
        }

        /// <summary>
        /// Collection for FK_ExternalPackageDelegates_Companies; same pattern.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ExternalPackageDelegates_Companies", "ExternalPackageDelegate")]
        public EntityCollection<ExternalPackageDelegate> ExternalPackageDelegates
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExternalPackageDelegate>("PelbeRex_DevelopeModel.FK_ExternalPackageDelegates_Companies", "ExternalPackageDelegate");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExternalPackageDelegate>("PelbeRex_DevelopeModel.FK_ExternalPackageDelegates_Companies", "ExternalPackageDelegate", value);
                }
            }
        }

        /// <summary>
        /// Collection for FK_ExternalPackages_Companies; same pattern.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ExternalPackages_Companies", "ExternalPackage")]
        public EntityCollection<ExternalPackage> ExternalPackages
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExternalPackage>("PelbeRex_DevelopeModel.FK_ExternalPackages_Companies", "ExternalPackage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExternalPackage>("PelbeRex_DevelopeModel.FK_ExternalPackages_Companies", "ExternalPackage", value);
                }
            }
        }

        /// <summary>
        /// This association is named FK_Logistics2Region_LogisticsCompanies rather than ending in
        /// _Companies. Lookups use the exact string, so it must be copied as written when edited.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_Logistics2Region_LogisticsCompanies", "Logistics2Region")]
        public EntityCollection<Logistics2Region> Logistics2Region
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Logistics2Region>("PelbeRex_DevelopeModel.FK_Logistics2Region_LogisticsCompanies", "Logistics2Region");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Logistics2Region>("PelbeRex_DevelopeModel.FK_Logistics2Region_LogisticsCompanies", "Logistics2Region", value);
                }
            }
        }
    
        /// <summary>
        /// Collection for FK_LogisticsCompanyLadderPriceClasses_Companies; same pattern.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_LogisticsCompanyLadderPriceClasses_Companies", "LogisticsCompanyLadderPriceClass")]
        public EntityCollection<LogisticsCompanyLadderPriceClass> LogisticsCompanyLadderPriceClasses
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LogisticsCompanyLadderPriceClass>("PelbeRex_DevelopeModel.FK_LogisticsCompanyLadderPriceClasses_Companies", "LogisticsCompanyLadderPriceClass");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LogisticsCompanyLadderPriceClass>("PelbeRex_DevelopeModel.FK_LogisticsCompanyLadderPriceClasses_Companies", "LogisticsCompanyLadderPriceClass", value);
                }
            }
        }
    
        /// <summary>
        /// The property is CustomerOrders, but the association string is FK_MemberOrders_Companies.
        /// The relationship manager finds it only by that string, so renaming the property is
        /// harmless while renaming the string breaks the lookup at run time.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_MemberOrders_Companies", "CustomerOrder")]
        public EntityCollection<CustomerOrder> CustomerOrders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerOrder>("PelbeRex_DevelopeModel.FK_MemberOrders_Companies", "CustomerOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerOrder>("PelbeRex_DevelopeModel.FK_MemberOrders_Companies", "CustomerOrder", value);
                }
            }
        }
    
        /// <summary>
        /// Collection for FK_PurchaseOrderPackages_Companies; same pattern.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_PurchaseOrderPackages_Companies", "PurchaseOrderPackage")]
        public EntityCollection<PurchaseOrderPackage> PurchaseOrderPackages
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PurchaseOrderPackage>("PelbeRex_DevelopeModel.FK_PurchaseOrderPackages_Companies", "PurchaseOrderPackage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PurchaseOrderPackage>("PelbeRex_DevelopeModel.FK_PurchaseOrderPackages_Companies", "PurchaseOrderPackage", value);
                }
            }
        }

        /// <summary>
        /// Collection for FK_ReturnOrders_Companies; same pattern.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ReturnOrders_Companies", "ReturnOrder")]
        public EntityCollection<ReturnOrder> ReturnOrders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_Companies", "ReturnOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_Companies", "ReturnOrder", value);
                }
            }
        }

        /// <summary>
        /// Collection for FK_ReturnPackages_Companies; same pattern.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_ReturnPackages_Companies", "ReturnPackage")]
        public EntityCollection<ReturnPackage> ReturnPackages
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReturnPackage>("PelbeRex_DevelopeModel.FK_ReturnPackages_Companies", "ReturnPackage");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReturnPackage>("PelbeRex_DevelopeModel.FK_ReturnPackages_Companies", "ReturnPackage", value);
                }
            }
        }
    
        /// <summary>
        /// This association name ends in the singular _Company. Like every relationship string
        /// here, it must match the model exactly, or the lookup fails at run time.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PelbeRex_DevelopeModel", "FK_TransnationalExpressOrders_Company", "TransnationalExpressOrder")]
        public EntityCollection<TransnationalExpressOrder> TransnationalExpressOrders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TransnationalExpressOrder>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrders_Company", "TransnationalExpressOrder");
            }
            set
            {
                // As with the other collections, null is ignored, so assigning null leaves the
                // current related orders in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TransnationalExpressOrder>("PelbeRex_DevelopeModel.FK_TransnationalExpressOrders_Company", "TransnationalExpressOrder", value);
                }
            }
        }
    }
}
