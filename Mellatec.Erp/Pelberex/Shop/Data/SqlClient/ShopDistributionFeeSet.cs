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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopDistributionFeeSet")]
    public partial class ShopDistributionFeeSet : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ShopDistributionFeeSet object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="startingDistance">Initial value of the StartingDistance property.</param>
        /// <param name="endingDistance">Initial value of the EndingDistance property.</param>
        /// <param name="price">Initial value of the Price property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static ShopDistributionFeeSet CreateShopDistributionFeeSet(global::System.Guid id, global::System.Int64 shopId, global::System.Decimal startingDistance, global::System.Decimal endingDistance, global::System.Decimal price, global::System.DateTime creationTime)
        {
            // Assigns through the public setters rather than the backing fields, so each value
            // passes SetValidValue and raises change notifications, though the new object is not
            // attached to any context yet. CreatorUserId, LastModifierUserId and
            // LastModificationTime are not parameters and stay null. Example:
            // CreateShopDistributionFeeSet(g, 7, 0m, 5m, 12.5m, t) gives Id g, ShopId 7,
            // StartingDistance 0, EndingDistance 5, Price 12.5 and CreationTime t.
            return new ShopDistributionFeeSet
            {
                Id = id,
                ShopId = shopId,
                StartingDistance = startingDistance,
                EndingDistance = endingDistance,
                Price = price,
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
                // Returns the backing field directly, with no lookup in the context.
                return _Id;
            }
            set
            {
                // Id is the entity key (EntityKeyProperty=true). The equality check makes
                // assigning the current key a no-op that raises no events. A different value
                // reaches ReportPropertyChanging, which Entity Framework rejects for key members
                // of an entity already tracked by a context, so set the key before attaching.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    // The changing report has to come before the field write so the tracker can
                    // capture the original value, and the changed report comes after it so the
                    // property is marked modified.
                    ReportPropertyChanging("Id");
                    // For a Guid, SetValidValue returns the value unchanged; the call keeps this
                    // setter on the same pattern as the other scalars.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the key; in this class it is written only through the Id setter, so no
        /// notification is skipped.
        /// </summary>
        private global::System.Guid _Id;
        /// <summary>
        /// Another part of this partial class may implement these hooks to validate or react to a
        /// change; a hook without an implementation is dropped from the call site and costs
        /// nothing.
        /// </summary>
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
                // This setter has no equality check, unlike Id, so assigning the current value
                // still raises both notifications and both hooks.
                OnShopIdChanging(value);
                ReportPropertyChanging("ShopId");
                // For Int64, SetValidValue applies no range check, so zero and negative shop ids
                // are stored as given.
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
        public global::System.Decimal StartingDistance
        {
            get
            {
                return _StartingDistance;
            }
            set
            {
                // Any decimal is accepted, and this class checks no relation to EndingDistance, so
                // the two values are stored exactly as assigned.
                OnStartingDistanceChanging(value);
                ReportPropertyChanging("StartingDistance");
                _StartingDistance = StructuralObject.SetValidValue(value, "StartingDistance");
                ReportPropertyChanged("StartingDistance");
                OnStartingDistanceChanged();
            }
        }
        private global::System.Decimal _StartingDistance;
        partial void OnStartingDistanceChanging(global::System.Decimal value);
        partial void OnStartingDistanceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal EndingDistance
        {
            get
            {
                return _EndingDistance;
            }
            set
            {
                // Stored as given with no rounding; the factory fills it, so an entity made by the
                // factory never depends on the decimal default.
                OnEndingDistanceChanging(value);
                ReportPropertyChanging("EndingDistance");
                _EndingDistance = StructuralObject.SetValidValue(value, "EndingDistance");
                ReportPropertyChanged("EndingDistance");
                OnEndingDistanceChanged();
            }
        }
        private global::System.Decimal _EndingDistance;
        partial void OnEndingDistanceChanging(global::System.Decimal value);
        partial void OnEndingDistanceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // Non-nullable in the model, so the column always carries a value; an instance
                // built with new and never assigned holds 0.
                OnPriceChanging(value);
                ReportPropertyChanging("Price");
                _Price = StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
                OnPriceChanged();
            }
        }
        private global::System.Decimal _Price;
        partial void OnPriceChanging(global::System.Decimal value);
        partial void OnPriceChanged();
    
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
                // Nullable long: SetValidValue passes null through, which matches IsNullable=true
                // on the attribute.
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
        public Nullable<global::System.Int64> LastModifierUserId
        {
            get
            {
                return _LastModifierUserId;
            }
            set
            {
                // Also nullable, and also left null by the factory; only an explicit assignment
                // fills it.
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
                // Non-nullable DateTime. An instance built with new rather than the factory keeps
                // DateTime.MinValue until this is set.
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
        public Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                // Stays null on entities from the factory; an assignment of null reports a change
                // just like a date would.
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

        #endregion

    }
}
#pragma warning restore 1591
