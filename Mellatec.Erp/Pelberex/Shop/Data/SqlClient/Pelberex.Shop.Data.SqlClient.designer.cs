#pragma warning disable 1591

namespace Pelberex.Shop.Data.SqlClient
{
    /// <summary>
    /// There are no comments for OrderShopTakeawayDetailsLog in the schema.
    /// </summary>
    /// <KeyProperties>
    /// id
    /// </KeyProperties>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="OrderShopTakeawayDetailsLog")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class OrderShopTakeawayDetailsLog : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new OrderShopTakeawayDetailsLog object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="orderId">Initial value of the OrderId property.</param>
        /// <param name="creatorUserId">Initial value of the CreatorUserId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static OrderShopTakeawayDetailsLog CreateOrderShopTakeawayDetailsLog(global::System.Guid id, global::System.Guid orderId, global::System.Int32 creatorUserId, global::System.DateTime creationTime)
        {
            OrderShopTakeawayDetailsLog orderShopTakeawayDetailsLog = new OrderShopTakeawayDetailsLog();
            orderShopTakeawayDetailsLog.id = id;
            orderShopTakeawayDetailsLog.OrderId = orderId;
            orderShopTakeawayDetailsLog.CreatorUserId = creatorUserId;
            orderShopTakeawayDetailsLog.CreationTime = creationTime;
            return orderShopTakeawayDetailsLog;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Property id in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "id");
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Guid _id;
        partial void OnidChanging(global::System.Guid value);
        partial void OnidChanged();
    
        /// <summary>
        /// There are no comments for Property OrderId in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid OrderId
        {
            get
            {
                return _OrderId;
            }
            set
            {
                OnOrderIdChanging(value);
                ReportPropertyChanging("OrderId");
                _OrderId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OrderId");
                ReportPropertyChanged("OrderId");
                OnOrderIdChanged();
            }
        }
        private global::System.Guid _OrderId;
        partial void OnOrderIdChanging(global::System.Guid value);
        partial void OnOrderIdChanged();
    
        /// <summary>
        /// There are no comments for Property ActualDistance in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ActualDistance
        {
            get
            {
                return _ActualDistance;
            }
            set
            {
                OnActualDistanceChanging(value);
                ReportPropertyChanging("ActualDistance");
                _ActualDistance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ActualDistance");
                ReportPropertyChanged("ActualDistance");
                OnActualDistanceChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _ActualDistance;
        partial void OnActualDistanceChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnActualDistanceChanged();
    
        /// <summary>
        /// There are no comments for Property StartingDistance in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> StartingDistance
        {
            get
            {
                return _StartingDistance;
            }
            set
            {
                OnStartingDistanceChanging(value);
                ReportPropertyChanging("StartingDistance");
                _StartingDistance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StartingDistance");
                ReportPropertyChanged("StartingDistance");
                OnStartingDistanceChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _StartingDistance;
        partial void OnStartingDistanceChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnStartingDistanceChanged();
    
        /// <summary>
        /// There are no comments for Property EndingDistance in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> EndingDistance
        {
            get
            {
                return _EndingDistance;
            }
            set
            {
                OnEndingDistanceChanging(value);
                ReportPropertyChanging("EndingDistance");
                _EndingDistance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "EndingDistance");
                ReportPropertyChanged("EndingDistance");
                OnEndingDistanceChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _EndingDistance;
        partial void OnEndingDistanceChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnEndingDistanceChanged();
    
        /// <summary>
        /// There are no comments for Property Price in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Price
        {
            get
            {
                return _Price;
            }
            set
            {
                OnPriceChanging(value);
                ReportPropertyChanging("Price");
                _Price = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
                OnPriceChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _Price;
        partial void OnPriceChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnPriceChanged();
    
        /// <summary>
        /// There are no comments for Property IsSelf in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IsSelf
        {
            get
            {
                return _IsSelf;
            }
            set
            {
                OnIsSelfChanging(value);
                ReportPropertyChanging("IsSelf");
                _IsSelf = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsSelf");
                ReportPropertyChanged("IsSelf");
                OnIsSelfChanged();
            }
        }
        private global::System.Nullable<global::System.Boolean> _IsSelf;
        partial void OnIsSelfChanging(global::System.Nullable<global::System.Boolean> value);
        partial void OnIsSelfChanged();
    
        /// <summary>
        /// There are no comments for Property FreeDeliverFeeOr in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> FreeDeliverFeeOr
        {
            get
            {
                return _FreeDeliverFeeOr;
            }
            set
            {
                OnFreeDeliverFeeOrChanging(value);
                ReportPropertyChanging("FreeDeliverFeeOr");
                _FreeDeliverFeeOr = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "FreeDeliverFeeOr");
                ReportPropertyChanged("FreeDeliverFeeOr");
                OnFreeDeliverFeeOrChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _FreeDeliverFeeOr;
        partial void OnFreeDeliverFeeOrChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnFreeDeliverFeeOrChanged();
    
        /// <summary>
        /// There are no comments for Property FloorSendCost in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> FloorSendCost
        {
            get
            {
                return _FloorSendCost;
            }
            set
            {
                OnFloorSendCostChanging(value);
                ReportPropertyChanging("FloorSendCost");
                _FloorSendCost = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "FloorSendCost");
                ReportPropertyChanged("FloorSendCost");
                OnFloorSendCostChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _FloorSendCost;
        partial void OnFloorSendCostChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnFloorSendCostChanged();
    
        /// <summary>
        /// There are no comments for Property PreparationTime in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PreparationTime
        {
            get
            {
                return _PreparationTime;
            }
            set
            {
                OnPreparationTimeChanging(value);
                ReportPropertyChanging("PreparationTime");
                _PreparationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PreparationTime");
                ReportPropertyChanged("PreparationTime");
                OnPreparationTimeChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _PreparationTime;
        partial void OnPreparationTimeChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnPreparationTimeChanged();
    
        /// <summary>
        /// There are no comments for Property DeliveryTime in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DeliveryTime
        {
            get
            {
                return _DeliveryTime;
            }
            set
            {
                OnDeliveryTimeChanging(value);
                ReportPropertyChanging("DeliveryTime");
                _DeliveryTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeliveryTime");
                ReportPropertyChanged("DeliveryTime");
                OnDeliveryTimeChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _DeliveryTime;
        partial void OnDeliveryTimeChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnDeliveryTimeChanged();
    
        /// <summary>
        /// There are no comments for Property CreatorUserId in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 CreatorUserId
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
        private global::System.Int32 _CreatorUserId;
        partial void OnCreatorUserIdChanging(global::System.Int32 value);
        partial void OnCreatorUserIdChanged();
    
        /// <summary>
        /// There are no comments for Property CreationTime in the schema.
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
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
    
        /// <summary>
        /// There are no comments for Property StartDateTime in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.TimeSpan> StartDateTime
        {
            get
            {
                return _StartDateTime;
            }
            set
            {
                OnStartDateTimeChanging(value);
                ReportPropertyChanging("StartDateTime");
                _StartDateTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StartDateTime");
                ReportPropertyChanged("StartDateTime");
                OnStartDateTimeChanged();
            }
        }
        private global::System.Nullable<global::System.TimeSpan> _StartDateTime;
        partial void OnStartDateTimeChanging(global::System.Nullable<global::System.TimeSpan> value);
        partial void OnStartDateTimeChanged();
    
        /// <summary>
        /// There are no comments for Property EndDateTime in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.TimeSpan> EndDateTime
        {
            get
            {
                return _EndDateTime;
            }
            set
            {
                OnEndDateTimeChanging(value);
                ReportPropertyChanging("EndDateTime");
                _EndDateTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "EndDateTime");
                ReportPropertyChanged("EndDateTime");
                OnEndDateTimeChanged();
            }
        }
        private global::System.Nullable<global::System.TimeSpan> _EndDateTime;
        partial void OnEndDateTimeChanging(global::System.Nullable<global::System.TimeSpan> value);
        partial void OnEndDateTimeChanged();
    
        /// <summary>
        /// There are no comments for Property ActivityStartTime in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ActivityStartTime
        {
            get
            {
                return _ActivityStartTime;
            }
            set
            {
                OnActivityStartTimeChanging(value);
                ReportPropertyChanging("ActivityStartTime");
                _ActivityStartTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ActivityStartTime");
                ReportPropertyChanged("ActivityStartTime");
                OnActivityStartTimeChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ActivityStartTime;
        partial void OnActivityStartTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnActivityStartTimeChanged();
    
        /// <summary>
        /// There are no comments for Property ActivityEndTime in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ActivityEndTime
        {
            get
            {
                return _ActivityEndTime;
            }
            set
            {
                OnActivityEndTimeChanging(value);
                ReportPropertyChanging("ActivityEndTime");
                _ActivityEndTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ActivityEndTime");
                ReportPropertyChanged("ActivityEndTime");
                OnActivityEndTimeChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ActivityEndTime;
        partial void OnActivityEndTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnActivityEndTimeChanged();
    
        /// <summary>
        /// There are no comments for Property DiscountType in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DiscountType
        {
            get
            {
                return _DiscountType;
            }
            set
            {
                OnDiscountTypeChanging(value);
                ReportPropertyChanging("DiscountType");
                _DiscountType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DiscountType");
                ReportPropertyChanged("DiscountType");
                OnDiscountTypeChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _DiscountType;
        partial void OnDiscountTypeChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnDiscountTypeChanged();
    
        /// <summary>
        /// There are no comments for Property DiscountAmount in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> DiscountAmount
        {
            get
            {
                return _DiscountAmount;
            }
            set
            {
                OnDiscountAmountChanging(value);
                ReportPropertyChanging("DiscountAmount");
                _DiscountAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DiscountAmount");
                ReportPropertyChanged("DiscountAmount");
                OnDiscountAmountChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _DiscountAmount;
        partial void OnDiscountAmountChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnDiscountAmountChanged();
    
        /// <summary>
        /// There are no comments for Property TypeID in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> TypeID
        {
            get
            {
                return _TypeID;
            }
            set
            {
                OnTypeIDChanging(value);
                ReportPropertyChanging("TypeID");
                _TypeID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypeID");
                ReportPropertyChanged("TypeID");
                OnTypeIDChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _TypeID;
        partial void OnTypeIDChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnTypeIDChanged();
    
        #endregion
    
    
    }
    /// <summary>
    /// There are no comments for PlatformDeliveryFees in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="PlatformDeliveryFees")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class PlatformDeliveryFees : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PlatformDeliveryFees object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="price">Initial value of the Price property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static PlatformDeliveryFees CreatePlatformDeliveryFees(global::System.Guid id, global::System.Decimal price, global::System.DateTime creationTime)
        {
            PlatformDeliveryFees platformDeliveryFees = new PlatformDeliveryFees();
            platformDeliveryFees.Id = id;
            platformDeliveryFees.Price = price;
            platformDeliveryFees.CreationTime = creationTime;
            return platformDeliveryFees;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Property Id in the schema.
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
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();
    
        /// <summary>
        /// There are no comments for Property StartDistance in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> StartDistance
        {
            get
            {
                return _StartDistance;
            }
            set
            {
                OnStartDistanceChanging(value);
                ReportPropertyChanging("StartDistance");
                _StartDistance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StartDistance");
                ReportPropertyChanged("StartDistance");
                OnStartDistanceChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _StartDistance;
        partial void OnStartDistanceChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnStartDistanceChanged();
    
        /// <summary>
        /// There are no comments for Property EndDistance in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> EndDistance
        {
            get
            {
                return _EndDistance;
            }
            set
            {
                OnEndDistanceChanging(value);
                ReportPropertyChanging("EndDistance");
                _EndDistance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "EndDistance");
                ReportPropertyChanged("EndDistance");
                OnEndDistanceChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _EndDistance;
        partial void OnEndDistanceChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnEndDistanceChanged();
    
        /// <summary>
        /// There are no comments for Property StartDateTime in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.TimeSpan> StartDateTime
        {
            get
            {
                return _StartDateTime;
            }
            set
            {
                OnStartDateTimeChanging(value);
                ReportPropertyChanging("StartDateTime");
                _StartDateTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StartDateTime");
                ReportPropertyChanged("StartDateTime");
                OnStartDateTimeChanged();
            }
        }
        private global::System.Nullable<global::System.TimeSpan> _StartDateTime;
        partial void OnStartDateTimeChanging(global::System.Nullable<global::System.TimeSpan> value);
        partial void OnStartDateTimeChanged();
    
        /// <summary>
        /// There are no comments for Property EndDateTime in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.TimeSpan> EndDateTime
        {
            get
            {
                return _EndDateTime;
            }
            set
            {
                OnEndDateTimeChanging(value);
                ReportPropertyChanging("EndDateTime");
                _EndDateTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "EndDateTime");
                ReportPropertyChanged("EndDateTime");
                OnEndDateTimeChanged();
            }
        }
        private global::System.Nullable<global::System.TimeSpan> _EndDateTime;
        partial void OnEndDateTimeChanging(global::System.Nullable<global::System.TimeSpan> value);
        partial void OnEndDateTimeChanged();
    
        /// <summary>
        /// There are no comments for Property Price in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                OnPriceChanging(value);
                ReportPropertyChanging("Price");
                _Price = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
                OnPriceChanged();
            }
        }
        private global::System.Decimal _Price;
        partial void OnPriceChanging(global::System.Decimal value);
        partial void OnPriceChanged();
    
        /// <summary>
        /// There are no comments for Property CreatorUserId in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> CreatorUserId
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
        private global::System.Nullable<global::System.Int64> _CreatorUserId;
        partial void OnCreatorUserIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnCreatorUserIdChanged();
    
        /// <summary>
        /// There are no comments for Property LastModifierUserId in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> LastModifierUserId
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
        private global::System.Nullable<global::System.Int64> _LastModifierUserId;
        partial void OnLastModifierUserIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnLastModifierUserIdChanged();
    
        /// <summary>
        /// There are no comments for Property CreationTime in the schema.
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
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
    
        /// <summary>
        /// There are no comments for Property LastModificationTime in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LastModificationTime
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
        private global::System.Nullable<global::System.DateTime> _LastModificationTime;
        partial void OnLastModificationTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnLastModificationTimeChanged();
    
        #endregion
    
    
    }
    /// <summary>
    /// There are no comments for PlatformDeliveryFeesForRide in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="PlatformDeliveryFeesForRide")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class PlatformDeliveryFeesForRide : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PlatformDeliveryFeesForRide object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="baseDistributionfee">Initial value of the BaseDistributionfee property.</param>
        /// <param name="longDistanceDewistributionfee">Initial value of the LongDistanceDewistributionfee property.</param>
        /// <param name="conpanyFee">Initial value of the ConpanyFee property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="distanceMode">Initial value of the DistanceMode property.</param>
        public static PlatformDeliveryFeesForRide CreatePlatformDeliveryFeesForRide(global::System.Guid id, global::System.Decimal baseDistributionfee, global::System.Decimal longDistanceDewistributionfee, global::System.Decimal conpanyFee, global::System.DateTime creationTime, global::System.Byte distanceMode)
        {
            PlatformDeliveryFeesForRide platformDeliveryFeesForRide = new PlatformDeliveryFeesForRide();
            platformDeliveryFeesForRide.Id = id;
            platformDeliveryFeesForRide.BaseDistributionfee = baseDistributionfee;
            platformDeliveryFeesForRide.LongDistanceDewistributionfee = longDistanceDewistributionfee;
            platformDeliveryFeesForRide.ConpanyFee = conpanyFee;
            platformDeliveryFeesForRide.CreationTime = creationTime;
            platformDeliveryFeesForRide.DistanceMode = distanceMode;
            return platformDeliveryFeesForRide;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for Property Id in the schema.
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
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();
    
        /// <summary>
        /// There are no comments for Property StartDistance in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> StartDistance
        {
            get
            {
                return _StartDistance;
            }
            set
            {
                OnStartDistanceChanging(value);
                ReportPropertyChanging("StartDistance");
                _StartDistance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StartDistance");
                ReportPropertyChanged("StartDistance");
                OnStartDistanceChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _StartDistance;
        partial void OnStartDistanceChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnStartDistanceChanged();
    
        /// <summary>
        /// There are no comments for Property EndDistance in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> EndDistance
        {
            get
            {
                return _EndDistance;
            }
            set
            {
                OnEndDistanceChanging(value);
                ReportPropertyChanging("EndDistance");
                _EndDistance = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "EndDistance");
                ReportPropertyChanged("EndDistance");
                OnEndDistanceChanged();
            }
        }
        private global::System.Nullable<global::System.Decimal> _EndDistance;
        partial void OnEndDistanceChanging(global::System.Nullable<global::System.Decimal> value);
        partial void OnEndDistanceChanged();
    
        /// <summary>
        /// There are no comments for Property StartDateTime in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.TimeSpan> StartDateTime
        {
            get
            {
                return _StartDateTime;
            }
            set
            {
                OnStartDateTimeChanging(value);
                ReportPropertyChanging("StartDateTime");
                _StartDateTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StartDateTime");
                ReportPropertyChanged("StartDateTime");
                OnStartDateTimeChanged();
            }
        }
        private global::System.Nullable<global::System.TimeSpan> _StartDateTime;
        partial void OnStartDateTimeChanging(global::System.Nullable<global::System.TimeSpan> value);
        partial void OnStartDateTimeChanged();
    
        /// <summary>
        /// There are no comments for Property EndDateTime in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.TimeSpan> EndDateTime
        {
            get
            {
                return _EndDateTime;
            }
            set
            {
                OnEndDateTimeChanging(value);
                ReportPropertyChanging("EndDateTime");
                _EndDateTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "EndDateTime");
                ReportPropertyChanged("EndDateTime");
                OnEndDateTimeChanged();
            }
        }
        private global::System.Nullable<global::System.TimeSpan> _EndDateTime;
        partial void OnEndDateTimeChanging(global::System.Nullable<global::System.TimeSpan> value);
        partial void OnEndDateTimeChanged();
    
        /// <summary>
        /// There are no comments for Property PreferentialShops in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PreferentialShops
        {
            get
            {
                return _PreferentialShops;
            }
            set
            {
                OnPreferentialShopsChanging(value);
                ReportPropertyChanging("PreferentialShops");
                _PreferentialShops = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PreferentialShops");
                ReportPropertyChanged("PreferentialShops");
                OnPreferentialShopsChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _PreferentialShops;
        partial void OnPreferentialShopsChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnPreferentialShopsChanged();
    
        /// <summary>
        /// There are no comments for Property BaseDistributionfee in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal BaseDistributionfee
        {
            get
            {
                return _BaseDistributionfee;
            }
            set
            {
                OnBaseDistributionfeeChanging(value);
                ReportPropertyChanging("BaseDistributionfee");
                _BaseDistributionfee = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BaseDistributionfee");
                ReportPropertyChanged("BaseDistributionfee");
                OnBaseDistributionfeeChanged();
            }
        }
        private global::System.Decimal _BaseDistributionfee;
        partial void OnBaseDistributionfeeChanging(global::System.Decimal value);
        partial void OnBaseDistributionfeeChanged();
    
        /// <summary>
        /// There are no comments for Property LongDistanceDewistributionfee in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal LongDistanceDewistributionfee
        {
            get
            {
                return _LongDistanceDewistributionfee;
            }
            set
            {
                OnLongDistanceDewistributionfeeChanging(value);
                ReportPropertyChanging("LongDistanceDewistributionfee");
                _LongDistanceDewistributionfee = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LongDistanceDewistributionfee");
                ReportPropertyChanged("LongDistanceDewistributionfee");
                OnLongDistanceDewistributionfeeChanged();
            }
        }
        private global::System.Decimal _LongDistanceDewistributionfee;
        partial void OnLongDistanceDewistributionfeeChanging(global::System.Decimal value);
        partial void OnLongDistanceDewistributionfeeChanged();
    
        /// <summary>
        /// There are no comments for Property ConpanyFee in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal ConpanyFee
        {
            get
            {
                return _ConpanyFee;
            }
            set
            {
                OnConpanyFeeChanging(value);
                ReportPropertyChanging("ConpanyFee");
                _ConpanyFee = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ConpanyFee");
                ReportPropertyChanged("ConpanyFee");
                OnConpanyFeeChanged();
            }
        }
        private global::System.Decimal _ConpanyFee;
        partial void OnConpanyFeeChanging(global::System.Decimal value);
        partial void OnConpanyFeeChanged();
    
        /// <summary>
        /// There are no comments for Property CreatorUserId in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> CreatorUserId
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
        private global::System.Nullable<global::System.Int64> _CreatorUserId;
        partial void OnCreatorUserIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnCreatorUserIdChanged();
    
        /// <summary>
        /// There are no comments for Property LastModifierUserId in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> LastModifierUserId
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
        private global::System.Nullable<global::System.Int64> _LastModifierUserId;
        partial void OnLastModifierUserIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnLastModifierUserIdChanged();
    
        /// <summary>
        /// There are no comments for Property CreationTime in the schema.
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
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
    
        /// <summary>
        /// There are no comments for Property LastModificationTime in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LastModificationTime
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
        private global::System.Nullable<global::System.DateTime> _LastModificationTime;
        partial void OnLastModificationTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnLastModificationTimeChanged();
    
        /// <summary>
        /// There are no comments for Property DistanceMode in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte DistanceMode
        {
            get
            {
                return _DistanceMode;
            }
            set
            {
                OnDistanceModeChanging(value);
                ReportPropertyChanging("DistanceMode");
                _DistanceMode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DistanceMode");
                ReportPropertyChanged("DistanceMode");
                OnDistanceModeChanged();
            }
        }
        private global::System.Byte _DistanceMode;
        partial void OnDistanceModeChanging(global::System.Byte value);
        partial void OnDistanceModeChanged();
    
        /// <summary>
        /// There are no comments for Property ShopTypeId in the schema.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> ShopTypeId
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
        private global::System.Nullable<global::System.Byte> _ShopTypeId;
        partial void OnShopTypeIdChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnShopTypeIdChanged();
    
        #endregion
    
    
    }
}
#pragma warning restore 1591
