namespace Mellatec.Data.SqlClient {
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ReturnPackage")]
    [Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ReturnPackage : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
        
        private long _ReturnPackageId;
        
        private long _ExpressOrderId;
        
        private long _CompanyId;
        
        private string _ExpressNo;
        
        private long _RegionId;
        
        private long _ProvinceId;
        
        private Nullable<long> _CityId;
        
        private Nullable<long> _DistrictId;
        
        private string _ReceiverName;
        
        private string _Address;
        
        private byte _PackagePaymentStatuId;
        
        private Nullable<decimal> _Amount;
        
        private string _Tel;
        
        private string _Mobile;
        
        private string _PostalCode;
        
        private string _Remark;
        
        private System.DateTime _CreatedOn;
        
        private long _CreatedById;
        
        private string _CreatedByName;
        
        private System.DateTime _ModifiedOn;
        
        private long _ModifiedById;
        
        private string _ModifiedByName;
        
        private byte _DeletionStateCode;
        
        private System.Guid _UniqueId;
        
        #region Factory Method
        
        /// <summary>
        /// Create a new ReturnPackage object.
        /// </summary>
        /// <param name="returnPackageId">Initial value of the ReturnPackageId property.</param>
        /// <param name="expressOrderId">Initial value of the ExpressOrderId property.</param>
        /// <param name="companyId">Initial value of the CompanyId property.</param>
        /// <param name="expressNo">Initial value of the ExpressNo property.</param>
        /// <param name="regionId">Initial value of the RegionId property.</param>
        /// <param name="provinceId">Initial value of the ProvinceId property.</param>
        /// <param name="receiverName">Initial value of the ReceiverName property.</param>
        /// <param name="packagePaymentStatuId">Initial value of the PackagePaymentStatuId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static ReturnPackage CreateReturnPackage(long returnPackageId, long expressOrderId, long companyId, string expressNo, long regionId, long provinceId, string receiverName, byte packagePaymentStatuId, global::System.DateTime createdOn, long createdById, string createdByName, global::System.DateTime modifiedOn, long modifiedById, string modifiedByName, byte deletionStateCode, global::System.Guid uniqueId) {
            ReturnPackage returnPackage = new ReturnPackage();
            returnPackage.ReturnPackageId = returnPackageId;
            returnPackage.ExpressOrderId = expressOrderId;
            returnPackage.CompanyId = companyId;
            returnPackage.ExpressNo = expressNo;
            returnPackage.RegionId = regionId;
            returnPackage.ProvinceId = provinceId;
            returnPackage.ReceiverName = receiverName;
            returnPackage.PackagePaymentStatuId = packagePaymentStatuId;
            returnPackage.CreatedOn = createdOn;
            returnPackage.CreatedById = createdById;
            returnPackage.CreatedByName = createdByName;
            returnPackage.ModifiedOn = modifiedOn;
            returnPackage.ModifiedById = modifiedById;
            returnPackage.ModifiedByName = modifiedByName;
            returnPackage.DeletionStateCode = deletionStateCode;
            returnPackage.UniqueId = uniqueId;
            return returnPackage;
        }
        #endregion

        #region Primitive Properties

        /// <summary>
        /// There are no comments for ReturnPackageId in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ReturnPackageId {
            get {
                return _ReturnPackageId;
            }
            set {
                if (_ReturnPackageId != value)
                {
                    ReportPropertyChanging("ReturnPackageId");
                    _ReturnPackageId = StructuralObject.SetValidValue(value, "ReturnPackageId");
                    ReportPropertyChanged("ReturnPackageId");
                }
            }
        }

        /// <summary>
        /// There are no comments for ExpressOrderId in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ExpressOrderId {
            get {
                return _ExpressOrderId;
            }
            set {
                ReportPropertyChanging("ExpressOrderId");
                _ExpressOrderId = StructuralObject.SetValidValue(value, "ExpressOrderId");
                ReportPropertyChanged("ExpressOrderId");
            }
        }

        /// <summary>
        /// There are no comments for CompanyId in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CompanyId {
            get {
                return _CompanyId;
            }
            set {
                ReportPropertyChanging("CompanyId");
                _CompanyId = StructuralObject.SetValidValue(value, "CompanyId");
                ReportPropertyChanged("CompanyId");
            }
        }

        /// <summary>
        /// There are no comments for ExpressNo in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpressNo {
            get {
                return _ExpressNo;
            }
            set {
                ReportPropertyChanging("ExpressNo");
                _ExpressNo = StructuralObject.SetValidValue(value, false, "ExpressNo");
                ReportPropertyChanged("ExpressNo");
            }
        }

        /// <summary>
        /// There are no comments for RegionId in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long RegionId {
            get {
                return _RegionId;
            }
            set {
                ReportPropertyChanging("RegionId");
                _RegionId = StructuralObject.SetValidValue(value, "RegionId");
                ReportPropertyChanged("RegionId");
            }
        }

        /// <summary>
        /// There are no comments for ProvinceId in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ProvinceId {
            get {
                return _ProvinceId;
            }
            set {
                ReportPropertyChanging("ProvinceId");
                _ProvinceId = StructuralObject.SetValidValue(value, "ProvinceId");
                ReportPropertyChanged("ProvinceId");
            }
        }

        /// <summary>
        /// There are no comments for CityId in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> CityId {
            get {
                return _CityId;
            }
            set {
                ReportPropertyChanging("CityId");
                _CityId = StructuralObject.SetValidValue(value, "CityId");
                ReportPropertyChanged("CityId");
            }
        }

        /// <summary>
        /// There are no comments for DistrictId in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> DistrictId {
            get {
                return _DistrictId;
            }
            set {
                ReportPropertyChanging("DistrictId");
                _DistrictId = StructuralObject.SetValidValue(value, "DistrictId");
                ReportPropertyChanged("DistrictId");
            }
        }

        /// <summary>
        /// There are no comments for ReceiverName in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverName {
            get {
                return _ReceiverName;
            }
            set {
                ReportPropertyChanging("ReceiverName");
                _ReceiverName = StructuralObject.SetValidValue(value, false, "ReceiverName");
                ReportPropertyChanged("ReceiverName");
            }
        }

        /// <summary>
        /// There are no comments for Address in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address {
            get {
                return _Address;
            }
            set {
                ReportPropertyChanging("Address");
                _Address = StructuralObject.SetValidValue(value, true, "Address");
                ReportPropertyChanged("Address");
            }
        }

        /// <summary>
        /// There are no comments for PackagePaymentStatuId in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte PackagePaymentStatuId {
            get {
                return _PackagePaymentStatuId;
            }
            set {
                ReportPropertyChanging("PackagePaymentStatuId");
                _PackagePaymentStatuId = StructuralObject.SetValidValue(value, "PackagePaymentStatuId");
                ReportPropertyChanged("PackagePaymentStatuId");
            }
        }

        /// <summary>
        /// There are no comments for Amount in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> Amount {
            get {
                return _Amount;
            }
            set {
                ReportPropertyChanging("Amount");
                _Amount = StructuralObject.SetValidValue(value, "Amount");
                ReportPropertyChanged("Amount");
            }
        }

        /// <summary>
        /// There are no comments for Tel in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tel {
            get {
                return _Tel;
            }
            set {
                ReportPropertyChanging("Tel");
                _Tel = StructuralObject.SetValidValue(value, true, "Tel");
                ReportPropertyChanged("Tel");
            }
        }

        /// <summary>
        /// There are no comments for Mobile in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile {
            get {
                return _Mobile;
            }
            set {
                ReportPropertyChanging("Mobile");
                _Mobile = StructuralObject.SetValidValue(value, true, "Mobile");
                ReportPropertyChanged("Mobile");
            }
        }

        /// <summary>
        /// There are no comments for PostalCode in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PostalCode {
            get {
                return _PostalCode;
            }
            set {
                ReportPropertyChanging("PostalCode");
                _PostalCode = StructuralObject.SetValidValue(value, true, "PostalCode");
                ReportPropertyChanged("PostalCode");
            }
        }

        /// <summary>
        /// There are no comments for Remark in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark {
            get {
                return _Remark;
            }
            set {
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }

        /// <summary>
        /// There are no comments for CreatedOn in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn {
            get {
                return _CreatedOn;
            }
            set {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }

        /// <summary>
        /// There are no comments for CreatedById in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CreatedById {
            get {
                return _CreatedById;
            }
            set {
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }

        /// <summary>
        /// There are no comments for CreatedByName in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByName {
            get {
                return _CreatedByName;
            }
            set {
                ReportPropertyChanging("CreatedByName");
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }

        /// <summary>
        /// There are no comments for ModifiedOn in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <summary>
        /// There are no comments for ModifiedById in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ModifiedById {
            get {
                return _ModifiedById;
            }
            set {
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }

        /// <summary>
        /// There are no comments for ModifiedByName in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedByName {
            get {
                return _ModifiedByName;
            }
            set {
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }

        /// <summary>
        /// There are no comments for DeletionStateCode in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte DeletionStateCode {
            get {
                return _DeletionStateCode;
            }
            set {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }

        /// <summary>
        /// There are no comments for UniqueId in the schema.
        /// </summary>

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId {
            get {
                return _UniqueId;
            }
            set {
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]

        [global::System.Xml.Serialization.SoapIgnoreAttribute()]

        [global::System.Runtime.Serialization.DataMemberAttribute()]

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnPackages_Cities", "City")]
        public City City {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<City>("PelbeRex_DevelopeModel.FK_ReturnPackages_Cities", "City").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<City>("PelbeRex_DevelopeModel.FK_ReturnPackages_Cities", "City").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute()]

        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<City> CityReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<City>("PelbeRex_DevelopeModel.FK_ReturnPackages_Cities", "City");
            }
            set {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<City>("PelbeRex_DevelopeModel.FK_ReturnPackages_Cities", "City", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]

        [global::System.Xml.Serialization.SoapIgnoreAttribute()]

        [global::System.Runtime.Serialization.DataMemberAttribute()]

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnPackages_Companies", "Company")]
        public Company Company {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ReturnPackages_Companies", "Company").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ReturnPackages_Companies", "Company").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute()]

        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Company> CompanyReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ReturnPackages_Companies", "Company");
            }
            set {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ReturnPackages_Companies", "Company", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]

        [global::System.Xml.Serialization.SoapIgnoreAttribute()]

        [global::System.Runtime.Serialization.DataMemberAttribute()]

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnPackages_Districts", "District")]
        public District District {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_ReturnPackages_Districts", "District").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_ReturnPackages_Districts", "District").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute()]

        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<District> DistrictReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_ReturnPackages_Districts", "District");
            }
            set {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<District>("PelbeRex_DevelopeModel.FK_ReturnPackages_Districts", "District", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]

        [global::System.Xml.Serialization.SoapIgnoreAttribute()]

        [global::System.Runtime.Serialization.DataMemberAttribute()]

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnPackages_Provinces", "Province")]
        public Province Province {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Province>("PelbeRex_DevelopeModel.FK_ReturnPackages_Provinces", "Province").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Province>("PelbeRex_DevelopeModel.FK_ReturnPackages_Provinces", "Province").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute()]

        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Province> ProvinceReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Province>("PelbeRex_DevelopeModel.FK_ReturnPackages_Provinces", "Province");
            }
            set {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Province>("PelbeRex_DevelopeModel.FK_ReturnPackages_Provinces", "Province", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]

        [global::System.Xml.Serialization.SoapIgnoreAttribute()]

        [global::System.Runtime.Serialization.DataMemberAttribute()]

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnPackages_Regions", "Region")]
        public Region Region {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("PelbeRex_DevelopeModel.FK_ReturnPackages_Regions", "Region").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("PelbeRex_DevelopeModel.FK_ReturnPackages_Regions", "Region").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute()]

        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Region> RegionReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("PelbeRex_DevelopeModel.FK_ReturnPackages_Regions", "Region");
            }
            set {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Region>("PelbeRex_DevelopeModel.FK_ReturnPackages_Regions", "Region", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]

        [global::System.Xml.Serialization.SoapIgnoreAttribute()]

        [global::System.Runtime.Serialization.DataMemberAttribute()]

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnPackages_PackagePaymentStatus", "PackagePaymentStatu")]
        public PackagePaymentStatu PackagePaymentStatu {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PackagePaymentStatu>("PelbeRex_DevelopeModel.FK_ReturnPackages_PackagePaymentStatus", "PackagePaymentStatu").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PackagePaymentStatu>("PelbeRex_DevelopeModel.FK_ReturnPackages_PackagePaymentStatus", "PackagePaymentStatu").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute()]

        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<PackagePaymentStatu> PackagePaymentStatuReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PackagePaymentStatu>("PelbeRex_DevelopeModel.FK_ReturnPackages_PackagePaymentStatus", "PackagePaymentStatu");
            }
            set {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PackagePaymentStatu>("PelbeRex_DevelopeModel.FK_ReturnPackages_PackagePaymentStatus", "PackagePaymentStatu", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]

        [global::System.Xml.Serialization.SoapIgnoreAttribute()]

        [global::System.Runtime.Serialization.DataMemberAttribute()]

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnPackages_ExpressOrders", "ExpressOrder")]
        public ExpressOrder ExpressOrder {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_ReturnPackages_ExpressOrders", "ExpressOrder").Value;
            }
            set {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_ReturnPackages_ExpressOrders", "ExpressOrder").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>

        [global::System.Runtime.Serialization.DataMemberAttribute()]

        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<ExpressOrder> ExpressOrderReference {
            get {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_ReturnPackages_ExpressOrders", "ExpressOrder");
            }
            set {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ExpressOrder>("PelbeRex_DevelopeModel.FK_ReturnPackages_ExpressOrders", "ExpressOrder", value);
                }
            }
        }

        #endregion
    }
}
