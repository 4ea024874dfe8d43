using System;

namespace Mellatec.Reward.SqlClient
{
    #region Entities

    /// <summary>
    /// App打赏订单
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="RewardModel", Name="AppRewardOrder")]
    public partial class AppRewardOrder : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new AppRewardOrder object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="platformId">Initial value of the PlatformId property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="receiverUserId">Initial value of the ReceiverUserId property.</param>
        /// <param name="giftId">Initial value of the GiftId property.</param>
        /// <param name="giftName">Initial value of the GiftName property.</param>
        /// <param name="giftPrice">Initial value of the GiftPrice property.</param>
        /// <param name="quantity">Initial value of the Quantity property.</param>
        /// <param name="totalAmount">Initial value of the TotalAmount property.</param>
        /// <param name="isCombo">Initial value of the IsCombo property.</param>
        /// <param name="comboCount">Initial value of the ComboCount property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        /// <param name="extraProperties">Initial value of the ExtraProperties property.</param>
        /// <param name="concurrencyStamp">Initial value of the ConcurrencyStamp property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        /// <param name="isDeleted">Initial value of the IsDeleted property.</param>
        public static AppRewardOrder CreateAppRewardOrder(global::System.Guid id, global::System.Guid platformId, global::System.String userId, global::System.String receiverUserId, global::System.Guid giftId, global::System.String giftName, global::System.Int32 giftPrice, global::System.Int32 quantity, global::System.Int32 totalAmount, global::System.Boolean isCombo, global::System.Int32 comboCount, global::System.Int32 status, global::System.String extraProperties, global::System.String concurrencyStamp, global::System.DateTime creationTime, global::System.Boolean isDeleted)
        {
            AppRewardOrder appRewardOrder = new AppRewardOrder();
            appRewardOrder.Id = id;
            appRewardOrder.PlatformId = platformId;
            appRewardOrder.UserId = userId;
            appRewardOrder.ReceiverUserId = receiverUserId;
            appRewardOrder.GiftId = giftId;
            appRewardOrder.GiftName = giftName;
            appRewardOrder.GiftPrice = giftPrice;
            appRewardOrder.Quantity = quantity;
            appRewardOrder.TotalAmount = totalAmount;
            appRewardOrder.IsCombo = isCombo;
            appRewardOrder.ComboCount = comboCount;
            appRewardOrder.Status = status;
            appRewardOrder.ExtraProperties = extraProperties;
            appRewardOrder.ConcurrencyStamp = concurrencyStamp;
            appRewardOrder.CreationTime = creationTime;
            appRewardOrder.IsDeleted = isDeleted;
            return appRewardOrder;
        }
        #endregion
        #region Primitive Properties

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

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid PlatformId
        {
            get
            {
                return _PlatformId;
            }
            set
            {
                OnPlatformIdChanging(value);
                ReportPropertyChanging("PlatformId");
                _PlatformId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PlatformId");
                ReportPropertyChanged("PlatformId");
                OnPlatformIdChanged();
            }
        }
        private global::System.Guid _PlatformId;
        partial void OnPlatformIdChanging(global::System.Guid value);
        partial void OnPlatformIdChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                _UserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "UserId");
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private global::System.String _UserId;
        partial void OnUserIdChanging(global::System.String value);
        partial void OnUserIdChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ReceiverUserId
        {
            get
            {
                return _ReceiverUserId;
            }
            set
            {
                OnReceiverUserIdChanging(value);
                ReportPropertyChanging("ReceiverUserId");
                _ReceiverUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ReceiverUserId");
                ReportPropertyChanged("ReceiverUserId");
                OnReceiverUserIdChanged();
            }
        }
        private global::System.String _ReceiverUserId;
        partial void OnReceiverUserIdChanging(global::System.String value);
        partial void OnReceiverUserIdChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid GiftId
        {
            get
            {
                return _GiftId;
            }
            set
            {
                OnGiftIdChanging(value);
                ReportPropertyChanging("GiftId");
                _GiftId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "GiftId");
                ReportPropertyChanged("GiftId");
                OnGiftIdChanged();
            }
        }
        private global::System.Guid _GiftId;
        partial void OnGiftIdChanging(global::System.Guid value);
        partial void OnGiftIdChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String GiftName
        {
            get
            {
                return _GiftName;
            }
            set
            {
                OnGiftNameChanging(value);
                ReportPropertyChanging("GiftName");
                _GiftName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "GiftName");
                ReportPropertyChanged("GiftName");
                OnGiftNameChanged();
            }
        }
        private global::System.String _GiftName;
        partial void OnGiftNameChanging(global::System.String value);
        partial void OnGiftNameChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 GiftPrice
        {
            get
            {
                return _GiftPrice;
            }
            set
            {
                OnGiftPriceChanging(value);
                ReportPropertyChanging("GiftPrice");
                _GiftPrice = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "GiftPrice");
                ReportPropertyChanged("GiftPrice");
                OnGiftPriceChanged();
            }
        }
        private global::System.Int32 _GiftPrice;
        partial void OnGiftPriceChanging(global::System.Int32 value);
        partial void OnGiftPriceChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                OnQuantityChanging(value);
                ReportPropertyChanging("Quantity");
                _Quantity = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Quantity");
                ReportPropertyChanged("Quantity");
                OnQuantityChanged();
            }
        }
        private global::System.Int32 _Quantity;
        partial void OnQuantityChanging(global::System.Int32 value);
        partial void OnQuantityChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 TotalAmount
        {
            get
            {
                return _TotalAmount;
            }
            set
            {
                OnTotalAmountChanging(value);
                ReportPropertyChanging("TotalAmount");
                _TotalAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TotalAmount");
                ReportPropertyChanged("TotalAmount");
                OnTotalAmountChanged();
            }
        }
        private global::System.Int32 _TotalAmount;
        partial void OnTotalAmountChanging(global::System.Int32 value);
        partial void OnTotalAmountChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsCombo
        {
            get
            {
                return _IsCombo;
            }
            set
            {
                OnIsComboChanging(value);
                ReportPropertyChanging("IsCombo");
                _IsCombo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsCombo");
                ReportPropertyChanged("IsCombo");
                OnIsComboChanged();
            }
        }
        private global::System.Boolean _IsCombo;
        partial void OnIsComboChanging(global::System.Boolean value);
        partial void OnIsComboChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ComboCount
        {
            get
            {
                return _ComboCount;
            }
            set
            {
                OnComboCountChanging(value);
                ReportPropertyChanging("ComboCount");
                _ComboCount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ComboCount");
                ReportPropertyChanged("ComboCount");
                OnComboCountChanged();
            }
        }
        private global::System.Int32 _ComboCount;
        partial void OnComboCountChanging(global::System.Int32 value);
        partial void OnComboCountChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ComboStartTime
        {
            get
            {
                return _ComboStartTime;
            }
            set
            {
                OnComboStartTimeChanging(value);
                ReportPropertyChanging("ComboStartTime");
                _ComboStartTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ComboStartTime");
                ReportPropertyChanged("ComboStartTime");
                OnComboStartTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _ComboStartTime;
        partial void OnComboStartTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnComboStartTimeChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ComboEndTime
        {
            get
            {
                return _ComboEndTime;
            }
            set
            {
                OnComboEndTimeChanging(value);
                ReportPropertyChanging("ComboEndTime");
                _ComboEndTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ComboEndTime");
                ReportPropertyChanged("ComboEndTime");
                OnComboEndTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _ComboEndTime;
        partial void OnComboEndTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnComboEndTimeChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Status
        {
            get
            {
                return _Status;
            }
            set
            {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                _Status = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Status");
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        private global::System.Int32 _Status;
        partial void OnStatusChanging(global::System.Int32 value);
        partial void OnStatusChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FailureReason
        {
            get
            {
                return _FailureReason;
            }
            set
            {
                OnFailureReasonChanging(value);
                ReportPropertyChanging("FailureReason");
                _FailureReason = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FailureReason");
                ReportPropertyChanged("FailureReason");
                OnFailureReasonChanged();
            }
        }
        private global::System.String _FailureReason;
        partial void OnFailureReasonChanging(global::System.String value);
        partial void OnFailureReasonChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> CompletedTime
        {
            get
            {
                return _CompletedTime;
            }
            set
            {
                OnCompletedTimeChanging(value);
                ReportPropertyChanging("CompletedTime");
                _CompletedTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CompletedTime");
                ReportPropertyChanged("CompletedTime");
                OnCompletedTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _CompletedTime;
        partial void OnCompletedTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnCompletedTimeChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remarks
        {
            get
            {
                return _Remarks;
            }
            set
            {
                OnRemarksChanging(value);
                ReportPropertyChanging("Remarks");
                _Remarks = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remarks");
                ReportPropertyChanged("Remarks");
                OnRemarksChanged();
            }
        }
        private global::System.String _Remarks;
        partial void OnRemarksChanging(global::System.String value);
        partial void OnRemarksChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ExtraProperties
        {
            get
            {
                return _ExtraProperties;
            }
            set
            {
                OnExtraPropertiesChanging(value);
                ReportPropertyChanging("ExtraProperties");
                _ExtraProperties = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ExtraProperties");
                ReportPropertyChanged("ExtraProperties");
                OnExtraPropertiesChanged();
            }
        }
        private global::System.String _ExtraProperties;
        partial void OnExtraPropertiesChanging(global::System.String value);
        partial void OnExtraPropertiesChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ConcurrencyStamp
        {
            get
            {
                return _ConcurrencyStamp;
            }
            set
            {
                OnConcurrencyStampChanging(value);
                ReportPropertyChanging("ConcurrencyStamp");
                _ConcurrencyStamp = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ConcurrencyStamp");
                ReportPropertyChanged("ConcurrencyStamp");
                OnConcurrencyStampChanged();
            }
        }
        private global::System.String _ConcurrencyStamp;
        partial void OnConcurrencyStampChanging(global::System.String value);
        partial void OnConcurrencyStampChanged();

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

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> CreatorId
        {
            get
            {
                return _CreatorId;
            }
            set
            {
                OnCreatorIdChanging(value);
                ReportPropertyChanging("CreatorId");
                _CreatorId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatorId");
                ReportPropertyChanged("CreatorId");
                OnCreatorIdChanged();
            }
        }
        private Nullable<global::System.Guid> _CreatorId;
        partial void OnCreatorIdChanging(Nullable<global::System.Guid> value);
        partial void OnCreatorIdChanged();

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
        partial void OnLastModificationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnLastModificationTimeChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> LastModifierId
        {
            get
            {
                return _LastModifierId;
            }
            set
            {
                OnLastModifierIdChanging(value);
                ReportPropertyChanging("LastModifierId");
                _LastModifierId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastModifierId");
                ReportPropertyChanged("LastModifierId");
                OnLastModifierIdChanged();
            }
        }
        private Nullable<global::System.Guid> _LastModifierId;
        partial void OnLastModifierIdChanging(Nullable<global::System.Guid> value);
        partial void OnLastModifierIdChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsDeleted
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
        private global::System.Boolean _IsDeleted;
        partial void OnIsDeletedChanging(global::System.Boolean value);
        partial void OnIsDeletedChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> DeleterId
        {
            get
            {
                return _DeleterId;
            }
            set
            {
                OnDeleterIdChanging(value);
                ReportPropertyChanging("DeleterId");
                _DeleterId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeleterId");
                ReportPropertyChanged("DeleterId");
                OnDeleterIdChanged();
            }
        }
        private Nullable<global::System.Guid> _DeleterId;
        partial void OnDeleterIdChanging(Nullable<global::System.Guid> value);
        partial void OnDeleterIdChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DeletionTime
        {
            get
            {
                return _DeletionTime;
            }
            set
            {
                OnDeletionTimeChanging(value);
                ReportPropertyChanging("DeletionTime");
                _DeletionTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionTime");
                ReportPropertyChanged("DeletionTime");
                OnDeletionTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _DeletionTime;
        partial void OnDeletionTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnDeletionTimeChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BytePlusActivityId
        {
            get
            {
                return _BytePlusActivityId;
            }
            set
            {
                OnBytePlusActivityIdChanging(value);
                ReportPropertyChanging("BytePlusActivityId");
                _BytePlusActivityId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BytePlusActivityId");
                ReportPropertyChanged("BytePlusActivityId");
                OnBytePlusActivityIdChanged();
            }
        }
        private global::System.String _BytePlusActivityId;
        partial void OnBytePlusActivityIdChanging(global::System.String value);
        partial void OnBytePlusActivityIdChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BytePlusUserId
        {
            get
            {
                return _BytePlusUserId;
            }
            set
            {
                OnBytePlusUserIdChanging(value);
                ReportPropertyChanging("BytePlusUserId");
                _BytePlusUserId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BytePlusUserId");
                ReportPropertyChanged("BytePlusUserId");
                OnBytePlusUserIdChanged();
            }
        }
        private global::System.String _BytePlusUserId;
        partial void OnBytePlusUserIdChanging(global::System.String value);
        partial void OnBytePlusUserIdChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BytePlusUserName
        {
            get
            {
                return _BytePlusUserName;
            }
            set
            {
                OnBytePlusUserNameChanging(value);
                ReportPropertyChanging("BytePlusUserName");
                _BytePlusUserName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "BytePlusUserName");
                ReportPropertyChanged("BytePlusUserName");
                OnBytePlusUserNameChanged();
            }
        }
        private global::System.String _BytePlusUserName;
        partial void OnBytePlusUserNameChanging(global::System.String value);
        partial void OnBytePlusUserNameChanged();

        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Guid> TransactionId
        {
            get
            {
                return _TransactionId;
            }
            set
            {
                OnTransactionIdChanging(value);
                ReportPropertyChanging("TransactionId");
                _TransactionId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TransactionId");
                ReportPropertyChanged("TransactionId");
                OnTransactionIdChanged();
            }
        }
        private Nullable<global::System.Guid> _TransactionId;
        partial void OnTransactionIdChanging(Nullable<global::System.Guid> value);
        partial void OnTransactionIdChanged();
        #endregion
    
    }

    #endregion

    
}
