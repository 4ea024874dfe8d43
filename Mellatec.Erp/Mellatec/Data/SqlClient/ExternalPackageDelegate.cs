/*
 * Maps one row of the ExternalPackageDelegate entity type onto an Entity Framework EntityObject.
 * Each scalar lives in a private field, and every public setter wraps the write in
 * ReportPropertyChanging and ReportPropertyChanged, so an attached ObjectContext and any
 * PropertyChanged listeners see the change. The static factory fills every non-nullable scalar in
 * one call. The navigation properties for Company, ExternalPackage and Warehouse keep no fields of
 * their own: each looks up its related end through the RelationshipManager by association name and
 * role name. DataContract serialization with IsReference keeps shared objects and cycles across
 * that graph intact, while XML and SOAP serialization skip the navigation properties.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ExternalPackageDelegate")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ExternalPackageDelegate : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ExternalPackageDelegate object.
        /// </summary>
        /// <param name="delegateId">Initial value of the DelegateId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        /// <param name="packageId">Initial value of the PackageId property.</param>
        /// <param name="companyeId">Initial value of the CompanyeId property.</param>
        /// <param name="outId">Initial value of the OutId property.</param>
        /// <param name="districtId">Initial value of the DistrictId property.</param>
        /// <param name="address">Initial value of the Address property.</param>
        /// <param name="receiverName">Initial value of the ReceiverName property.</param>
        public static ExternalPackageDelegate CreateExternalPackageDelegate(global::System.Int64 delegateId, global::System.Int32 warehouseId, global::System.Int64 packageId, global::System.Int64 companyeId, global::System.String outId, global::System.Int64 districtId, global::System.String address, global::System.String receiverName)
        {
            // The object starts detached, so the assignments below only run each setter's
            // validation and notifications; no context records them as modifications until the
            // entity is added or attached.
            ExternalPackageDelegate externalPackageDelegate = new ExternalPackageDelegate();
            externalPackageDelegate.DelegateId = delegateId;
            externalPackageDelegate.WarehouseId = warehouseId;
            // Each value goes through its public setter rather than straight into the backing
            // field, so the factory is held to the same validation as any later caller.
            externalPackageDelegate.PackageId = packageId;
            // CompanyeId is kept spelled as the model names it; renaming it here alone would break
            // the mapping to the PelbeRex_DevelopeModel entity type.
            externalPackageDelegate.CompanyeId = companyeId;
            // outId, address and receiverName reach setters that pass false for nullability, so a
            // null in any of them throws a ConstraintException from StructuralObject.SetValidValue
            // and no object is returned.
            externalPackageDelegate.OutId = outId;
            externalPackageDelegate.DistrictId = districtId;
            externalPackageDelegate.Address = address;
            externalPackageDelegate.ReceiverName = receiverName;
            // Tel, Mobile, Postalcode and Remark are not factory parameters and are still null
            // here, which their nullable column settings allow.
            return externalPackageDelegate;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 DelegateId
        {
            get
            {
                return _DelegateId;
            }
            set
            {
                // Comparing first means that assigning the key its current value raises no
                // notifications; the change tracker refuses edits to key members of an attached
                // entity, so only a real change should reach ReportPropertyChanging.
                if (_DelegateId != value)
                {
                    ReportPropertyChanging("DelegateId");
                    // For non-nullable value types SetValidValue hands the value back unchanged;
                    // the call keeps the same shape as the string setters, where it does check for
                    // null.
                    _DelegateId = StructuralObject.SetValidValue(value, "DelegateId");
                    ReportPropertyChanged("DelegateId");
                }
            }
        }
        /// <summary>
        /// Writing this field directly would skip the change notifications, so an attached context
        /// would not see the new key; go through DelegateId.
        /// </summary>
        private global::System.Int64 _DelegateId;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Unlike the key setter, there is no equality check here, so every assignment is
                // reported to the change tracker, even one that writes back the same number.
                ReportPropertyChanging("WarehouseId");
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
            }
        }
        /// <summary>
        /// This field is Int32 while the other identifiers here are Int64; an unchecked cast from a
        /// long keeps only the low 32 bits, so 4294967297 would be stored as 1.
        /// </summary>
        private global::System.Int32 _WarehouseId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PackageId
        {
            get
            {
                return _PackageId;
            }
            set
            {
                ReportPropertyChanging("PackageId");
                // Nothing in this setter checks that the number names an existing package; the
                // ExternalPackage navigation property below is resolved on its own through the
                // RelationshipManager.
                _PackageId = StructuralObject.SetValidValue(value, "PackageId");
                ReportPropertyChanged("PackageId");
            }
        }
        private global::System.Int64 _PackageId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CompanyeId
        {
            get
            {
                return _CompanyeId;
            }
            set
            {
                ReportPropertyChanging("CompanyeId");
                _CompanyeId = StructuralObject.SetValidValue(value, "CompanyeId");
                ReportPropertyChanged("CompanyeId");
            }
        }
        private global::System.Int64 _CompanyeId;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // ReportPropertyChanging has already fired when SetValidValue rejects a null, so
                // listeners can see a Changing notification with no matching Changed, and the
                // field keeps its old value.
                _OutId = StructuralObject.SetValidValue(value, false, "OutId");
                ReportPropertyChanged("OutId");
            }
        }
        private global::System.String _OutId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 DistrictId
        {
            get
            {
                return _DistrictId;
            }
            set
            {
                ReportPropertyChanging("DistrictId");
                // DistrictId is a bare number: unlike WarehouseId, PackageId and CompanyeId, it
                // has no navigation property in this class.
                _DistrictId = StructuralObject.SetValidValue(value, "DistrictId");
                ReportPropertyChanged("DistrictId");
            }
        }
        private global::System.Int64 _DistrictId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                ReportPropertyChanging("Address");
                // Same non-null rule as OutId; SetValidValue checks only nullability, so a string
                // of any length passes this setter.
                _Address = StructuralObject.SetValidValue(value, false, "Address");
                ReportPropertyChanged("Address");
            }
        }
        private global::System.String _Address;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ReceiverName
        {
            get
            {
                return _ReceiverName;
            }
            set
            {
                ReportPropertyChanging("ReceiverName");
                // ReceiverName is the last of the three required strings; together with OutId and
                // Address, these are the string arguments the factory must be given.
                _ReceiverName = StructuralObject.SetValidValue(value, false, "ReceiverName");
                ReportPropertyChanged("ReceiverName");
            }
        }
        private global::System.String _ReceiverName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Tel
        {
            get
            {
                return _Tel;
            }
            set
            {
                ReportPropertyChanging("Tel");
                // Passing true permits null, so Tel can be cleared by assigning null; Mobile,
                // Postalcode and Remark follow the same rule.
                _Tel = StructuralObject.SetValidValue(value, true, "Tel");
                ReportPropertyChanged("Tel");
            }
        }
        private global::System.String _Tel;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                ReportPropertyChanging("Mobile");
                // Nullable like Tel; the setter does not check format or length.
                _Mobile = StructuralObject.SetValidValue(value, true, "Mobile");
                ReportPropertyChanged("Mobile");
            }
        }
        private global::System.String _Mobile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Postalcode
        {
            get
            {
                return _Postalcode;
            }
            set
            {
                ReportPropertyChanging("Postalcode");
                _Postalcode = StructuralObject.SetValidValue(value, true, "Postalcode");
                ReportPropertyChanged("Postalcode");
            }
        }
        private global::System.String _Postalcode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                // The last nullable scalar; no navigation property or factory argument refers to
                // it.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExternalPackageDelegates_Companies", "Company")]
        public Company Company
        {
            get
            {
                // Returns the Value of the EntityReference for this end, which is null when no
                // Company is related or none has been loaded into it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ExternalPackageDelegates_Companies", "Company").Value;
            }
            // Assigning replaces the related Company on this end of
            // FK_ExternalPackageDelegates_Companies; assigning null removes the relationship
            // without deleting the Company object.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ExternalPackageDelegates_Companies", "Company").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Company> CompanyReference
        {
            get
            {
                // Exposes the EntityReference itself, giving callers Load, IsLoaded and EntityKey,
                // which the plain Company property hides.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ExternalPackageDelegates_Companies", "Company");
            }
            set
            {
                // A null value is ignored, so a deserializer that supplies no reference leaves the
                // one held by the RelationshipManager untouched; a non-null value is installed
                // with InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Company>("PelbeRex_DevelopeModel.FK_ExternalPackageDelegates_Companies", "Company", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExternalPackageDelegates_ExternalPackages", "ExternalPackage")]
        public ExternalPackage ExternalPackage
        {
            get
            {
                // The association and role strings must match the model exactly; a mismatch shows
                // up only at run time, when the RelationshipManager cannot find the end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExternalPackage>("PelbeRex_DevelopeModel.FK_ExternalPackageDelegates_ExternalPackages", "ExternalPackage").Value;
            }
            // Setting the package here changes the in-memory relationship for this end; PackageId
            // is a separate scalar with its own setter.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExternalPackage>("PelbeRex_DevelopeModel.FK_ExternalPackageDelegates_ExternalPackages", "ExternalPackage").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ExternalPackage> ExternalPackageReference
        {
            get
            {
                // The EntityReference for the package end, used for explicit loading and key
                // access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ExternalPackage>("PelbeRex_DevelopeModel.FK_ExternalPackageDelegates_ExternalPackages", "ExternalPackage");
            }
            set
            {
                // Same null rule as CompanyReference: null is skipped rather than clearing the
                // reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ExternalPackage>("PelbeRex_DevelopeModel.FK_ExternalPackageDelegates_ExternalPackages", "ExternalPackage", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExternalPackageDelegates_Warehouses", "Warehouse")]
        public Warehouse Warehouse
        {
            get
            {
                // Same lookup pattern with its own association name; renaming that association in
                // the model means changing all four strings in this Warehouse pair.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExternalPackageDelegates_Warehouses", "Warehouse").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExternalPackageDelegates_Warehouses", "Warehouse").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Warehouse> WarehouseReference
        {
            get
            {
                // Returns the EntityReference for the Warehouse end; the Warehouse property above
                // reads and writes its Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExternalPackageDelegates_Warehouses", "Warehouse");
            }
            set
            {
                // As with the other two references, only a non-null reference is initialized; this
                // keeps the same null handling across all three navigation pairs.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Warehouse>("PelbeRex_DevelopeModel.FK_ExternalPackageDelegates_Warehouses", "Warehouse", value);
                }
            }
        }

        #endregion
    }
}
