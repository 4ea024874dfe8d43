using System;

namespace Pelberex.Shop.Data.SqlClient
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopBusinessDay")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ShopBusinessDay : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ShopBusinessDay object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="weekDay">Initial value of the WeekDay property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static ShopBusinessDay CreateShopBusinessDay(global::System.Guid id, long shopId, int weekDay, global::System.DateTime creationTime)
        {
            ShopBusinessDay shopBusinessDay = new ShopBusinessDay()
            {
                Id = id,
                ShopId = shopId,
                WeekDay = weekDay,
                CreationTime = creationTime,
            };
            return shopBusinessDay;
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
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    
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
                ReportPropertyChanging("ShopId");
                _ShopId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
            }
        }
        private long _ShopId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WeekDay
        {
            get
            {
                return _WeekDay;
            }
            set
            {
                ReportPropertyChanging("WeekDay");
                _WeekDay = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WeekDay");
                ReportPropertyChanged("WeekDay");
            }
        }
        private int _WeekDay;
    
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
                ReportPropertyChanging("CreationTime");
                _CreationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
    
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
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
            }
        }
        private Nullable<long> _CreatorUserId;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopBusinessTime")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ShopBusinessTime : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ShopBusinessTime object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="startHour">Initial value of the StartHour property.</param>
        /// <param name="endHour">Initial value of the EndHour property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static ShopBusinessTime CreateShopBusinessTime(global::System.Guid id, long shopId, global::System.TimeSpan startHour, global::System.TimeSpan endHour, global::System.DateTime creationTime)
        {
            ShopBusinessTime shopBusinessTime = new ShopBusinessTime()
            {
                Id = id,
                ShopId = shopId,
                StartHour = startHour,
                EndHour = endHour,
                CreationTime = creationTime,
            };
            return shopBusinessTime;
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
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    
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
                ReportPropertyChanging("ShopId");
                _ShopId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
            }
        }
        private long _ShopId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.TimeSpan StartHour
        {
            get
            {
                return _StartHour;
            }
            set
            {
                ReportPropertyChanging("StartHour");
                _StartHour = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StartHour");
                ReportPropertyChanged("StartHour");
            }
        }
        private global::System.TimeSpan _StartHour;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.TimeSpan EndHour
        {
            get
            {
                return _EndHour;
            }
            set
            {
                ReportPropertyChanging("EndHour");
                _EndHour = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "EndHour");
                ReportPropertyChanged("EndHour");
            }
        }
        private global::System.TimeSpan _EndHour;
    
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
                ReportPropertyChanging("CreationTime");
                _CreationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
    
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
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
            }
        }
        private Nullable<long> _CreatorUserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> WeeksDay
        {
            get
            {
                return _WeeksDay;
            }
            set
            {
                ReportPropertyChanging("WeeksDay");
                _WeeksDay = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WeeksDay");
                ReportPropertyChanged("WeeksDay");
            }
        }
        private Nullable<int> _WeeksDay;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopChargeOrders")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ShopChargeOrders : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ShopChargeOrders object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="serialNo">Initial value of the SerialNo property.</param>
        /// <param name="typeId">Initial value of the TypeId property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        /// <param name="currencyCode">Initial value of the CurrencyCode property.</param>
        /// <param name="statuId">Initial value of the StatuId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static ShopChargeOrders CreateShopChargeOrders(global::System.Guid id, long shopId, global::System.String serialNo, byte typeId, decimal amount, global::System.String currencyCode, byte statuId, global::System.DateTime creationTime)
        {
            ShopChargeOrders shopChargeOrders = new ShopChargeOrders()
            {
                Id = id,
                ShopId = shopId,
                SerialNo = serialNo,
                TypeId = typeId,
                Amount = amount,
                CurrencyCode = currencyCode,
                StatuId = statuId,
                CreationTime = creationTime,
            };
            return shopChargeOrders;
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
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    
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
                ReportPropertyChanging("ShopId");
                _ShopId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
            }
        }
        private long _ShopId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                ReportPropertyChanging("SerialNo");
                _SerialNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private global::System.String _SerialNo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                ReportPropertyChanging("TypeId");
                _TypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypeId");
                ReportPropertyChanged("TypeId");
            }
        }
        private byte _TypeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                ReportPropertyChanging("Amount");
                _Amount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Amount");
                ReportPropertyChanged("Amount");
            }
        }
        private decimal _Amount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                ReportPropertyChanging("CurrencyCode");
                _CurrencyCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
            }
        }
        private global::System.String _CurrencyCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                ReportPropertyChanging("StatuId");
                _StatuId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
            }
        }
        private byte _StatuId;
    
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
                ReportPropertyChanging("CreationTime");
                _CreationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;
    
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
                ReportPropertyChanging("CreatorUserId");
                _CreatorUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatorUserId");
                ReportPropertyChanged("CreatorUserId");
            }
        }
        private Nullable<long> _CreatorUserId;
    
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
                ReportPropertyChanging("LastModificationTime");
                _LastModificationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
    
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
                ReportPropertyChanging("LastModifierUserId");
                _LastModifierUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastModifierUserId");
                ReportPropertyChanged("LastModifierUserId");
            }
        }
        private Nullable<long> _LastModifierUserId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> PaymentTime
        {
            get
            {
                return _PaymentTime;
            }
            set
            {
                ReportPropertyChanging("PaymentTime");
                _PaymentTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PaymentTime");
                ReportPropertyChanged("PaymentTime");
            }
        }
        private Nullable<global::System.DateTime> _PaymentTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> PaymentById
        {
            get
            {
                return _PaymentById;
            }
            set
            {
                ReportPropertyChanging("PaymentById");
                _PaymentById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PaymentById");
                ReportPropertyChanged("PaymentById");
            }
        }
        private Nullable<long> _PaymentById;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopCommentRating")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ShopCommentRating : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ShopCommentRating object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="commentId">Initial value of the CommentId property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="commentRating">Initial value of the CommentRating property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static ShopCommentRating CreateShopCommentRating(global::System.Guid id, global::System.Guid commentId, long shopId, int commentRating, global::System.DateTime creationTime)
        {
            ShopCommentRating shopCommentRating = new ShopCommentRating()
            {
                Id = id,
                CommentId = commentId,
                ShopId = shopId,
                CommentRating = commentRating,
                CreationTime = creationTime,
            };
            return shopCommentRating;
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
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid CommentId
        {
            get
            {
                return _CommentId;
            }
            set
            {
                ReportPropertyChanging("CommentId");
                _CommentId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CommentId");
                ReportPropertyChanged("CommentId");
            }
        }
        private global::System.Guid _CommentId;
    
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
                ReportPropertyChanging("ShopId");
                _ShopId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
            }
        }
        private long _ShopId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CommentRating
        {
            get
            {
                return _CommentRating;
            }
            set
            {
                ReportPropertyChanging("CommentRating");
                _CommentRating = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CommentRating");
                ReportPropertyChanged("CommentRating");
            }
        }
        private int _CommentRating;
    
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
                ReportPropertyChanging("CreationTime");
                _CreationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
            }
        }
        private global::System.DateTime _CreationTime;

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_ShopCommentRating_ProductComments", "ProductComments")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public ProductComments ProductComments
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProductComments>("PelbeRex_SellersModel.FK_ShopCommentRating_ProductComments", "ProductComments").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProductComments>("PelbeRex_SellersModel.FK_ShopCommentRating_ProductComments", "ProductComments").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<ProductComments> ProductCommentsReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ProductComments>("PelbeRex_SellersModel.FK_ShopCommentRating_ProductComments", "ProductComments");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ProductComments>("PelbeRex_SellersModel.FK_ShopCommentRating_ProductComments", "ProductComments", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="ShopContactAddresses")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ShopContactAddresses : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ShopContactAddresses object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="shopId">Initial value of the ShopId property.</param>
        /// <param name="districtId">Initial value of the DistrictId property.</param>
        /// <param name="address">Initial value of the Address property.</param>
        /// <param name="mobile">Initial value of the Mobile property.</param>
        public static ShopContactAddresses CreateShopContactAddresses(global::System.Guid id, long shopId, long districtId, global::System.String address, global::System.String mobile)
        {
            ShopContactAddresses shopContactAddresses = new ShopContactAddresses()
            {
                Id = id,
                ShopId = shopId,
                DistrictId = districtId,
                Address = address,
                Mobile = mobile,
            };
            return shopContactAddresses;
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
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;
    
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
                ReportPropertyChanging("ShopId");
                _ShopId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShopId");
                ReportPropertyChanged("ShopId");
            }
        }
        private long _ShopId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<long> CityId
        {
            get
            {
                return _CityId;
            }
            set
            {
                ReportPropertyChanging("CityId");
                _CityId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CityId");
                ReportPropertyChanged("CityId");
            }
        }
        private Nullable<long> _CityId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long DistrictId
        {
            get
            {
                return _DistrictId;
            }
            set
            {
                ReportPropertyChanging("DistrictId");
                _DistrictId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DistrictId");
                ReportPropertyChanged("DistrictId");
            }
        }
        private long _DistrictId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                ReportPropertyChanging("Address");
                _Address = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Address");
                ReportPropertyChanged("Address");
            }
        }
        private global::System.String _Address;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                ReportPropertyChanging("Mobile");
                _Mobile = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Mobile");
                ReportPropertyChanged("Mobile");
            }
        }
        private global::System.String _Mobile;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Tel
        {
            get
            {
                return _Tel;
            }
            set
            {
                ReportPropertyChanging("Tel");
                _Tel = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Tel");
                ReportPropertyChanged("Tel");
            }
        }
        private global::System.String _Tel;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                ReportPropertyChanging("Remark");
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LatSize
        {
            get
            {
                return _LatSize;
            }
            set
            {
                ReportPropertyChanging("LatSize");
                _LatSize = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LatSize");
                ReportPropertyChanged("LatSize");
            }
        }
        private global::System.String _LatSize;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LngSize
        {
            get
            {
                return _LngSize;
            }
            set
            {
                ReportPropertyChanging("LngSize");
                _LngSize = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "LngSize");
                ReportPropertyChanged("LngSize");
            }
        }
        private global::System.String _LngSize;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TelPhone
        {
            get
            {
                return _TelPhone;
            }
            set
            {
                ReportPropertyChanging("TelPhone");
                _TelPhone = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TelPhone");
                ReportPropertyChanged("TelPhone");
            }
        }
        private global::System.String _TelPhone;

        #endregion

    }

    #endregion

}
