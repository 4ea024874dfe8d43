/*
 * Maps one identity record of a shop, as an Entity Framework EntityObject: a byte type id,
 * optional identity name, number and reverse-side image, optional company name, license id and
 * license image, and a creation time. It also links to a Shops entity through the
 * FK_ShopIdentiys_Shops association. Scalar setters call a partial Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged and a partial Changed hook in that
 * order. The Shops and ShopsReference properties read the same EntityReference from the
 * RelationshipManager, so a change through one is seen through the other. Warning 1591 is
 * suppressed for the file.
 */
#pragma warning disable 1591

namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopIdentitys")]
    public partial class ShopIdentitys : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ShopIdentitys object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="identityTypeId">Initial value of the IdentityTypeId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static ShopIdentitys CreateShopIdentitys(global::System.Guid id, global::System.Int64 shopId, global::System.Byte identityTypeId, global::System.DateTime creationTime)
        {
            // Only the key, ShopId, IdentityTypeId and CreationTime are set; all seven strings
            // stay null, and Shops stays unset. Example: CreateShopIdentitys(g, 9, 1, t) gives
            // ShopId 9 and IdentityTypeId 1.
            return new ShopIdentitys
            {
                Id = id,
                ShopId = shopId,
                IdentityTypeId = identityTypeId,
                CreationTime = creationTime,
            };
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // Only the key setter compares before writing, which makes reassigning the same
                // Guid a no-op. A new key on an entity a context tracks is refused by Entity
                // Framework.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // ShopId is a plain scalar here; this setter does not touch the Shops reference,
                // and assigning Shops does not touch this field in this class.
                OnShopIdChanging(value);
                ReportPropertyChanging("ShopId");
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
                OnShopIdChanged();
            }
        }
        private global::System.Int64 _ShopId;
        partial void OnShopIdChanging(global::System.Int64 value);
        partial void OnShopIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte IdentityTypeId
        {
            get
            {
                return _IdentityTypeId;
            }
            set
            {
                // A byte, so values 0 to 255 fit; no list of allowed types is checked.
                OnIdentityTypeIdChanging(value);
                ReportPropertyChanging("IdentityTypeId");
                _IdentityTypeId = StructuralObject.SetValidValue(value, "IdentityTypeId");
                ReportPropertyChanged("IdentityTypeId");
                OnIdentityTypeIdChanged();
            }
        }
        private global::System.Byte _IdentityTypeId;
        partial void OnIdentityTypeIdChanging(global::System.Byte value);
        partial void OnIdentityTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdentityName
        {
            get
            {
                return _IdentityName;
            }
            set
            {
                // The true argument lets SetValidValue accept null, so this optional string can be
                // cleared; every string column in this class follows that rule.
                OnIdentityNameChanging(value);
                ReportPropertyChanging("IdentityName");
                _IdentityName = StructuralObject.SetValidValue(value, true, "IdentityName");
                ReportPropertyChanged("IdentityName");
                OnIdentityNameChanged();
            }
        }
        private global::System.String _IdentityName;
        partial void OnIdentityNameChanging(global::System.String value);
        partial void OnIdentityNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdentityNo
        {
            get
            {
                return _IdentityNo;
            }
            set
            {
                // Optional; null is stored as null, and any other string is stored as given with
                // no format check.
                OnIdentityNoChanging(value);
                ReportPropertyChanging("IdentityNo");
                _IdentityNo = StructuralObject.SetValidValue(value, true, "IdentityNo");
                ReportPropertyChanged("IdentityNo");
                OnIdentityNoChanged();
            }
        }
        private global::System.String _IdentityNo;
        partial void OnIdentityNoChanging(global::System.String value);
        partial void OnIdentityNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdentityReverseImg
        {
            get
            {
                return _IdentityReverseImg;
            }
            set
            {
                // Optional string, null allowed; no check is made on what it points to.
                OnIdentityReverseImgChanging(value);
                ReportPropertyChanging("IdentityReverseImg");
                _IdentityReverseImg = StructuralObject.SetValidValue(value, true, "IdentityReverseImg");
                ReportPropertyChanged("IdentityReverseImg");
                OnIdentityReverseImgChanged();
            }
        }
        private global::System.String _IdentityReverseImg;
        partial void OnIdentityReverseImgChanging(global::System.String value);
        partial void OnIdentityReverseImgChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                // Optional string with the same null handling as the other identity text columns.
                OnCompanyNameChanging(value);
                ReportPropertyChanging("CompanyName");
                _CompanyName = StructuralObject.SetValidValue(value, true, "CompanyName");
                ReportPropertyChanged("CompanyName");
                OnCompanyNameChanged();
            }
        }
        private global::System.String _CompanyName;
        partial void OnCompanyNameChanging(global::System.String value);
        partial void OnCompanyNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LicenseID
        {
            get
            {
                return _LicenseID;
            }
            set
            {
                // Optional string, stored as given; nothing here ties it to CompanyName.
                OnLicenseIDChanging(value);
                ReportPropertyChanging("LicenseID");
                _LicenseID = StructuralObject.SetValidValue(value, true, "LicenseID");
                ReportPropertyChanged("LicenseID");
                OnLicenseIDChanged();
            }
        }
        private global::System.String _LicenseID;
        partial void OnLicenseIDChanging(global::System.String value);
        partial void OnLicenseIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LicenseImg
        {
            get
            {
                return _LicenseImg;
            }
            set
            {
                // Optional string, null allowed, independent of LicenseID.
                OnLicenseImgChanging(value);
                ReportPropertyChanging("LicenseImg");
                _LicenseImg = StructuralObject.SetValidValue(value, true, "LicenseImg");
                ReportPropertyChanged("LicenseImg");
                OnLicenseImgChanged();
            }
        }
        private global::System.String _LicenseImg;
        partial void OnLicenseImgChanging(global::System.String value);
        partial void OnLicenseImgChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // The only required column that is not a key or an id; an instance built with new
                // holds DateTime.MinValue until set.
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ShopIdentiys_Shops", "Shops")]
        public Shops Shops
        {
            get
            {
                // XmlIgnore and SoapIgnore keep the related shop out of XML and SOAP
                // serialization, while DataMember keeps it in data contract serialization, where
                // IsReference=true on the class preserves shared references. Value is the related
                // Shops entity held by the reference for the Shops role, or null when none is set
                // or loaded. The relationship and role strings must match the association in the
                // model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shops>("PelbeRex_SellersModel.FK_ShopIdentiys_Shops", "Shops").Value;
            }
            // Assigning Value replaces the related shop on that same reference, and assigning null
            // removes the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shops>("PelbeRex_SellersModel.FK_ShopIdentiys_Shops", "Shops").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Shops> ShopsReference
        {
            get
            {
                // Returns the reference object itself, the same one that Shops reads, so calling
                // Load on it or checking IsLoaded affects what Shops returns.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Shops>("PelbeRex_SellersModel.FK_ShopIdentiys_Shops", "Shops");
            }
            // Data contract deserialization calls this setter through DataMember;
            // InitializeRelatedReference attaches the supplied reference object under the same
            // relationship name.
            set
            {
                // A null assignment is ignored, so the existing reference stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Shops>("PelbeRex_SellersModel.FK_ShopIdentiys_Shops", "Shops", value);
                }
            }
        }

        #endregion

    }
}
#pragma warning restore 1591
