#pragma warning disable 1591

using System;

namespace Pelberex.Shop.Data.SqlClient
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="DeliveryFeePolicies")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class DeliveryFeePolicies : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DeliveryFeePolicies object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="ownerType">Initial value of the OwnerType property.</param>
        /// <param name="deliveryType">Initial value of the DeliveryType property.</param>
        /// <param name="feeScene">Initial value of the FeeScene property.</param>
        /// <param name="tierDimension">Initial value of the TierDimension property.</param>
        /// <param name="applyScope">Initial value of the ApplyScope property.</param>
        /// <param name="startTime">Initial value of the StartTime property.</param>
        /// <param name="endTime">Initial value of the EndTime property.</param>
        /// <param name="priority">Initial value of the Priority property.</param>
        /// <param name="isEnabled">Initial value of the IsEnabled property.</param>
        /// <param name="isDeleted">Initial value of the IsDeleted property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static DeliveryFeePolicies CreateDeliveryFeePolicies(global::System.Guid id, byte ownerType, byte deliveryType, byte feeScene, byte tierDimension, byte applyScope, global::System.TimeSpan startTime, global::System.TimeSpan endTime, int priority, bool isEnabled, bool isDeleted, global::System.DateTime creationTime)
        {
            DeliveryFeePolicies deliveryFeePolicies = new DeliveryFeePolicies();
            deliveryFeePolicies.Id = id;
            deliveryFeePolicies.OwnerType = ownerType;
            deliveryFeePolicies.DeliveryType = deliveryType;
            deliveryFeePolicies.FeeScene = feeScene;
            deliveryFeePolicies.TierDimension = tierDimension;
            deliveryFeePolicies.ApplyScope = applyScope;
            deliveryFeePolicies.StartTime = startTime;
            deliveryFeePolicies.EndTime = endTime;
            deliveryFeePolicies.Priority = priority;
            deliveryFeePolicies.IsEnabled = isEnabled;
            deliveryFeePolicies.IsDeleted = isDeleted;
            deliveryFeePolicies.CreationTime = creationTime;
            return deliveryFeePolicies;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnIdChanging(global::System.Guid value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnIdChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PolicyName
        {
            get
            {
                return _PolicyName;
            }
            set
            {
                OnPolicyNameChanging(value);
                ReportPropertyChanging("PolicyName");
                _PolicyName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "PolicyName");
                ReportPropertyChanged("PolicyName");
                OnPolicyNameChanged();
            }
        }
        private string _PolicyName;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnPolicyNameChanging(string value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnPolicyNameChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte OwnerType
        {
            get
            {
                return _OwnerType;
            }
            set
            {
                OnOwnerTypeChanging(value);
                ReportPropertyChanging("OwnerType");
                _OwnerType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OwnerType");
                ReportPropertyChanged("OwnerType");
                OnOwnerTypeChanged();
            }
        }
        private byte _OwnerType;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnOwnerTypeChanging(byte value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnOwnerTypeChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                OnShopIdChanging(value);
                ReportPropertyChanging("ShopId");
                _ShopId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
                OnShopIdChanged();
            }
        }
        private Nullable<long> _ShopId;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnShopIdChanging(Nullable<long> value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnShopIdChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte DeliveryType
        {
            get
            {
                return _DeliveryType;
            }
            set
            {
                OnDeliveryTypeChanging(value);
                ReportPropertyChanging("DeliveryType");
                _DeliveryType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeliveryType");
                ReportPropertyChanged("DeliveryType");
                OnDeliveryTypeChanged();
            }
        }
        private byte _DeliveryType;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnDeliveryTypeChanging(byte value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnDeliveryTypeChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte FeeScene
        {
            get
            {
                return _FeeScene;
            }
            set
            {
                OnFeeSceneChanging(value);
                ReportPropertyChanging("FeeScene");
                _FeeScene = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "FeeScene");
                ReportPropertyChanged("FeeScene");
                OnFeeSceneChanged();
            }
        }
        private byte _FeeScene;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnFeeSceneChanging(byte value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnFeeSceneChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> ShopTypeId
        {
            get
            {
                return _ShopTypeId;
            }
            set
            {
                OnShopTypeIdChanging(value);
                ReportPropertyChanging("ShopTypeId");
                _ShopTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShopTypeId");
                ReportPropertyChanged("ShopTypeId");
                OnShopTypeIdChanged();
            }
        }
        private Nullable<byte> _ShopTypeId;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnShopTypeIdChanging(Nullable<byte> value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnShopTypeIdChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte TierDimension
        {
            get
            {
                return _TierDimension;
            }
            set
            {
                OnTierDimensionChanging(value);
                ReportPropertyChanging("TierDimension");
                _TierDimension = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TierDimension");
                ReportPropertyChanged("TierDimension");
                OnTierDimensionChanged();
            }
        }
        private byte _TierDimension;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnTierDimensionChanging(byte value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnTierDimensionChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte ApplyScope
        {
            get
            {
                return _ApplyScope;
            }
            set
            {
                OnApplyScopeChanging(value);
                ReportPropertyChanging("ApplyScope");
                _ApplyScope = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ApplyScope");
                ReportPropertyChanged("ApplyScope");
                OnApplyScopeChanged();
            }
        }
        private byte _ApplyScope;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnApplyScopeChanging(byte value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnApplyScopeChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.TimeSpan StartTime
        {
            get
            {
                return _StartTime;
            }
            set
            {
                OnStartTimeChanging(value);
                ReportPropertyChanging("StartTime");
                _StartTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StartTime");
                ReportPropertyChanged("StartTime");
                OnStartTimeChanged();
            }
        }
        private global::System.TimeSpan _StartTime;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnStartTimeChanging(global::System.TimeSpan value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnStartTimeChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.TimeSpan EndTime
        {
            get
            {
                return _EndTime;
            }
            set
            {
                OnEndTimeChanging(value);
                ReportPropertyChanging("EndTime");
                _EndTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "EndTime");
                ReportPropertyChanged("EndTime");
                OnEndTimeChanged();
            }
        }
        private global::System.TimeSpan _EndTime;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnEndTimeChanging(global::System.TimeSpan value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnEndTimeChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ValidFrom
        {
            get
            {
                return _ValidFrom;
            }
            set
            {
                OnValidFromChanging(value);
                ReportPropertyChanging("ValidFrom");
                _ValidFrom = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ValidFrom");
                ReportPropertyChanged("ValidFrom");
                OnValidFromChanged();
            }
        }
        private Nullable<global::System.DateTime> _ValidFrom;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnValidFromChanging(Nullable<global::System.DateTime> value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnValidFromChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ValidTo
        {
            get
            {
                return _ValidTo;
            }
            set
            {
                OnValidToChanging(value);
                ReportPropertyChanging("ValidTo");
                _ValidTo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ValidTo");
                ReportPropertyChanged("ValidTo");
                OnValidToChanged();
            }
        }
        private Nullable<global::System.DateTime> _ValidTo;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnValidToChanging(Nullable<global::System.DateTime> value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnValidToChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Priority
        {
            get
            {
                return _Priority;
            }
            set
            {
                OnPriorityChanging(value);
                ReportPropertyChanging("Priority");
                _Priority = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Priority");
                ReportPropertyChanged("Priority");
                OnPriorityChanged();
            }
        }
        private int _Priority;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnPriorityChanging(int value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnPriorityChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnabled
        {
            get
            {
                return _IsEnabled;
            }
            set
            {
                OnIsEnabledChanging(value);
                ReportPropertyChanging("IsEnabled");
                _IsEnabled = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsEnabled");
                ReportPropertyChanged("IsEnabled");
                OnIsEnabledChanged();
            }
        }
        private bool _IsEnabled;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnIsEnabledChanging(bool value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnIsEnabledChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private string _Remark;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnRemarkChanging(string value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnRemarkChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted
        {
            get
            {
                return _IsDeleted;
            }
            set
            {
                OnIsDeletedChanging(value);
                ReportPropertyChanging("IsDeleted");
                _IsDeleted = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsDeleted");
                ReportPropertyChanged("IsDeleted");
                OnIsDeletedChanged();
            }
        }
        private bool _IsDeleted;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnIsDeletedChanging(bool value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnIsDeletedChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                _CreationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnCreationTimeChanging(global::System.DateTime value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnCreationTimeChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                OnCreatorUserIdChanging(value);
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
                OnCreatorUserIdChanged();
            }
        }
        private Nullable<long> _CreatorUserId;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnCreatorUserIdChanging(Nullable<long> value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnCreatorUserIdChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
                OnLastModifierUserIdChanging(value);
                ReportPropertyChanging("LastModifierUserId");
                _LastModifierUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
                OnLastModifierUserIdChanged();
            }
        }
        private Nullable<long> _LastModifierUserId;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnLastModifierUserIdChanging(Nullable<long> value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnLastModifierUserIdChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                OnLastModificationTimeChanging(value);
                ReportPropertyChanging("LastModificationTime");
                _LastModificationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
                OnLastModificationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnLastModificationTimeChanging(Nullable<global::System.DateTime> value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnLastModificationTimeChanged();
        #endregion

    
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_DeliveryFeePolicyShops_DeliveryFeePolicies_PolicyId", "DeliveryFeePolicyShops")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<DeliveryFeePolicyShops> DeliveryFeePolicyShops
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DeliveryFeePolicyShops>("PelbeRex_SellersModel.FK_DeliveryFeePolicyShops_DeliveryFeePolicies_PolicyId", "DeliveryFeePolicyShops");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DeliveryFeePolicyShops>("PelbeRex_SellersModel.FK_DeliveryFeePolicyShops_DeliveryFeePolicies_PolicyId", "DeliveryFeePolicyShops", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_DeliveryFeePolicyTiers_DeliveryFeePolicies_PolicyId", "DeliveryFeePolicyTiers")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<DeliveryFeePolicyTiers> DeliveryFeePolicyTiers
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DeliveryFeePolicyTiers>("PelbeRex_SellersModel.FK_DeliveryFeePolicyTiers_DeliveryFeePolicies_PolicyId", "DeliveryFeePolicyTiers");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DeliveryFeePolicyTiers>("PelbeRex_SellersModel.FK_DeliveryFeePolicyTiers_DeliveryFeePolicies_PolicyId", "DeliveryFeePolicyTiers", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="DeliveryFeePolicyShops")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class DeliveryFeePolicyShops : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DeliveryFeePolicyShops object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="policyId">Initial value of the PolicyId property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static DeliveryFeePolicyShops CreateDeliveryFeePolicyShops(global::System.Guid id, global::System.Guid policyId, long shopId, global::System.DateTime creationTime)
        {
            DeliveryFeePolicyShops deliveryFeePolicyShops = new DeliveryFeePolicyShops();
            deliveryFeePolicyShops.Id = id;
            deliveryFeePolicyShops.PolicyId = policyId;
            deliveryFeePolicyShops.ShopId = shopId;
            deliveryFeePolicyShops.CreationTime = creationTime;
            return deliveryFeePolicyShops;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnIdChanging(global::System.Guid value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnIdChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid PolicyId
        {
            get
            {
                return _PolicyId;
            }
            set
            {
                OnPolicyIdChanging(value);
                ReportPropertyChanging("PolicyId");
                _PolicyId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PolicyId");
                ReportPropertyChanged("PolicyId");
                OnPolicyIdChanged();
            }
        }
        private global::System.Guid _PolicyId;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnPolicyIdChanging(global::System.Guid value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnPolicyIdChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                OnShopIdChanging(value);
                ReportPropertyChanging("ShopId");
                _ShopId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
                OnShopIdChanged();
            }
        }
        private long _ShopId;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnShopIdChanging(long value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnShopIdChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                _CreationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnCreationTimeChanging(global::System.DateTime value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnCreationTimeChanged();
        #endregion

    
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_DeliveryFeePolicyShops_DeliveryFeePolicies_PolicyId", "DeliveryFeePolicies")]
        public DeliveryFeePolicies DeliveryFeePolicies
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DeliveryFeePolicies>("PelbeRex_SellersModel.FK_DeliveryFeePolicyShops_DeliveryFeePolicies_PolicyId", "DeliveryFeePolicies").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DeliveryFeePolicies>("PelbeRex_SellersModel.FK_DeliveryFeePolicyShops_DeliveryFeePolicies_PolicyId", "DeliveryFeePolicies").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<DeliveryFeePolicies> DeliveryFeePoliciesReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DeliveryFeePolicies>("PelbeRex_SellersModel.FK_DeliveryFeePolicyShops_DeliveryFeePolicies_PolicyId", "DeliveryFeePolicies");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DeliveryFeePolicies>("PelbeRex_SellersModel.FK_DeliveryFeePolicyShops_DeliveryFeePolicies_PolicyId", "DeliveryFeePolicies", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="DeliveryFeePolicyTiers")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class DeliveryFeePolicyTiers : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new DeliveryFeePolicyTiers object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="policyId">Initial value of the PolicyId property.</param>
        /// <param name="sortOrder">Initial value of the SortOrder property.</param>
        /// <param name="minValue">Initial value of the MinValue property.</param>
        /// <param name="maxValue">Initial value of the MaxValue property.</param>
        /// <param name="customerFee">Initial value of the CustomerFee property.</param>
        /// <param name="extraFee">Initial value of the ExtraFee property.</param>
        /// <param name="platformSubsidy">Initial value of the PlatformSubsidy property.</param>
        public static DeliveryFeePolicyTiers CreateDeliveryFeePolicyTiers(global::System.Guid id, global::System.Guid policyId, int sortOrder, decimal minValue, decimal maxValue, decimal customerFee, decimal extraFee, decimal platformSubsidy)
        {
            DeliveryFeePolicyTiers deliveryFeePolicyTiers = new DeliveryFeePolicyTiers();
            deliveryFeePolicyTiers.Id = id;
            deliveryFeePolicyTiers.PolicyId = policyId;
            deliveryFeePolicyTiers.SortOrder = sortOrder;
            deliveryFeePolicyTiers.MinValue = minValue;
            deliveryFeePolicyTiers.MaxValue = maxValue;
            deliveryFeePolicyTiers.CustomerFee = customerFee;
            deliveryFeePolicyTiers.ExtraFee = extraFee;
            deliveryFeePolicyTiers.PlatformSubsidy = platformSubsidy;
            return deliveryFeePolicyTiers;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnIdChanging(global::System.Guid value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnIdChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid PolicyId
        {
            get
            {
                return _PolicyId;
            }
            set
            {
                OnPolicyIdChanging(value);
                ReportPropertyChanging("PolicyId");
                _PolicyId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PolicyId");
                ReportPropertyChanged("PolicyId");
                OnPolicyIdChanged();
            }
        }
        private global::System.Guid _PolicyId;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnPolicyIdChanging(global::System.Guid value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnPolicyIdChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SortOrder
        {
            get
            {
                return _SortOrder;
            }
            set
            {
                OnSortOrderChanging(value);
                ReportPropertyChanging("SortOrder");
                _SortOrder = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SortOrder");
                ReportPropertyChanged("SortOrder");
                OnSortOrderChanged();
            }
        }
        private int _SortOrder;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnSortOrderChanging(int value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnSortOrderChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MinValue
        {
            get
            {
                return _MinValue;
            }
            set
            {
                OnMinValueChanging(value);
                ReportPropertyChanging("MinValue");
                _MinValue = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "MinValue");
                ReportPropertyChanged("MinValue");
                OnMinValueChanged();
            }
        }
        private decimal _MinValue;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnMinValueChanging(decimal value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnMinValueChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MaxValue
        {
            get
            {
                return _MaxValue;
            }
            set
            {
                OnMaxValueChanging(value);
                ReportPropertyChanging("MaxValue");
                _MaxValue = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "MaxValue");
                ReportPropertyChanged("MaxValue");
                OnMaxValueChanged();
            }
        }
        private decimal _MaxValue;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnMaxValueChanging(decimal value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnMaxValueChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal CustomerFee
        {
            get
            {
                return _CustomerFee;
            }
            set
            {
                OnCustomerFeeChanging(value);
                ReportPropertyChanging("CustomerFee");
                _CustomerFee = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerFee");
                ReportPropertyChanged("CustomerFee");
                OnCustomerFeeChanged();
            }
        }
        private decimal _CustomerFee;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnCustomerFeeChanging(decimal value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnCustomerFeeChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ExtraFee
        {
            get
            {
                return _ExtraFee;
            }
            set
            {
                OnExtraFeeChanging(value);
                ReportPropertyChanging("ExtraFee");
                _ExtraFee = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ExtraFee");
                ReportPropertyChanged("ExtraFee");
                OnExtraFeeChanged();
            }
        }
        private decimal _ExtraFee;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnExtraFeeChanging(decimal value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnExtraFeeChanged();
        #endregion

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PlatformSubsidy
        {
            get
            {
                return _PlatformSubsidy;
            }
            set
            {
                OnPlatformSubsidyChanging(value);
                ReportPropertyChanging("PlatformSubsidy");
                _PlatformSubsidy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PlatformSubsidy");
                ReportPropertyChanged("PlatformSubsidy");
                OnPlatformSubsidyChanged();
            }
        }
        private decimal _PlatformSubsidy;
        #region Changed Partial Methods
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnPlatformSubsidyChanging(decimal value);
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        partial void OnPlatformSubsidyChanged();
        #endregion

    
        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_DeliveryFeePolicyTiers_DeliveryFeePolicies_PolicyId", "DeliveryFeePolicies")]
        public DeliveryFeePolicies DeliveryFeePolicies
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DeliveryFeePolicies>("PelbeRex_SellersModel.FK_DeliveryFeePolicyTiers_DeliveryFeePolicies_PolicyId", "DeliveryFeePolicies").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DeliveryFeePolicies>("PelbeRex_SellersModel.FK_DeliveryFeePolicyTiers_DeliveryFeePolicies_PolicyId", "DeliveryFeePolicies").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<DeliveryFeePolicies> DeliveryFeePoliciesReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DeliveryFeePolicies>("PelbeRex_SellersModel.FK_DeliveryFeePolicyTiers_DeliveryFeePolicies_PolicyId", "DeliveryFeePolicies");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DeliveryFeePolicies>("PelbeRex_SellersModel.FK_DeliveryFeePolicyTiers_DeliveryFeePolicies_PolicyId", "DeliveryFeePolicies", value);
                }
            }
        }

        #endregion

    }

    #endregion

}

#pragma warning restore 1591
