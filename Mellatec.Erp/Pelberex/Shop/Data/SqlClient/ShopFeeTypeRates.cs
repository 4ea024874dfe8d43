/*
 * Maps one per-shop rate, keyed by a byte fee type id, as an Entity Framework EntityObject with
 * creation and modification audit columns. The static factory sets the five non-nullable columns
 * through their setters. Each setter reports the change to the context's change tracker before and
 * after the field write and calls partial hooks around it, so the tracker and PropertyChanged
 * listeners see every assignment. Warning 1591 about missing XML comments is suppressed for the
 * whole file.
 */
#pragma warning disable 1591

namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopFeeTypeRates")]
    public partial class ShopFeeTypeRates : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ShopFeeTypeRates object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="feeTypeId">Initial value of the FeeTypeId property.</param>
        /// <param name="feeRate">Initial value of the FeeRate property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static ShopFeeTypeRates CreateShopFeeTypeRates(global::System.Guid id, global::System.Int64 shopId, global::System.Byte feeTypeId, global::System.Decimal feeRate, global::System.DateTime creationTime)
        {
            // Goes through the setters, so change events fire even though no context is attached
            // yet. CreatorUserId, LastModificationTime and LastModifierUserId are not parameters
            // and stay null. Example: CreateShopFeeTypeRates(g, 3, 2, 0.15m, t) yields ShopId 3,
            // FeeTypeId 2 and FeeRate 0.15.
            return new ShopFeeTypeRates
            {
                Id = id,
                ShopId = shopId,
                FeeTypeId = feeTypeId,
                FeeRate = feeRate,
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
                // Plain read of the backing field.
                return _Id;
            }
            set
            {
                // The key setter is the only setter in this class that compares first, so
                // reassigning the same Guid does nothing. A new value on an entity tracked by a
                // context is refused by Entity Framework, because key members cannot change once
                // the entity is attached.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    // SetValidValue returns a Guid as given; the surrounding reports are what make
                    // the tracker aware of the new key.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Written only via the Id setter in this class, keeping the change reports paired with
        /// every write.
        /// </summary>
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
                // There is no equality guard, so repeating the current value still fires
                // OnShopIdChanging, both reports and OnShopIdChanged.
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
        public global::System.Byte FeeTypeId
        {
            get
            {
                return _FeeTypeId;
            }
            set
            {
                // A byte, so only 0 to 255 fit. A caller converting from int must cast, and an
                // unchecked cast of 300 wraps to 44 before this setter ever sees it.
                OnFeeTypeIdChanging(value);
                ReportPropertyChanging("FeeTypeId");
                _FeeTypeId = StructuralObject.SetValidValue(value, "FeeTypeId");
                ReportPropertyChanged("FeeTypeId");
                OnFeeTypeIdChanged();
            }
        }
        private global::System.Byte _FeeTypeId;
        /// <summary>
        /// Partial hooks like this one are optional extension points; they do nothing unless
        /// another part of the class supplies a body.
        /// </summary>
        partial void OnFeeTypeIdChanging(global::System.Byte value);
        partial void OnFeeTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal FeeRate
        {
            get
            {
                return _FeeRate;
            }
            set
            {
                // The decimal rate is stored as given; this class applies no rounding and no range
                // check, so zero and negative rates are accepted.
                OnFeeRateChanging(value);
                ReportPropertyChanging("FeeRate");
                _FeeRate = StructuralObject.SetValidValue(value, "FeeRate");
                ReportPropertyChanged("FeeRate");
                OnFeeRateChanged();
            }
        }
        private global::System.Decimal _FeeRate;
        partial void OnFeeRateChanging(global::System.Decimal value);
        partial void OnFeeRateChanged();
    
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
                // Non-nullable; the factory requires it, while an instance created with new holds
                // DateTime.MinValue until assigned.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> CreatorUserId
        {
            get
            {
                return _CreatorUserId;
            }
            set
            {
                // Nullable long; null passes through SetValidValue unchanged, matching
                // IsNullable=true.
                OnCreatorUserIdChanging(value);
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
                OnCreatorUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _CreatorUserId;
        partial void OnCreatorUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnCreatorUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                // Nullable DateTime, left null by the factory.
                OnLastModificationTimeChanging(value);
                ReportPropertyChanging("LastModificationTime");
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
                OnLastModificationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
        partial void OnLastModificationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnLastModificationTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
                // Nullable user id, also left null by the factory; it is set independently of
                // LastModificationTime, and nothing here keeps the two in step.
                OnLastModifierUserIdChanging(value);
                ReportPropertyChanging("LastModifierUserId");
                _LastModifierUserId = StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
                OnLastModifierUserIdChanged();
            }
        }
        private Nullable<global::System.Int64> _LastModifierUserId;
        partial void OnLastModifierUserIdChanging(Nullable<global::System.Int64> value);
        partial void OnLastModifierUserIdChanged();

        #endregion

    }
}
#pragma warning restore 1591
