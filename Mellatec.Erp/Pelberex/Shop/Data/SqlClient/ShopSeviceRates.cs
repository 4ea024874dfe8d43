/*
 * Maps one row of the ShopSeviceRates entity in the PelbeRex_SellersModel conceptual model onto an
 * Entity Framework EntityObject, so an ObjectContext can materialize, track and save it. The
 * static factory fills every non-nullable column in one call, and each property setter wraps its
 * field write between ReportPropertyChanging and ReportPropertyChanged so the change tracker sees
 * the old and new state. Id is the entity key, and it is the only setter that stays silent when
 * the new value equals the current one.
 */
namespace Pelberex.Shop.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// The EdmEntityType attribute binds this class to the model type by namespace and name, so
    /// both strings must match the conceptual model exactly. IsReference=true makes
    /// DataContractSerializer write shared or cyclic objects once and refer back to them.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopSeviceRates")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ShopSeviceRates : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ShopSeviceRates object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="startDate">Initial value of the StartDate property.</param>
        /// <param name="endDate">Initial value of the EndDate property.</param>
        /// <param name="rate">Initial value of the Rate property.</param>
        /// <param name="settlementDay">Initial value of the SettlementDay property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="typeId">Initial value of the TypeId property.</param>
        public static ShopSeviceRates CreateShopSeviceRates(global::System.Guid id, global::System.Int64 shopId, global::System.DateTime startDate, global::System.DateTime endDate, global::System.Decimal rate, global::System.Int32 settlementDay, global::System.DateTime creationTime, global::System.Byte typeId)
        {
            // Values go through the property setters rather than the fields, so each one passes
            // SetValidValue and raises change notifications. Remark and CreatorUserId are not
            // parameters and stay null; for example, CreateShopSeviceRates(g, 5, start, end,
            // 0.03m, 15, now, 1) yields ShopId 5, Rate 0.03, SettlementDay 15, TypeId 1 and Remark
            // null.
            ShopSeviceRates shopSeviceRates = new ShopSeviceRates();
            shopSeviceRates.Id = id;
            shopSeviceRates.ShopId = shopId;
            shopSeviceRates.StartDate = startDate;
            shopSeviceRates.EndDate = endDate;
            shopSeviceRates.Rate = rate;
            shopSeviceRates.SettlementDay = settlementDay;
            shopSeviceRates.CreationTime = creationTime;
            // TypeId is a byte, so the caller must pass a value from 0 to 255; a wider integer
            // needs an explicit cast before the call.
            shopSeviceRates.TypeId = typeId;
            return shopSeviceRates;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes Id the identity the context uses to tell instances apart,
        /// so two tracked ShopSeviceRates objects must not share an Id.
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
                // With this guard, assigning the value Id already holds raises no notification.
                // The setters below report on every assignment, even when the value is unchanged.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    // For a non-nullable value type such as Guid, SetValidValue passes the value
                    // through unchanged.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;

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
                ReportPropertyChanging("ShopId");
                _ShopId = StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
            }
        }
        private global::System.Int64 _ShopId;

        /// <summary>
        /// StartDate and EndDate are stored independently, and neither setter compares one with the
        /// other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                ReportPropertyChanging("StartDate");
                _StartDate = StructuralObject.SetValidValue(value, "StartDate");
                ReportPropertyChanged("StartDate");
            }
        }
        private global::System.DateTime _StartDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                ReportPropertyChanging("EndDate");
                _EndDate = StructuralObject.SetValidValue(value, "EndDate");
                ReportPropertyChanged("EndDate");
            }
        }
        private global::System.DateTime _EndDate;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Rate
        {
            get
            {
                return _Rate;
            }
            set
            {
                ReportPropertyChanging("Rate");
                _Rate = StructuralObject.SetValidValue(value, "Rate");
                ReportPropertyChanged("Rate");
            }
        }
        private global::System.Decimal _Rate;

        /// <summary>
        /// IsNullable=true here, and the true argument to SetValidValue below lets null pass, so
        /// Remark may be cleared by assigning null.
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
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;

        /// <summary>
        /// When the object is built without the factory, SettlementDay keeps the Int32 default of 0
        /// until it is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SettlementDay
        {
            get
            {
                return _SettlementDay;
            }
            set
            {
                ReportPropertyChanging("SettlementDay");
                _SettlementDay = StructuralObject.SetValidValue(value, "SettlementDay");
                ReportPropertyChanged("SettlementDay");
            }
        }
        private global::System.Int32 _SettlementDay;

        /// <summary>
        /// CreatorUserId is a nullable Int64: null means no value is stored, which is distinct from
        /// a user id of 0.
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
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
            }
        }
        private Nullable<global::System.Int64> _CreatorUserId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            // The DateTime is stored as given, and its Kind is neither converted nor checked here.
            set
            {
                ReportPropertyChanging("CreationTime");
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                ReportPropertyChanging("TypeId");
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                ReportPropertyChanged("TypeId");
            }
        }
        private global::System.Byte _TypeId;

        #endregion
    }
}
